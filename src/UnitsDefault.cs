/*
 * Maps one of three sell/buy modes to a numeric index and a fixed display label. The constructor
 * sets both values, and the public setters let either one be changed later.
 */
using System;
using System.Windows.Forms;

namespace Melrero
{
  internal class UnitsDefault
    {
        public enum DefaultEnum
        {
            Sell_Buy =0,
            Sell=1,
            Buy=2
        }
        /// <summary>
        /// Backing field for Index, which the constructor sets to 0, 1 or 2.
        /// </summary>
        private int index;

        public int Index
        {
            get { return index; }
            set { index = value; }
        }
        private string unitsType;

        public string Units_Type
        {
            get { return unitsType; }
            set { unitsType = value; }
        }

        /// <summary>
        /// Index always matches the enum member's integer value; for example, Buy gives an Index of
        /// 2.
        /// </summary>
        public UnitsDefault(DefaultEnum defaulten)
        {
            switch (defaulten)
            {
                case DefaultEnum.Sell_Buy :
                    this.Index = 0;
                    this.Units_Type = "مبيع/ شراء";
                    break;
                case DefaultEnum.Sell :
                    this.Index = 1;
                    this.Units_Type = "مبيع";
                    break;
                        
                case DefaultEnum.Buy :
                    this.Index = 2;
                    this.Units_Type = "شراء";
                    break;

                // An undefined value such as (DefaultEnum)5 matches no case, so Index stays 0 and
                // Units_Type stays null.
                default : break;
            }
        }
    }   
}
