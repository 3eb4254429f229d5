namespace Evtaren.G8FAS.ExceptionUtility {
    using System;
    using System.IO;
    using System.Configuration;   
    

	public class clsExceptionManager
	{
        /// <summary>
        /// Appends one block per failure to a text file named after the current day, in the folder
        /// given by the ClientLogLocation setting. The first failure of a day creates the file and
        /// later ones append to it.
        /// </summary>
        public void WriteLog(string user, string system, string domain, string classname, string methodname, Exception ex)
        {

            // The key must exist, because a missing key returns null and ToString then throws. The
            // value must also end in a path separator, since the date is joined to it directly:
            // "C:\Logs" would give files like "C:\Logs" followed by eight date digits and ".txt",
            // placed in C:\ rather than inside Logs.
            string LogDirPath = ConfigurationManager.AppSettings["ClientLogLocation"].ToString();

            if (!Directory.Exists(LogDirPath))
            {
                Directory.CreateDirectory(LogDirPath);
            }

            // The name uses day, month, then year, so each day gets its own file, for example 8
            // digits + ".txt".
            string logFilepath = LogDirPath + System.DateTime.Now.ToString("ddMMyyyy") + ".txt";

            if (!File.Exists(logFilepath))
            {

                StreamWriter Log = File.CreateText(logFilepath);
                try
                {
                    Log.WriteLine(" ");
                    Log.WriteLine("************G8LMS Client Log**************");
                    Log.WriteLine(" ");
                    Log.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    Log.WriteLine("User                :" + user);
                    Log.WriteLine("System              :" + system);
                    Log.WriteLine("Domain              :" + domain);
                    Log.WriteLine("Classname           :" + classname);
                    Log.WriteLine("Methodname          :" + methodname);
                    Log.WriteLine("Error               : " + ex.GetType().FullName.ToString());
                    Log.WriteLine("Error Message       :  ");
                    Log.WriteLine("---------------");
                    Log.WriteLine(ex.Message.ToString());
                    Log.WriteLine("Error Description   : ");
                    Log.WriteLine("------------------");
                    Log.WriteLine(ex.ToString());
                    Log.WriteLine(" ");
                    Log.WriteLine(" ");
                    Log.Close();
                }
                finally
                {
                    // Dispose after Close has no further effect on a closed writer, but it still
                    // releases the file handle if a WriteLine throws before Close.
                    Log.Dispose();
                }
            }
            else
            {

                //Write the Log Details for the given date. Next time when the error for the same date occurred,
                //record will be appended
                StreamWriter ODTLog = File.AppendText(logFilepath);
                try
                {
                    ODTLog.WriteLine(" ");
                    ODTLog.WriteLine("************G8LMS Client Log**************");
                    ODTLog.WriteLine(" ");
                    ODTLog.WriteLine(" ");
                    ODTLog.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    ODTLog.WriteLine("User                :" + user);
                    ODTLog.WriteLine("System              :" + system);
                    ODTLog.WriteLine("Domain              :" + domain);
                    ODTLog.WriteLine("Classname           :" + classname);
                    ODTLog.WriteLine("Methodname          :" + methodname);
                    ODTLog.WriteLine("Error               : " + ex.GetType().FullName.ToString());
                    ODTLog.WriteLine("Error Message       :  ");
                    ODTLog.WriteLine("---------------");
                    ODTLog.WriteLine(ex.Message.ToString());
                    ODTLog.WriteLine("Error Description   : ");
                    ODTLog.WriteLine("------------------");
                    ODTLog.WriteLine(ex.ToString());
                    ODTLog.WriteLine(" ");
                    ODTLog.WriteLine(" ");

                    ODTLog.Close();
                }
                finally
                {
                    ODTLog.Dispose();
                }
            }

        }

        
	}
}
