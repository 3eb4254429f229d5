/*
 * Computes calendar boundaries as DateTime values: the start and end of a quarter, month, week,
 * year or day. Starts fall at midnight, and ends fall at 23:59:59.999 on the last day, except
 * GetEndOfWeek, which returns midnight of the week's last day. The week methods build on
 * GetStartOfYear and count seven-day blocks from 1 January. Every method catches its own
 * exceptions, reports them through CommonFunctions.ShowException and returns a fallback,
 * DateTime.Now or Quarter.First, instead of throwing.
 */
using System;

namespace Evtaren.G8FAS.ClientLibrary
{
    public class TimeSeriousValues
    {
        public static DateTime GetStartOfQuarter(Quarter QuarterValue, int intYear)
        {
            try
            {
                // Any quarter value other than First, Second or Third, including undefined enum
                // values, yields the 1 October start.
                if (QuarterValue == Quarter.First)
                    return new DateTime(intYear, 1, 1, 0, 0, 0, 0);
                else
                    if (QuarterValue == Quarter.Second)
                        return new DateTime(intYear, 4, 1, 0, 0, 0, 0);
                    else
                        if (QuarterValue == Quarter.Third)
                            return new DateTime(intYear, 7, 1, 0, 0, 0, 0);
                        else
                            return new DateTime(intYear, 10, 1, 0, 0, 0, 0);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                // A year outside 1 to 9999 makes the constructor throw, so the caller gets the
                // current time instead of a quarter start.
                return System.DateTime.Now;
            }
        }

        public static DateTime GetEndOfQuarter(Quarter QuarterValue, int intYear)
        {
            try
            {
                // Example: First in 2024 gives 31 March 2024 23:59:59.999. Quarter-ending months
                // have 31, 30, 30 and 31 days, so DaysInMonth never varies with leap years here.
                if (QuarterValue == Quarter.First)
                    return new DateTime(intYear, 3, DateTime.DaysInMonth(intYear, 3), 23, 59, 59, 999);
                else
                    if (QuarterValue == Quarter.Second)
                        return new DateTime(intYear, 6, DateTime.DaysInMonth(intYear, 6), 23, 59, 59, 999);
                    else
                        if (QuarterValue == Quarter.Third)
                            return new DateTime(intYear, 9, DateTime.DaysInMonth(intYear, 9), 23, 59, 59, 999);
                        else
                            return new DateTime(intYear, 12, DateTime.DaysInMonth(intYear, 12), 23, 59, 59, 999);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                return System.DateTime.Now;
            }
        }

        public static Quarter GetQuarter(Month MonthValue)
        {
            try
            {
                // Relies on the ordering of Month: anything at or below March, values under
                // January included, counts as the first quarter, and anything past September as
                // the fourth.
                if (MonthValue <= Month.March)
                    return Quarter.First;
                else
                    if (MonthValue >= Month.April && MonthValue <= Month.June)
                        return Quarter.Second;
                    else
                        if (MonthValue >= Month.July && MonthValue <= Month.September)
                            return Quarter.Third;
                        else
                            return Quarter.Fourth;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                return Quarter.First;
            }
        }

        public static DateTime GetStartOfWeek(int intWeek, int intYear)
        {
            try
            {
                // Week 1 starts on 1 January whatever weekday that is. Example: week 3 of 2023
                // gives 1 January plus 14 days, which is 15 January 2023 at midnight.
                return GetStartOfYear(intYear).AddDays((intWeek - 1) * 7);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                return System.DateTime.Now;
            }
        }

        public static DateTime GetEndOfWeek(int intWeek, int intYear)
        {
            try
            {
                // Example: week 3 of 2023 gives 1 January plus 20 days, which is 21 January 2023
                // at midnight, not end of day. Week 53 of 2023 ends on 6 January 2024. If
                // GetStartOfYear falls back to the current time, the offset is added to that time.
                return GetStartOfYear(intYear).AddDays(intWeek * 7 - 1);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                return System.DateTime.Now;
            }
        }

        public static DateTime GetStartOfMonth(Month MonthValue, int intYear)
        {
            try
            {
                // Casts Month straight to the month number, so its values must run from 1 to 12
                // for a valid date; anything else throws into the catch.
                return new DateTime(intYear, (int)MonthValue, 1, 0, 0, 0, 0);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                return System.DateTime.Now;
            }
        }

        public static DateTime GetStartOfMonth1(int intMonth, int intYear)
        {
            try
            {
                // Same as GetStartOfMonth but takes the month as an int; 0 or 13 throws and falls
                // back to the current time.
                return new DateTime(intYear, intMonth, 1, 0, 0, 0, 0);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                return System.DateTime.Now;
            }
        }

        public static DateTime GetEndOfMonth(Month MonthValue, int intYear)
        {
            try
            {
                // DaysInMonth supplies the last day, so February 2024 ends on the 29th and
                // February 2023 on the 28th.
                return new DateTime(intYear, (int)MonthValue, DateTime.DaysInMonth(intYear, (int)MonthValue), 23, 59, 59, 999);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                return System.DateTime.Now;
            }
        }

        public static DateTime GetEndOfMonth1(int intMonth, int intYear)
        {
            try
            {
                return new DateTime(intYear, intMonth, DateTime.DaysInMonth(intYear,intMonth), 23, 59, 59, 999);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                return System.DateTime.Now;
            }
        }

        public static DateTime GetStartOfYear(int intYear)
        {
            try
            {
                return new DateTime(intYear, 1, 1, 0, 0, 0, 0);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                return System.DateTime.Now;
            }
        }

        public static DateTime GetEndOfYear(int intYear)
        {
            try
            {
                return new DateTime(intYear, 12, DateTime.DaysInMonth(intYear, 12), 23, 59, 59, 999);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                return System.DateTime.Now;
            }
        }

        public static DateTime GetStartOfDay(DateTime objDateTime)
        {
            try
            {
                // Rebuilds the value from its date parts only, so the result's Kind is Unspecified
                // whatever the input's Kind was. A valid input cannot make this throw.
                return new DateTime(objDateTime.Year, objDateTime.Month, objDateTime.Day, 0, 0, 0, 0);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                return System.DateTime.Now;
            }
        }

        public static DateTime GetEndOfDay(DateTime objDateTime)
        {
            try
            {
                // Times with ticks past .999 in the final millisecond of the day compare as later
                // than this bound.
                return new DateTime(objDateTime.Year, objDateTime.Month, objDateTime.Day, 23, 59, 59, 999);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                return System.DateTime.Now;
            }
        }
    }
}
