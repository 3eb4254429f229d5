using System;
using Evtaren.G8FAS.ClientLibrary;
using Xunit;

namespace G8FAS.Tests
{
    // TimeSeriousValues: the period starts and ends (start at 00:00:00.000; a day, month,
    // quarter or year ends at 23:59:59.999 of its last day, a week at 00:00 of its seventh day)
    // that the client library hands its callers. The library runs
    // in an application domain of its own: under Mono its WPF types do not load, and WCF's client
    // configuration reads the types of every assembly loaded in the domain.
    public class TimeSeriousValuesTests : IDisposable
    {
        readonly AppDomain domain = AppDomain.CreateDomain("ClientLibrary", null, AppDomain.CurrentDomain.SetupInformation);
        readonly Periods periods;

        public TimeSeriousValuesTests()
        {
            periods = (Periods)domain.CreateInstanceAndUnwrap(typeof(Periods).Assembly.FullName, typeof(Periods).FullName);
        }

        public void Dispose()
        {
            AppDomain.Unload(domain);
        }

        public class Periods : MarshalByRefObject
        {
            public Periods()
            {
                // The error path names CommonFunctions; Mono reports once that it cannot load it.
                try { TimeSeriousValues.GetStartOfYear(2000); } catch (TypeLoadException) { }
            }

            public DateTime StartOfQuarter(int quarter, int year) { return TimeSeriousValues.GetStartOfQuarter((Quarter)quarter, year); }
            public DateTime EndOfQuarter(int quarter, int year) { return TimeSeriousValues.GetEndOfQuarter((Quarter)quarter, year); }
            public int QuarterOf(int month) { return (int)TimeSeriousValues.GetQuarter((Month)month); }
            public DateTime StartOfMonth(int month, int year) { return TimeSeriousValues.GetStartOfMonth((Month)month, year); }
            public DateTime EndOfMonth(int month, int year) { return TimeSeriousValues.GetEndOfMonth((Month)month, year); }
            public DateTime EndOfMonth1(int month, int year) { return TimeSeriousValues.GetEndOfMonth1(month, year); }
            public DateTime EndOfYear(int year) { return TimeSeriousValues.GetEndOfYear(year); }
            public DateTime StartOfWeek(int week, int year) { return TimeSeriousValues.GetStartOfWeek(week, year); }
            public DateTime EndOfWeek(int week, int year) { return TimeSeriousValues.GetEndOfWeek(week, year); }
            public DateTime StartOfDay(DateTime day) { return TimeSeriousValues.GetStartOfDay(day); }
            public DateTime EndOfDay(DateTime day) { return TimeSeriousValues.GetEndOfDay(day); }
        }

        [Theory]
        [InlineData(1, 1, 3, 31)]
        [InlineData(2, 4, 6, 30)]
        [InlineData(3, 7, 9, 30)]
        [InlineData(4, 10, 12, 31)]
        public void AQuarterRunsFromItsFirstMonthToTheLastMomentOfItsThirdMonth(int quarter, int firstMonth, int lastMonth, int lastDay)
        {
            Assert.Equal(new DateTime(2023, firstMonth, 1, 0, 0, 0, 0), periods.StartOfQuarter(quarter, 2023));
            Assert.Equal(new DateTime(2023, lastMonth, lastDay, 23, 59, 59, 999), periods.EndOfQuarter(quarter, 2023));
            Assert.Equal(quarter, periods.QuarterOf(firstMonth));
            Assert.Equal(quarter, periods.QuarterOf(lastMonth));
        }

        [Fact]
        public void MonthAndYearEndsFollowTheCalendarIncludingLeapYears()
        {
            Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 59, 999), periods.EndOfMonth(2, 2024));
            Assert.Equal(new DateTime(2023, 2, 28, 23, 59, 59, 999), periods.EndOfMonth1(2, 2023));
            Assert.Equal(new DateTime(2024, 2, 1), periods.StartOfMonth(2, 2024));
            Assert.Equal(new DateTime(2024, 12, 31, 23, 59, 59, 999), periods.EndOfYear(2024));
        }

        [Fact]
        public void WeeksAreSevenDayBlocksFromTheFirstOfJanuaryAndDaysSpanTheirWholeDate()
        {
            Assert.Equal(new DateTime(2024, 1, 8), periods.StartOfWeek(2, 2024));
            Assert.Equal(new DateTime(2024, 1, 14), periods.EndOfWeek(2, 2024));
            Assert.Equal(new DateTime(2024, 5, 17), periods.StartOfDay(new DateTime(2024, 5, 17, 13, 45, 10)));
            Assert.Equal(new DateTime(2024, 5, 17, 23, 59, 59, 999), periods.EndOfDay(new DateTime(2024, 5, 17, 13, 45, 10)));
        }
    }
}
