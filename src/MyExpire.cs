/*
 * Pairs a date-time with a double count, both publicly settable after construction.
 */
using System;


namespace Melrero
{
    public class MyExpire
    {
        public DateTime expire { get; set; }
        public double count { get; set; }

        /// <summary>
        /// Stores both arguments as given, with no checks on their values.
        /// </summary>
        public MyExpire(DateTime expire, double count)
        {
            this.expire = expire;
            this.count = count;
        }
    }
}
