/*
 * Checks the client error log. WriteLog writes each exception to a file named by ClientLogLocation
 * followed by the day, and a second call keeps the first entry and adds its own after it.
 */
using System;
using System.Configuration;
using System.IO;
using Xunit;

namespace G8FAS.Tests
{
    // The error report rests on the client log that ClientLogLocation names.
    [Collection("AppServer")]
    public class ExceptionLogTests
    {
        internal static string TodaysLog()
        {
            // The setting is joined to the ddMMyyyy day with no separator, so whatever ends the
            // setting, a folder separator or a name prefix, comes right before the day.
            return ConfigurationManager.AppSettings["ClientLogLocation"] + DateTime.Now.ToString("ddMMyyyy") + ".txt";
        }

        [Fact]
        public void WriteLogCreatesTheDayFileAndAppendsTheNextError()
        {
            var log = new Evtaren.G8FAS.ExceptionUtility.clsExceptionManager();
            // GUIDs keep the messages unique, so a day file shared with other tests and runs can't
            // give a false match.
            string first = "first " + Guid.NewGuid(), second = "second " + Guid.NewGuid();

            log.WriteLog("user1", "pc1", "dom1", "clsClass", "Method1", new InvalidOperationException(first));
            string afterFirst = File.ReadAllText(TodaysLog());
            Assert.Contains(first, afterFirst);
            Assert.Contains("User                :user1", afterFirst);
            Assert.Contains("Methodname          :Method1", afterFirst);
            Assert.Contains("System.InvalidOperationException", afterFirst);

            log.WriteLog("user2", "pc2", "dom2", "clsClass", "Method2", new ArgumentException(second));
            string afterSecond = File.ReadAllText(TodaysLog());
            // StartsWith proves the second call appended: the first entry is untouched and the
            // second message appears only after it.
            Assert.StartsWith(afterFirst, afterSecond);
            Assert.Contains(second, afterSecond.Substring(afterFirst.Length));
        }
    }
}
