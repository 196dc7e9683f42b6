/*
 * Carries a data-type string and a from/to date range, with each date split into year, month and
 * day integers, as event data that stays read-only outside the class once built.
 */
using System;

namespace PrineNo
{
    public class MessageEventArgs : EventArgs
    {
        public string DataType { get; private set; }

        public int DateYearFrom { get; private set; }
        public int DateMonthFrom { get; private set; }
        public int DateDayFrom { get; private set; }

        public int DateYearTo { get; private set; }
        public int DateMonthTo { get; private set; }
        public int DateDayTo { get; private set; }

        /// <summary>
        /// Stores every argument exactly as passed, with no range or order check, so a from date
        /// after the to date, or a month of zero, passes through unchanged.
        /// </summary>
        public MessageEventArgs(string dataType, int fromYear, int fromMonth, int fromDay, int toYear, int toMonth, int toDay)
        {
            DataType = dataType;
            DateYearFrom = fromYear;
            DateMonthFrom = fromMonth;
            DateDayFrom = fromDay;
            DateYearTo = toYear;
            DateMonthTo = toMonth;
            DateDayTo = toDay;
        }
    }
}
