    /*
     * Carries one link between a payroll calculation and a prize, discount or self entry, in the
     * form Calculate_class.add inserts into tbl_calculate_detail.
     */
    namespace Melrero
    {
        class CalculateDetail_class
        {
            public int id { get; set; }
        public int id_calculate { get; set; }
        public int id_prize { get; set; }
        public int id_discount { get; set; }
        public int id_self { get; set; }
        /// <summary>
        /// Used before the parent row exists: id and id_calculate stay 0, and add() supplies the
        /// parent id in its own insert.
        /// </summary>
        public CalculateDetail_class(int id_prize,int id_discount,int id_self)
        {
            this.id_prize = id_prize;
            this.id_discount = id_discount;
            this.id_self = id_self;
        }
        public CalculateDetail_class(int id,int id_calculate, int id_prize, int id_discount, int id_self)
        {
            this.id = id;
            this.id_calculate = id_calculate;
            this.id_prize = id_prize;
            this.id_discount = id_discount;
            this.id_self = id_self;
        }
    
       }
    }
