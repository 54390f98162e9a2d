using System;
using System.Globalization;

namespace MelvinixDataLib
{
    /// <summary>
    /// Date helpers for month windows.
    /// </summary>
    public static class General
    {
        /// <summary>
        /// Midnight of the first day of the month of the given date.
        /// </summary>
        public static DateTime GetFirstDayOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// Midnight of the last day of the month of the given date; callers add the hours of that
        /// day themselves.
        /// </summary>
        public static DateTime GetTheLastDayOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        /// <summary>
        /// Twelve month names, the first being the month of the given date, each followed by its
        /// year, e.g. "March 2025".
        /// </summary>
        public static string[] GetMonthNamesYear(DateTime date)
        {
            string[] names = new string[12];
            DateTime month = GetFirstDayOfMonth(date);
            for (int i = 0; i < 12; i++)
            {
                names[i] = month.AddMonths(i).ToString("MMMM yyyy", CultureInfo.CurrentCulture);
            }
            return names;
        }
    }
}
