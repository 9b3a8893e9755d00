/*
 * Holds one record of general settings as plain values: alarm and prevent switches, several day
 * counts, six integer values named g_w through i_size, and a few calculation and branch switches.
 * Every property is a bare get/set over its backing field, with no checks and no side effects. The
 * two constructors assign the same 25 values in the same order. Only the second also sets id, so
 * an instance built with the first keeps id at 0 until it is assigned.
 */
namespace Melrero
{
    class GeneralSetting
    {
        /// <summary>
        /// id is the only member that the first constructor does not set, so its value there is the
        /// int default of 0.
        /// </summary>
        private int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// is_alarm_max, is_alarm_min and is_alarm_neg are independent flags. The class does not
        /// require them to agree with one another or with is_prevent_neg.
        /// </summary>
        private bool _is_alarm_max;

        public bool is_alarm_max
        {
            get { return _is_alarm_max; }
            set { _is_alarm_max = value; }
        }

        private bool _is_alarm_min;

        public bool is_alarm_min
        {
            get { return _is_alarm_min; }
            set { _is_alarm_min = value; }
        }
        private bool _is_alarm_neg;

        public bool is_alarm_neg
        {
            get { return _is_alarm_neg; }
            set { _is_alarm_neg = value; }
        }

        /// <summary>
        /// is_prevent_neg is stored apart from is_alarm_neg, so both, either or neither may be true
        /// at once.
        /// </summary>
        private bool _is_prevent_neg;

        public bool is_prevent_neg
        {
            get { return _is_prevent_neg; }
            set { _is_prevent_neg = value; }
        }

        /// <summary>
        /// order_day, expire_day and tak_day are stored exactly as given, with no range check. Zero
        /// or negative counts pass through unchanged to whatever reads them.
        /// </summary>
        private int _order_day;

        public int order_day
        {
            get { return _order_day; }
            set { _order_day = value; }
        }

        private int _expire_day;

        public int expire_day
        {
            get { return _expire_day; }
            set { _expire_day = value; }
        }

        private int _tak_day;

        public int tak_day
        {
            get { return _tak_day; }
            set { _tak_day = value; }
        }

        /// <summary>
        /// The three sell-expiry members form a group: an alarm switch, a prevent switch and a day
        /// count. Nothing here ties them together, so sell_expire_day keeps its value even when
        /// both switches are false.
        /// </summary>
        private bool _is_alarm_when_sell_expire;

        public bool is_alarm_when_sell_expire
        {
            get { return _is_alarm_when_sell_expire; }
            set { _is_alarm_when_sell_expire = value; }
        }

        private bool _is_prevent_when_sell_expire;

        public bool is_prevent_when_sell_expire
        {
            get { return _is_prevent_when_sell_expire; }
            set { _is_prevent_when_sell_expire = value; }
        }

        private int _sell_expire_day;

        public int sell_expire_day
        {
            get { return _sell_expire_day; }
            set { _sell_expire_day = value; }
        }

        /// <summary>
        /// The buy-expiry trio mirrors the sell-expiry trio member for member and is just as
        /// unconstrained. For example, is_prevent_when_buy_expire may be true while buy_expire_day
        /// is 0.
        /// </summary>
        private bool _is_alarm_when_buy_expire;

        public bool is_alarm_when_buy_expire
        {
            get { return _is_alarm_when_buy_expire; }
            set { _is_alarm_when_buy_expire = value; }
        }

        private bool _is_prevent_when_buy_expire;

        public bool is_prevent_when_buy_expire
        {
            get { return _is_prevent_when_buy_expire; }
            set { _is_prevent_when_buy_expire = value; }
        }

        private int _buy_expire_day;

        public int buy_expire_day
        {
            get { return _buy_expire_day; }
            set { _buy_expire_day = value; }
        }

        /// <summary>
        /// is_alarm_repeate is kept with this spelling throughout. A rename must change the field,
        /// the property, both constructor parameters and every caller together.
        /// </summary>
        private bool _is_alarm_repeate;
        public bool is_alarm_repeate
        {
            get { return _is_alarm_repeate; }
            set { _is_alarm_repeate = value; }
        }

        /// <summary>
        /// g_w, g_h, i_w, i_h, g_size and i_size are six independent ints. No relation among them
        /// is computed or enforced; for example, g_size is not derived from g_w and g_h.
        /// </summary>
        private int _g_w;

        public int g_w
        {
            get { return _g_w; }
            set { _g_w = value; }
        }

        private int _g_h;

        public int g_h
        {
            get { return _g_h; }
            set { _g_h = value; }
        }

        private int _i_w;

        public int i_w
        {
            get { return _i_w; }
            set { _i_w = value; }
        }

        private int _i_h;

        public int i_h
        {
            get { return _i_h; }
            set { _i_h = value; }
        }

        private int _g_size;

        public int g_size
        {
            get { return _g_size; }
            set { _g_size = value; }
        }

        private int _i_size;

        public int i_size
        {
            get { return _i_size; }
            set { _i_size = value; }
        }

        /// <summary>
        /// is_calculate_item, is_update_change_avg and is_del_change_avg are separate switches that
        /// are stored as given.
        /// </summary>
        private bool _is_calculate_item;

        public bool is_calculate_item
        {
            get { return _is_calculate_item; }
            set { _is_calculate_item = value; }
        }

