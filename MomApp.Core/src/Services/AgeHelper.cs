/*
 * Formats a birth date as a short age string measured against today's date. Under one month it
 * gives whole weeks. Under one year it gives months plus leftover weeks. Otherwise it gives whole
 * years, with leftover months only below five years. GetTextAge picks the branch and combines
 * counts from GetFullMonth, GetFullWeek and GetTextYear, and each helper reads the clock itself.
 */
using System;

namespace MomApp.Core.Services
{
    public class AgeHelper
    {
        public static string GetTextAge(DateTime birthday)
        {
            // The time of day is dropped so that comparisons with today's date work in whole days.
            birthday = birthday.Date;
            string result;
            if (birthday.AddMonths(1) > DateTime.Now.Date)
            {
                int week = GetFullWeek(birthday);
                result = $"{week}н";
            }
            else if (birthday.AddYears(1) > DateTime.Now.Date)
            {
                int month = GetFullMonth(birthday);
                // Weeks are counted from the date reached after the full months. For example, born
                // Jan 1 with today Mar 20 gives 2 months, then Mar 1 to Mar 20 is 19 days, which
                // is 2 weeks.
                int week = GetFullWeek(birthday.AddMonths(month));
                result = $"{month}м";
                if (week > 0)
                {
                    result += $" {week}н";
                }
            }
            else
            {
                int year = DateTime.Now.Year - birthday.Year;
                // Takes one off the calendar difference when this year's birthday is still ahead.
                // For example, born Jun 20 with today Jun 10 gives one year fewer.
                year = birthday.AddYears(year) > DateTime.Now.Date ? year - 1 : year;
                int month = GetFullMonth(birthday.AddYears(year));
                result = $"{year}{GetTextYear(year)}";
                if (year < 5)
                {
                    if (month > 0)
                    {
                        result += $" {month}м";
                    }
                }
            }

            return result;
        }

        private static int GetFullMonth(DateTime dt)
        {
            int month = DateTime.Now.Month - dt.Month;
            // A negative difference, or a zero difference before the day of the month is reached,
            // wraps round by adding 12. The check below then trims an overshoot, so Jun 20 to Jun
            // 10 gives 12, then 11.
            if (month == 0 && DateTime.Now.Day < dt.Day || month < 0)
            {
                month += 12;
            }

            if (dt.AddMonths(month) > DateTime.Now.Date)
            {
                return month - 1;
            }

            return month;
        }

        private static int GetFullWeek(DateTime dt)
        {
            // Whole days divided by 7 and rounded down, so 13 days gives 1.
            return (int)Math.Floor((DateTime.Now.Date - dt.Date).Days / 7.0M);
        }

        private static string GetTextYear(int year)
        {
            // Years whose last digit is 1 to 4 take the first suffix unless the year is 10 to 19,
            // so 2 and 22 take it while 12 and 5 do not.
            if ((year % 10 == 1 || year % 10 == 2 || year % 10 == 3 || year % 10 == 4) && year / 10 != 1)
            {
                return "г";
            }

            return "л";
        }
    }
}
