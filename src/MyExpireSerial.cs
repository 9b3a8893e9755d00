/*
 * Pairs a serial string with an expiry date and a count, set by the constructor yet writable
 * afterwards.
 */
using System;

namespace Melrero
{
    public class MyExpireSerial
    {

        public DateTime expire { get; set; }
       
        public double count { get; set; }
        public string serial { get; set; }
   
        /// <summary>
        /// Arguments come as expire, serial, count, not in property order.
        /// </summary>
        public MyExpireSerial(DateTime expire , string serial , double count)
        {
            this.serial = serial;
            this.expire = expire;
            this.count = count;
        }

    }
}
