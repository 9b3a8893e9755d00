using System;
using System.Collections.Generic;

namespace Melrero
{
    /// <summary>
    /// A currency as the amount-in-words of the prints names it: the Arabic names of the unit and
    /// of its part in the forms a number takes (one, two, three to ten, eleven to ninety-nine),
    /// their gender, and how many digits the part has. Lists of these are bound to combo boxes,
    /// which show Arabic1CurrencyName; the order of such a list is the curr_index of tbl_curr.
    /// </summary>
    public class CurrencyInfo
    {
        public enum Currencies { Syria, USA, Europe, UAE, SaudiArabia, Iraq }

        private Currencies _currency;
        private string _currency_code;
        private bool _is_feminine;
        private string _arabic1_name;
        private string _arabic2_name;
        private string _arabic310_name;
        private string _arabic1199_name;
        private int _part_precision;
        private bool _part_is_feminine;
        private string _part1_name;
        private string _part2_name;
        private string _part310_name;
        private string _part1199_name;

        public Currencies currency { get { return _currency; } set { _currency = value; } }
        public string CurrencyCode { get { return _currency_code; } set { _currency_code = value; } }
        public bool is_feminine { get { return _is_feminine; } set { _is_feminine = value; } }
        /// <summary>The name after one, after a hundred, a thousand ...; also the display text.</summary>
        public string Arabic1CurrencyName { get { return _arabic1_name; } set { _arabic1_name = value; } }
        public string arabic2_name { get { return _arabic2_name; } set { _arabic2_name = value; } }
        public string arabic310_name { get { return _arabic310_name; } set { _arabic310_name = value; } }
        public string arabic1199_name { get { return _arabic1199_name; } set { _arabic1199_name = value; } }
        /// <summary>Digits of the part: 2 for a hundred parts to the unit, 3 for a thousand.</summary>
        public int part_precision { get { return _part_precision; } set { _part_precision = value; } }
        public bool part_is_feminine { get { return _part_is_feminine; } set { _part_is_feminine = value; } }
        public string part1_name { get { return _part1_name; } set { _part1_name = value; } }
        public string part2_name { get { return _part2_name; } set { _part2_name = value; } }
        public string part310_name { get { return _part310_name; } set { _part310_name = value; } }
        public string part1199_name { get { return _part1199_name; } set { _part1199_name = value; } }

        public CurrencyInfo(Currencies currency)
        {
            this.currency = currency;
            switch (currency)
            {
                case Currencies.Syria:
                    set_names("SYP", true, "ليرة سورية", "ليرتان سوريتان", "ليرات سورية", "ليرة سورية",
                        2, false, "قرش", "قرشان", "قروش", "قرشاً");
                    break;
                case Currencies.USA:
                    set_names("USD", false, "دولار أمريكي", "دولاران أمريكيان", "دولارات أمريكية", "دولاراً أمريكياً",
                        2, false, "سنت", "سنتان", "سنتات", "سنتاً");
                    break;
                case Currencies.Europe:
                    set_names("EUR", false, "يورو", "يوروان", "يوروات", "يورو",
                        2, false, "سنت", "سنتان", "سنتات", "سنتاً");
                    break;
                case Currencies.UAE:
                    set_names("AED", false, "درهم إماراتي", "درهمان إماراتيان", "دراهم إماراتية", "درهماً إماراتياً",
                        2, false, "فلس", "فلسان", "فلوس", "فلساً");
                    break;
                case Currencies.SaudiArabia:
                    set_names("SAR", false, "ريال سعودي", "ريالان سعوديان", "ريالات سعودية", "ريالاً سعودياً",
                        2, true, "هللة", "هللتان", "هللات", "هللة");
                    break;
                case Currencies.Iraq:
                    set_names("IQD", false, "دينار عراقي", "ديناران عراقيان", "دنانير عراقية", "ديناراً عراقياً",
                        3, false, "فلس", "فلسان", "فلوس", "فلساً");
                    break;
            }
        }

        private void set_names(string code, bool feminine, string name1, string name2, string name310, string name1199,
            int precision, bool part_feminine, string part1, string part2, string part310, string part1199)
        {
            CurrencyCode = code;
            is_feminine = feminine;
            Arabic1CurrencyName = name1;
            arabic2_name = name2;
            arabic310_name = name310;
            arabic1199_name = name1199;
            part_precision = precision;
            part_is_feminine = part_feminine;
            part1_name = part1;
            part2_name = part2;
            part310_name = part310;
            part1199_name = part1199;
        }

        public override string ToString()
        {
            return Arabic1CurrencyName;
        }
    }

    /// <summary>
    /// An amount in Arabic words for the prints, e.g. 1250.75 dollars gives
    /// "فقط ألف ومائتان وخمسون دولاراً أمريكياً وخمسة وسبعون سنتاً لا غير". The part is rounded to
    /// the currency's precision; amounts up to 999 trillion are written.
    /// </summary>
    public class ToWord
    {
        private decimal _number;
        private CurrencyInfo _currency;

        public decimal number { get { return _number; } set { _number = value; } }
        public CurrencyInfo currency { get { return _currency; } set { _currency = value; } }

        public ToWord(decimal number, CurrencyInfo currency)
        {
            this.number = number;
            this.currency = currency;
        }

