/*
 * Appends an error report for a caught exception to a per-day text file in the folder named by the
 * ClientLogLocation app setting. WriteLog creates the folder and the day's file if they are
 * missing. It then writes a banner, the current time, three caller fields from the info array, and
 * the exception's type, message and full text. The service wrapper classes derive from
 * clsExceptionManager and call WriteLog from their catch blocks, passing the same info array they
 * send to the service.
 */
using System;
using System.IO;
using System.Configuration;


using Evtaren.G8FAS.Proxy.Collaboration;

namespace Evtaren.ExceptionManager
{
    public class clsExceptionManager
    {
        /// <summary>
        /// stringInfo needs at least five entries because indices 2, 3 and 4 are logged as login
        /// user ID, system and domain, and objException must not be null. Nothing here catches
        /// exceptions, so a missing setting or an I/O failure propagates to the caller.
        /// </summary>
        public void WriteLog(string[] stringInfo, Exception objException )
         {
             string stringLogLocaionPath = ConfigurationManager.AppSettings["ClientLogLocation"].ToString();
             if (!Directory.Exists(stringLogLocaionPath)) //Is Dirctory Exsit
             {
                 Directory.CreateDirectory(stringLogLocaionPath); //Create Directory
             }
            // The path is built by plain concatenation, so the setting must end with a directory
            // separator. For example, Logs\ gives Logs\ plus the eight-digit day, month and year
            // plus .txt, which makes one file per local calendar day.
            string stringLogFilePath = stringLogLocaionPath + DateTime.Now.ToString("ddMMyyyy")+ ".txt";
            // The day's first entry goes through CreateText and later ones through AppendText, so
            // entries accumulate and earlier ones are kept.
            if (!File.Exists(stringLogFilePath)) //Is Log File exsit
             {
                 StreamWriter SWriterToCreateFile = File.CreateText(stringLogFilePath); // If not Create Log file
                 //Write Header   
                 try
                 {
                     SWriterToCreateFile.WriteLine(" ");
                     SWriterToCreateFile.WriteLine("************G8FAS Client Log**************");
                     SWriterToCreateFile.WriteLine(" ");
                     // The / and : are replaced by the current culture's separators, and HH is the
                     // 24-hour clock while tt still adds the AM or PM designator.
                     SWriterToCreateFile.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                     SWriterToCreateFile.WriteLine("LoginuserID                :" + stringInfo[2]);
                     SWriterToCreateFile.WriteLine("System              :" + stringInfo[3]);
                     SWriterToCreateFile.WriteLine("Domain              :" + stringInfo[4]);
                     // TargetSite can be null, for example for an exception that was never thrown,
                     // and DeclaringType can also be null, so both fall back to an empty string
                     // instead of throwing.
                     SWriterToCreateFile.WriteLine("Classname           :" + (objException.TargetSite != null && objException.TargetSite.DeclaringType != null ? objException.TargetSite.DeclaringType.FullName : ""));
                     SWriterToCreateFile.WriteLine("Methodname          :" + (objException.TargetSite != null ? objException.TargetSite.Name : ""));
                     SWriterToCreateFile.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                     SWriterToCreateFile.WriteLine("Error Message       :  ");
                     SWriterToCreateFile.WriteLine("---------------");
                     SWriterToCreateFile.WriteLine(objException.Message.ToString());
                     SWriterToCreateFile.WriteLine("Error Description   : ");
                     SWriterToCreateFile.WriteLine("------------------");
                     SWriterToCreateFile.WriteLine(objException.ToString());
                     SWriterToCreateFile.WriteLine(" ");
                     SWriterToCreateFile.WriteLine(" ");
                     // The Dispose in finally releases the file even when a WriteLine throws.
                     SWriterToCreateFile.Close();    
                 }
                 finally { if (SWriterToCreateFile != null) SWriterToCreateFile.Dispose(); }                
             }
             else
             {
                 StreamWriter SWriterToAppendFile = File.AppendText(stringLogFilePath);
                 try
                 {
                     SWriterToAppendFile.WriteLine(" ");
                     SWriterToAppendFile.WriteLine("************G8FAS Client Log**************");
                     SWriterToAppendFile.WriteLine(" ");
                     // Apart from this extra blank line, both branches write the same lines, so a
                     // format change has to be made in both.
                     SWriterToAppendFile.WriteLine(" ");
                     SWriterToAppendFile.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                     SWriterToAppendFile.WriteLine("LoginuserID                :" + stringInfo[2]);
                     SWriterToAppendFile.WriteLine("System              :" + stringInfo[3]);
                     SWriterToAppendFile.WriteLine("Domain              :" + stringInfo[4]);
                     SWriterToAppendFile.WriteLine("Classname           :" + (objException.TargetSite != null && objException.TargetSite.DeclaringType != null ? objException.TargetSite.DeclaringType.FullName : ""));
                     SWriterToAppendFile.WriteLine("Methodname          :" + (objException.TargetSite != null ? objException.TargetSite.Name : ""));
                     SWriterToAppendFile.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                     SWriterToAppendFile.WriteLine("Error Message       :  ");
                     SWriterToAppendFile.WriteLine("---------------");
                     SWriterToAppendFile.WriteLine(objException.Message.ToString());
                     SWriterToAppendFile.WriteLine("Error Description   : ");
                     SWriterToAppendFile.WriteLine("------------------");
                     SWriterToAppendFile.WriteLine(objException.ToString());
                     SWriterToAppendFile.WriteLine(" ");
                     SWriterToAppendFile.WriteLine(" ");
                     SWriterToAppendFile.Close();
                 }
                 finally { if (SWriterToAppendFile != null) SWriterToAppendFile.Dispose(); }
             }
         }
    }  
}
