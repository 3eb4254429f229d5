/*
 * Writes one formatted error entry to a per-day text file in a directory named by the
 * ClientLogLocation app setting, creating the directory when absent. The file name is that setting
 * with the current date appended directly. A new file is created with CreateText and an existing
 * one is extended with AppendText, so each day's entries build up in one file.
 */
using System;
using System.IO;
using System.Configuration;
namespace Evtaren.ExceptionManager
{
    public class clsExceptionManager
    {
        /// <summary>
        /// stringInfo must hold at least five elements, because indices 2, 3 and 4 are read as
        /// login user, system and domain. objException must not be null, since its members are read
        /// without checks.
        /// </summary>
        public void WriteLog(string[] stringInfo, Exception objException)
        {
            // A missing ClientLogLocation key gives null here, and calling ToString on it throws
            // before anything is written.
            string strLogLocation = ConfigurationManager.AppSettings["ClientLogLocation"].ToString();

            // Check the directory path existance and creates if not
            if (!System.IO.Directory.Exists(strLogLocation))
            {
                System.IO.Directory.CreateDirectory(strLogLocation);
            }

            //Check file existance in the directory
            string strLogFile = strLogLocation + System.DateTime.Now.ToString("ddMMyyyy") + ".txt";
            // Both branches write the same entry, except that the append branch adds one extra
            // blank line before the date.
            if (!File.Exists(strLogFile))
            {
                using (StreamWriter sw = File.CreateText(strLogFile))
                {
                    //Write auto information to the text file	
                    sw.WriteLine(" ");
                    sw.WriteLine("************G8FAS Client Log**************");
                    sw.WriteLine(" ");

                    // The local clock is used, in 24-hour HH form with an AM/PM designator added.
                    sw.WriteLine("Date                :" + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    sw.WriteLine("LoginuserID                :" + stringInfo[2]);
                    sw.WriteLine("System              :" + stringInfo[3]);
                    sw.WriteLine("Domain              :" + stringInfo[4]);
                    // TargetSite is set only once an exception has been thrown, so a new,
                    // never-thrown exception is logged with empty class and method names.
                    sw.WriteLine("Classname           :" + (objException.TargetSite != null && objException.TargetSite.DeclaringType != null ? objException.TargetSite.DeclaringType.FullName : ""));
                    sw.WriteLine("Methodname          :" + (objException.TargetSite != null ? objException.TargetSite.Name : ""));
                    sw.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                    sw.WriteLine("Error Message       :  ");
                    sw.WriteLine("---------------");
                    sw.WriteLine(objException.Message.ToString());
                    sw.WriteLine("Error Description   : ");
                    sw.WriteLine("------------------");
                    // Exception.ToString adds the type, message, any inner exceptions and the
                    // stack trace, giving more detail than Message alone.
                    sw.WriteLine(objException.ToString());
                    sw.WriteLine(" ");
                    sw.WriteLine(" ");
                    sw.Close();
                }
            }
            else
            {
                // AppendText opens the existing file at its end, so earlier entries from the same
                // day are kept.
                using (StreamWriter sw = File.AppendText(strLogFile))
                {
                    //Write auto information to the text file	
                    sw.WriteLine(" ");
                    sw.WriteLine("************G8FAS Client Log**************");
                    sw.WriteLine(" ");

                    sw.WriteLine(" ");
                    sw.WriteLine("Date                :" + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                    sw.WriteLine("LoginuserID                :" + stringInfo[2]);
                    sw.WriteLine("System              :" + stringInfo[3]);
                    sw.WriteLine("Domain              :" + stringInfo[4]);
                    sw.WriteLine("Classname           :" + (objException.TargetSite != null && objException.TargetSite.DeclaringType != null ? objException.TargetSite.DeclaringType.FullName : ""));
                    sw.WriteLine("Methodname          :" + (objException.TargetSite != null ? objException.TargetSite.Name : ""));
                    sw.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                    sw.WriteLine("Error Message       :  ");
                    sw.WriteLine("---------------");
                    sw.WriteLine(objException.Message.ToString());
                    sw.WriteLine("Error Description   : ");
                    sw.WriteLine("------------------");
                    sw.WriteLine(objException.ToString());
                    sw.WriteLine(" ");
                    sw.WriteLine(" ");
                    sw.Close();
                }
            }
        }
    }
}