        private bool _is_update_change_avg;

        public bool is_update_change_avg
        {
            get { return _is_update_change_avg; }
            set { _is_update_change_avg = value; }
        }

        private bool _is_del_change_avg;

        public bool is_del_change_avg
        {
            get { return _is_del_change_avg; }
            set { _is_del_change_avg = value; }
        }

        private bool _is_branch_tarkeem_mostakel;

        public bool is_branch_tarkeem_mostakel
        {
            get { return _is_branch_tarkeem_mostakel; }
            set { _is_branch_tarkeem_mostakel = value; }
        }

        /// <summary>
        /// alarm_bill_day is the last parameter of both constructors, so adding a setting after it
        /// shifts no existing argument positions.
        /// </summary>
        private int _alarm_bill_day;

        public int alarm_bill_day
        {
            get { return _alarm_bill_day; }
            set { _alarm_bill_day = value; }
        }     
        /// <summary>
        /// Each parameter has the same name as its property, which is why every assignment needs
        /// this. Without it, a line such as order_day = order_day would assign the parameter to
        /// itself and leave the property at its default. Callers must pass all 25 arguments in
        /// exactly this order, because swapped neighbouring bools or ints still compile.
        /// </summary>
        public GeneralSetting(bool is_alarm_max, bool is_alarm_min, bool is_alarm_neg, bool is_prevent_neg, int order_day, int expire_day, int tak_day,
            bool is_alarm_when_sell_expire, bool is_prevent_when_sell_expire, int sell_expire_day, bool is_alarm_when_buy_expire, bool is_prevent_when_buy_expire, int buy_expire_day,bool is_alarm_repeate,
            int g_w,int g_h,int i_w,int i_h,int g_size,int i_size,bool is_calculate_item,bool is_update_change_avg,bool is_del_change_avg,bool is_branch_tarkeem_mostakel,
            int alarm_bill_day)
        {
            this.is_alarm_max = is_alarm_max;
            this.is_alarm_min = is_alarm_min;
            this.is_alarm_neg = is_alarm_neg;
            this.is_prevent_neg = is_prevent_neg;
            this.order_day = order_day;
            this.expire_day = expire_day;
            this.tak_day = tak_day;
            this.is_alarm_when_sell_expire = is_alarm_when_sell_expire;
            this.is_prevent_when_sell_expire = is_prevent_when_sell_expire;
            this.sell_expire_day = sell_expire_day;
            this.is_alarm_when_buy_expire = is_alarm_when_buy_expire;
            this.is_prevent_when_buy_expire = is_prevent_when_buy_expire;
            this.buy_expire_day = buy_expire_day;
            this.is_alarm_repeate = is_alarm_repeate;
            this.g_w = g_w;
            this.g_h = g_h;
            this.i_w = i_w;
            this.i_h = i_h;
            this.g_size = g_size;
            this.i_size = i_size;
            this.is_calculate_item = is_calculate_item;
            this.is_update_change_avg = is_update_change_avg;
            this.is_del_change_avg = is_del_change_avg;
            this.is_branch_tarkeem_mostakel = is_branch_tarkeem_mostakel;
            this.alarm_bill_day = alarm_bill_day;
        }
        /// <summary>
        /// This is identical to the first constructor except for the leading id parameter. Any new
        /// setting must be added to both parameter lists and both bodies, or the two ways of
        /// building an instance will diverge.
        /// </summary>
        public GeneralSetting(int id, bool is_alarm_max, bool is_alarm_min, bool is_alarm_neg, bool is_prevent_neg, int order_day, int expire_day, int tak_day,
            bool is_alarm_when_sell_expire, bool is_prevent_when_sell_expire, int sell_expire_day, bool is_alarm_when_buy_expire, bool is_prevent_when_buy_expire, int buy_expire_day, bool is_alarm_repeate,
            int g_w, int g_h, int i_w, int i_h, int g_size, int i_size, bool is_calculate_item, bool is_update_change_avg, bool is_del_change_avg, bool is_branch_tarkeem_mostakel,
            int alarm_bill_day)
        {
            this.id = id;
            this.is_alarm_max = is_alarm_max;
            this.is_alarm_min = is_alarm_min;
            this.is_alarm_neg = is_alarm_neg;
            this.is_prevent_neg = is_prevent_neg;
            this.order_day = order_day;
            this.expire_day = expire_day;
            this.tak_day = tak_day;
            this.is_alarm_when_sell_expire = is_alarm_when_sell_expire;
            this.is_prevent_when_sell_expire = is_prevent_when_sell_expire;
            this.sell_expire_day = sell_expire_day;
            this.is_alarm_when_buy_expire = is_alarm_when_buy_expire;
            this.is_prevent_when_buy_expire = is_prevent_when_buy_expire;
            this.buy_expire_day = buy_expire_day;
            this.is_alarm_repeate = is_alarm_repeate;
            this.g_w = g_w;
            this.g_h = g_h;
            this.i_w = i_w;
            this.i_h = i_h;
            this.g_size = g_size;
            this.i_size = i_size;
            this.is_calculate_item = is_calculate_item;
            this.is_update_change_avg = is_update_change_avg;
            this.is_del_change_avg = is_del_change_avg;
            this.is_branch_tarkeem_mostakel = is_branch_tarkeem_mostakel;
            this.alarm_bill_day = alarm_bill_day;
        }
    }
}
