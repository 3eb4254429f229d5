/*
 * Writes one formatted error record to a text log file per day, in a directory named by the
 * ClientLogLocation application setting. WriteLog creates the directory if needed and builds the
 * file name from today's date. It then either creates that file or appends to it, writing the
 * caller's identity fields, the exception type, its message and its full ToString text. Subclasses
 * call WriteLog from their catch blocks, so anything thrown here reaches those callers.
 */
namespace Evtaren.G8FAS.ExceptionUtility {
    using System;
    using System.IO;
    using System.Configuration;   
    

	public class clsExceptionManager
	{
        /// <summary>
        /// ex must not be null: its type name, Message and ToString are all read, so a null ex
        /// throws NullReferenceException partway through a record, after the file has been opened.
        /// </summary>
        public void WriteLog(string user, string system, string domain, string classname, string methodname, Exception ex)
        {

            // If the ClientLogLocation key is missing, the indexer returns null and the ToString
            // call throws before any directory or file work is done.
            string LogDirPath = ConfigurationManager.AppSettings["ClientLogLocation"].ToString();

            if (!Directory.Exists(LogDirPath))
            {
                Directory.CreateDirectory(LogDirPath);
            }

            // The date text is joined to the setting with no separator, so the setting must end
            // with a path separator for the file to sit inside the directory. "ddMMyyyy" gives
            // eight digits, day first, so each day gets its own file and every record from that
            // day goes into it.
            string logFilepath = LogDirPath + System.DateTime.Now.ToString("ddMMyyyy") + ".txt";

            if (!File.Exists(logFilepath))
            {

                StreamWriter SWriterToCreateFile = File.CreateText(logFilepath);
                // The finally disposes the writer even when a WriteLine throws, so the file handle
                // is not left open. Disposing after the Close on the success path has no further
                // effect.
                try
                {
                    SWriterToCreateFile.WriteLine(" ");
                    SWriterToCreateFile.WriteLine("************G8LMS Client Log**************");
                    SWriterToCreateFile.WriteLine(" ");
                    // HH is the 24-hour clock and tt adds the AM/PM designator, so an afternoon
                    // entry reads like 14:05:09 PM.
                    SWriterToCreateFile.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    SWriterToCreateFile.WriteLine("User                :" + user);
                    SWriterToCreateFile.WriteLine("System              :" + system);
                    SWriterToCreateFile.WriteLine("Domain              :" + domain);
                    SWriterToCreateFile.WriteLine("Classname           :" + classname);
                    SWriterToCreateFile.WriteLine("Methodname          :" + methodname);
                    SWriterToCreateFile.WriteLine("Error               : " + ex.GetType().FullName.ToString());
                    SWriterToCreateFile.WriteLine("Error Message       :  ");
                    SWriterToCreateFile.WriteLine("---------------");
                    SWriterToCreateFile.WriteLine(ex.Message.ToString());
                    SWriterToCreateFile.WriteLine("Error Description   : ");
                    SWriterToCreateFile.WriteLine("------------------");
                    // ex.ToString adds the stack trace and any inner exceptions, which Message
                    // alone does not contain.
                    SWriterToCreateFile.WriteLine(ex.ToString());
                    SWriterToCreateFile.WriteLine(" ");
                    SWriterToCreateFile.WriteLine(" ");
                    SWriterToCreateFile.Close();
                }
                finally
                {
                    SWriterToCreateFile.Dispose();
                }
            }
            else
            {

                //Write the Log Details for the given date. Next time when the error for the same date occurred,
                //record will be appended
                StreamWriter SWriterToAppendFile = File.AppendText(logFilepath);
                try
                {
                    // Same record as the create branch except for one extra blank line after the
                    // banner line.
                    SWriterToAppendFile.WriteLine(" ");
                    SWriterToAppendFile.WriteLine("************G8LMS Client Log**************");
                    SWriterToAppendFile.WriteLine(" ");
                    SWriterToAppendFile.WriteLine(" ");
                    SWriterToAppendFile.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    SWriterToAppendFile.WriteLine("User                :" + user);
                    SWriterToAppendFile.WriteLine("System              :" + system);
                    SWriterToAppendFile.WriteLine("Domain              :" + domain);
                    SWriterToAppendFile.WriteLine("Classname           :" + classname);
                    SWriterToAppendFile.WriteLine("Methodname          :" + methodname);
                    SWriterToAppendFile.WriteLine("Error               : " + ex.GetType().FullName.ToString());
                    SWriterToAppendFile.WriteLine("Error Message       :  ");
                    SWriterToAppendFile.WriteLine("---------------");
                    SWriterToAppendFile.WriteLine(ex.Message.ToString());
                    SWriterToAppendFile.WriteLine("Error Description   : ");
                    SWriterToAppendFile.WriteLine("------------------");
                    SWriterToAppendFile.WriteLine(ex.ToString());
                    SWriterToAppendFile.WriteLine(" ");
                    SWriterToAppendFile.WriteLine(" ");

                    SWriterToAppendFile.Close();
                }
                finally
                {
                    SWriterToAppendFile.Dispose();
                }
            }

        }

        
	}
}