        static readonly string[] ones_m = { "", "واحد", "اثنان", "ثلاثة", "أربعة", "خمسة", "ستة", "سبعة", "ثمانية", "تسعة", "عشرة" };
        static readonly string[] ones_f = { "", "واحدة", "اثنتان", "ثلاث", "أربع", "خمس", "ست", "سبع", "ثماني", "تسع", "عشر" };
        static readonly string[] tens = { "", "", "عشرون", "ثلاثون", "أربعون", "خمسون", "ستون", "سبعون", "ثمانون", "تسعون" };
        static readonly string[] hundreds = { "", "مائة", "مائتان", "ثلاثمائة", "أربعمائة", "خمسمائة", "ستمائة", "سبعمائة", "ثمانمائة", "تسعمائة" };
        // Thousand, million, billion, trillion: after one / two / three to ten / eleven to ninety-nine.
        static readonly string[,] scales = {
            { "ألف", "ألفان", "آلاف", "ألفاً" },
            { "مليون", "مليونان", "ملايين", "مليوناً" },
            { "مليار", "ملياران", "مليارات", "ملياراً" },
            { "تريليون", "تريليونان", "تريليونات", "تريليوناً" } };

        public string ConvertToArabic()
        {
            decimal value = Math.Abs(number);
            decimal whole = Math.Truncate(value);
            decimal parts_in_unit = (decimal)Math.Pow(10, currency.part_precision);
            decimal part = Math.Round((value - whole) * parts_in_unit, MidpointRounding.AwayFromZero);
            if (part == parts_in_unit) { whole++; part = 0; }
            if (whole >= 1000000000000000m)
                throw new ArgumentOutOfRangeException("number");

            List<string> text = new List<string>();
            if (whole > 0)
                text.Add(counted((long)whole, currency.is_feminine, currency.Arabic1CurrencyName, currency.arabic2_name, currency.arabic310_name, currency.arabic1199_name));
            if (part > 0)
                text.Add(counted((long)part, currency.part_is_feminine, currency.part1_name, currency.part2_name, currency.part310_name, currency.part1199_name));
            if (text.Count == 0)
                text.Add("صفر " + currency.Arabic1CurrencyName);
            return "فقط " + (number < 0 ? "سالب " : "") + string.Join(" و", text) + " لا غير";
        }

        /// <summary>
        /// A number with the name of what it counts: one and two are said by the name alone
        /// ("دولار واحد", "دولاران"), three to ten take the plural, eleven to ninety-nine the
        /// accusative singular, and a round hundred or thousand the singular.
        /// </summary>
        static string counted(long n, bool feminine, string name1, string name2, string name310, string name1199)
        {
            if (n == 1)
                return name1 + " " + (feminine ? "واحدة" : "واحد");
            if (n == 2)
                return name2;
            long r = n % 100;
            if (r >= 3 && r <= 10)
                return number_words(n, feminine) + " " + name310;
            if (r >= 11)
                return number_words(n, feminine) + " " + name1199;
            return before_name(number_words(n, feminine), r) + " " + name1;
        }

        /// <summary>
        /// A dual that a name follows loses its final nun: "ألفا ليرة", "مائتا ألف".
        /// </summary>
        static string before_name(string words, long r)
        {
            if (r == 0 && words.EndsWith("ان"))
                return words.Substring(0, words.Length - 1);
            return words;
        }

        static string number_words(long n, bool feminine)
        {
            List<string> words = new List<string>();
            for (int scale = 4; scale >= 0; scale--)
            {
                long g = (n / (long)Math.Pow(1000, scale)) % 1000;
                if (g == 0)
                    continue;
                if (scale == 0)
                {
                    words.Add(group_words(g, feminine));
                    continue;
                }
                bool last = n % (long)Math.Pow(1000, scale) == 0;
                long r = g % 100;
                if (g == 1)
                    words.Add(scales[scale - 1, 0]);
                else if (g == 2)
                    words.Add(scales[scale - 1, 1]);
                else if (r >= 3 && r <= 10)
                    words.Add(group_words(g, false) + " " + scales[scale - 1, 2]);
                else if (r >= 11)
                    words.Add(group_words(g, false) + " " + scales[scale - 1, last ? 0 : 3]);
                else
                    words.Add(before_name(group_words(g, false), r) + " " + scales[scale - 1, 0]);
            }
            return string.Join(" و", words);
        }

        /// <summary>
        /// 1 to 999. Three to ten (alone or in 13-19 and 23-99) take the gender opposite to the
        /// counted name; one and two agree with it.
        /// </summary>
        static string group_words(long g, bool feminine)
        {
            List<string> words = new List<string>();
            if (g >= 100)
                words.Add(hundreds[g / 100]);
            long r = g % 100;
            long u = r % 10;
            string[] ones = feminine ? ones_f : ones_m;
            if (r >= 1 && r <= 10)
                words.Add(ones[r]);
            else if (r == 11)
                words.Add(feminine ? "إحدى عشرة" : "أحد عشر");
            else if (r == 12)
                words.Add(feminine ? "اثنتا عشرة" : "اثنا عشر");
            else if (r >= 13 && r <= 19)
                words.Add(ones[u] + " " + (feminine ? "عشرة" : "عشر"));
            else if (r >= 20)
            {
                string unit = u == 1 ? (feminine ? "إحدى" : "واحد") : ones[u];
                words.Add(u == 0 ? tens[r / 10] : unit + " و" + tens[r / 10]);
            }
            return string.Join(" و", words);
        }
    }
}
