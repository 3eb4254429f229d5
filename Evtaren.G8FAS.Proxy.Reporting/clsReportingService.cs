/*
 * Asks a remote reporting service for a report through a WCF client and, on the document and
 * real-time tool paths, downloads the produced file and starts a desktop program on it. The
 * constructor reads the endpoint name and the local report folder from app settings and keeps the
 * caller's info array. Every later call forwards that array to the service, to the download and to
 * WriteLog. Each public method creates a fresh client in the shared objReportservice field; on
 * "SUCCESS" the download paths pass the service's output array to OpenReports or
 * OpenReportingToolReports, which read the file reference from element 0 and the file name from
 * element 1. Outcomes come back through a status string and a three-element output array; the
 * catches log exceptions through WriteLog and do not rethrow them.
 */
using System;
using System.Linq;
using Evtaren.ExceptionManager;
namespace Evtaren.G8FAS.Proxy.Reporting
{
/// <summary>
/// Inherits WriteLog from clsExceptionManager, and every catch block below hands it stringInfo and
/// the exception before filling the output array. objReportservice is a single field overwritten by
/// each call, so two calls running at once on one instance would share and close the same client.
/// </summary>
public class clsReportingService : clsExceptionManager
    {

        #region varibale declaration
        
        /// <summary>
        /// stringProtocol is the raw "Protocol" setting; stringProtocolConfig appends
        /// "Binding_IReportingService" to form the client endpoint configuration name, so
        /// "BasicHttp" becomes "BasicHttpBinding_IReportingService".
        /// </summary>
        string stringProtocol, stringProtocolConfig;

        /// <summary>
        /// Client for the current call. It is created by each public method but may also be closed
        /// or aborted inside OpenReports and OpenReportingToolReports, which is why every finally
        /// checks State before closing.
        /// </summary>
        GSReportingService.ReportingServiceClient objReportservice;

        /// <summary>
        /// Index 2 is the user id that names the local folder, indexes 2 to 4 go to FileDownLoad,
        /// and indexes 5 and 6 supply the network credential when the protocol is not BasicHttp.
        /// </summary>
        string[] stringInfo;
        /// <summary>
        /// Root folder from the "ReportDirectory" setting; downloaded reports land under
        /// &lt;root&gt;\G8Reports\&lt;USERID&gt;\&lt;ddMMyy&gt;\&lt;HHmmss&gt;\.
        /// </summary>
        string stringReportDirectory;
        /// <summary>
        /// Stays null when Protocol is "BasicHttp" and is passed to the client constructor either
        /// way.
        /// </summary>
        System.Net.NetworkCredential objNetworkCredential;

        #endregion

        #region constructor

        /// <summary>
        /// A missing "Protocol" or "ReportDirectory" setting makes ToString throw on null; fields
        /// after the failing read stay unassigned, and the catch logs without rethrowing, so
        /// construction still completes.
        /// </summary>
        public clsReportingService(string[] stringServiceInfo)
        {
            try
            {
                //Reading the config file for protocol selection.

                stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
                stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IReportingService";
                stringReportDirectory = System.Configuration.ConfigurationManager.AppSettings["ReportDirectory"].ToString();

                // Arrays are reference types, so the caller's array is kept, not copied; later
                // changes the caller makes to it reach every call.
                stringInfo = stringServiceInfo;

                // The comparison is exact and case-sensitive: "basichttp" counts as another
                // protocol, so stringServiceInfo must then have elements at indexes 5 and 6 or the
                // indexing throws.
                if (stringProtocol != "BasicHttp")
                {
                    //For window authentication purpose
                    objNetworkCredential = new System.Net.NetworkCredential(stringInfo[5], stringInfo[6]);
                }

            }
        catch (Exception objException)
            {
                // The exception is not rethrown, so configuration problems surface only when a
                // later method fails.
                WriteLog(stringInfo, objException);
            }
        
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Full document path: calls GetDocumentReport, then on "SUCCESS" hands over to OpenReports
        /// to fetch and open the file. Returns OpenReports' result ("SUCCESS" or null), "FAILED"
        /// when the service answers with anything else, and null when the call throws; exception
        /// paths set stringStatus to "FAILED " with a trailing space, distinct from the plain
        /// "FAILED" of the service-failure branch.
        /// </summary>
        public string GetDocumenrReports(string[] stringInputs,string[] stringReportSettings,out string stringStatus,out string[] stringOutputResult)
        {
            // Preallocated so the catch can write elements 0 to 2 even when the service call
            // throws before its out value is assigned.
            stringOutputResult = new string[3];
            try
            {
                // A new client per call; the previous one in the field was closed by the previous
                // call's finally.
                objReportservice = new GSReportingService.ReportingServiceClient(stringProtocolConfig, objNetworkCredential);

                // Any result other than exactly "SUCCESS", case and spacing included, takes the
                // failure branch. On success stringOutputResult[0] is the reference passed to the
                // download and [1] the name used for the local file.
                string stringResult = objReportservice.GetDocumentReport (out stringStatus, out stringOutputResult, stringInputs, stringInfo, stringReportSettings);
                if (stringResult == "SUCCESS")
                {
                     // OpenReports overwrites stringStatus and, on success, replaces
                     // stringOutputResult with a fresh array holding only "SUCCESS" in element 0.
                     return OpenReports(stringInputs[0], stringReportSettings, stringInfo, out stringStatus, ref stringOutputResult);
               }
                else
                {
                    stringStatus = "FAILED";
                    // Keeps any error detail the service sent back; only when the array or its
                    // first element is null is a generic message put in element 1, with elements 0
                    // and 2 left null.
                    if (stringOutputResult == null || stringOutputResult[0]==null)
                    {
                        stringOutputResult = new string[3];
                       stringOutputResult[1] = "Could not able to create a report,there is an problem in report creation see log for more details.";
                    }
                     return stringStatus;
                }
            }
            catch(Exception objException)
            {
                // Abort rather than Close because Close on a faulted WCF channel throws; Abort
                // tears the channel down locally and leaves State at Closed.
                if (objReportservice != null)
                {
                    objReportservice.Abort();
                }
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                // Element 0 gets the exception type name, 1 its message and 2 the full text with
                // stack trace, the layout every catch in this class uses.
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                // Null on every exception path, so callers tell success apart by a non-null return
                // or by stringStatus.
                return null;
            }
            finally
            {
                if (objReportservice != null)
                {
                    // After OpenReports or an Abort the client is already Closed, and this check
                    // keeps it from being closed a second time.
                    if (objReportservice.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objReportservice.Close();
                    }
                }

                // Forces a collection of generations 0 and 1 after every call, whatever its
                // outcome.
                GC.Collect(1, GCCollectionMode.Forced);
            }


        }

        /// <summary>
        /// Same service call and failure handling as GetDocumenrReports, but on "SUCCESS" it
        /// returns at once without downloading or opening anything, leaving stringOutputResult as
        /// the service filled it for the caller to use.
        /// </summary>
        public string GetDocumenrReports1(string[] stringInputs, string[] stringReportSettings, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objReportservice = new GSReportingService.ReportingServiceClient(stringProtocolConfig, objNetworkCredential);

                string stringResult = objReportservice.GetDocumentReport(out stringStatus, out stringOutputResult, stringInputs, stringInfo, stringReportSettings);
                if (stringResult == "SUCCESS")
                {
                   // stringStatus here is whatever the service put in its out parameter; this
                   // method does not set it on success.
                   return stringResult;
                }
                else
                {
                    stringStatus = "FAILED";
                    if (stringOutputResult == null || stringOutputResult[0] == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Could not able to create a report,there is an problem in report creation see log for more details.";
                    }
                    return stringStatus;
                }
            }
            catch (Exception objException)
            {
                if (objReportservice != null)
                {
                    objReportservice.Abort();
                }
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objReportservice != null)
                {
                    if (objReportservice.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objReportservice.Close();
                    }
                }

                GC.Collect(1, GCCollectionMode.Forced);
            }


        }

        /// <summary>
        /// Downloads the report the service produced, writes it under a per-user, per-day,
        /// per-second folder and starts a program chosen by stringReportSettings[8]. It expects
        /// stringOutputResult[0] to hold the download reference and [1] the file name. It also
        /// closes or aborts the shared objReportservice, so it must run after a public method has
        /// created that client. The stringInfo parameter hides the field of the same name; callers
        /// pass that field.
        /// </summary>
        string OpenReports(string stringID, string[] stringReportSettings, string[] stringInfo, out string stringStatus, ref string[] stringOutputResult)
        {

            Proxy.FileTransfer.clsFileTransfer objFileTransFer;
            System.IO.Stream objStream;
            // Starts empty so the Win32Exception handler can always build its retry argument; it
            // is assigned before any Process.Start can throw.
            string stringPath = "";
            long longTransferedFileLength;
            // Set only by the Win32Exception retry, which decides from it whether the retry counts
            // as success.
            bool blnReportStatus = false;
            string stringTime = string.Empty;
            try
            {
                //New FileTransfer

                objFileTransFer = new Proxy.FileTransfer.clsFileTransfer();

                //downloading file from server.
                objFileTransFer.FileDownLoad(stringInfo[2], stringInfo[3], stringInfo[4], stringOutputResult[0].ToString(), out longTransferedFileLength, out objStream);
                // The time is read once so the existence check, the folder creation and the file
                // path share the same HHmmss segment. At 14:05:09 with the user id stringInfo[2] =
                // "j doe" the folder is <ReportDirectory>\G8Reports\JDOE\<ddMMyy>\140509\.
                stringTime = System.DateTime.Now.ToString("HHmmss");

                //for checking wheter or not the directory is present.
                if (!System.IO.Directory.Exists(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + System.DateTime.Now.ToString("ddMMyy") + "\\" + stringTime + "\\"))
                {
                    //create with user id\todays date\time
                    System.IO.Directory.CreateDirectory(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + System.DateTime.Now.ToString("ddMMyy") + "\\" + stringTime + "\\");

                }
                //REAL FILE NAME WITH EXTENTION

                stringPath = stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + System.DateTime.Now.ToString("ddMMyy") + "\\" + stringTime + "\\" + GetReportFileName(stringOutputResult[1].ToString());

                //for checking wheter or not the File is present.
                if (System.IO.File.Exists(stringPath))
                {
                    // The FileStream below uses CreateNew, which throws if the file exists, so a
                    // file left by a call in the same second is deleted first.
                    System.IO.File.Delete(stringPath);
                }



                //to copy file to the specified directory
                System.IO.FileStream objFileStream = new System.IO.FileStream(stringPath, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write);

                // using disposes the stream even when a Read throws; the explicit Close inside is
                // followed by a Dispose that has nothing left to do.
                using (objFileStream)
                {
                    int intCount;
                    // 2048-byte chunks: a 5000-byte report is copied by reads of 2048, 2048 and
                    // 904 bytes, and the next read of 0 ends the loop.
                    int intBufferSize = 2048;
                    byte[] bytesBuffer = new byte[intBufferSize];

                    while (true)
                    {
                        // Read may return fewer bytes than asked for before the end, so only
                        // intCount bytes are written each pass; 0 is the only end signal.
                        intCount = objStream.Read(bytesBuffer, 0, intBufferSize);

                        if (intCount == 0)
                        {
                            break;
                        }

                        objFileStream.Write(bytesBuffer, 0, intCount);
                    }
                    objFileStream.Close();

                }

                // Formats are compared after ToUpper, so "Excel" and "EXCEL" both match. A format
                // matching no branch starts nothing, yet the method still reports SUCCESS.
                if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                {

                    // A bare executable name must be resolvable by Windows; if it cannot be
                    // started, Process.Start throws Win32Exception and the handler below retries,
                    // using AcroRd32.exe for this format.
                    System.Diagnostics.Process.Start("Acrobat.exe", "\"" + stringPath + "\"");

                }
                else if (stringReportSettings[8].ToUpper() == "RICHTEXT")
                {
                    System.Diagnostics.Process.Start("wordpad.exe", "\"" + stringPath + "\"");
                }
                else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                {
                    System.Diagnostics.Process.Start("WINWORD.exe", "\"" + stringPath + "\"");
                }
                else if (stringReportSettings[8].ToUpper() == "EXCEL")
                {
                    System.Diagnostics.Process.Start("EXCEL.exe", "\"" + stringPath + "\"");
                }
               else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                {
                    // EXCELRECORD opens with the same program as EXCEL; only the settings value
                    // differs.
                    System.Diagnostics.Process.Start("EXCEL.exe", "\"" + stringPath + "\"");
                }

                // Closed here so the finally sees State Closed and skips its own Close.
                objReportservice.Close();
                stringStatus = "SUCCESS";
                // The fresh array drops the service's file reference and name, so on success
                // callers see only "SUCCESS" in element 0.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringStatus;

                return stringStatus;
            }
            catch (NullReferenceException objException)
            {
                // These specific catches do the same as the final Exception catch; C# requires
                // that catch to stay last, after every more specific type.
                objReportservice.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (ObjectDisposedException objException)
            {
                objReportservice.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (InvalidOperationException objException)
            {
                objReportservice.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (System.ComponentModel.Win32Exception objException)
            {
                // Process.Start raises Win32Exception when the program cannot be started, and the
                // file is already on disk at this point. The launch is retried once, with
                // AcroRd32.exe instead of Acrobat.exe for that format and the same programs for
                // the others.
                try
                {
                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                    {

                        System.Diagnostics.Process.Start("AcroRd32.exe", "\"" + stringPath + "\"");
                    }
                    else if (stringReportSettings[8].ToUpper() == "RICHTEXT")
                    {
                        System.Diagnostics.Process.Start("wordpad.exe", "\"" + stringPath + "\"");
                    }
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                    {
                        System.Diagnostics.Process.Start("WINWORD.exe", "\"" + stringPath + "\"");
                    }
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                    {
                        System.Diagnostics.Process.Start("EXCEL.exe", "\"" + stringPath + "\"");
                    }
                     else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                    {
                        System.Diagnostics.Process.Start("EXCEL.exe", "\"" + stringPath + "\"");
                    }

                    // Reached when the retry started without throwing, including when the format
                    // matches no branch.
                    blnReportStatus = true;



                }
                catch (Exception objExceptionw)
                {
                    blnReportStatus = false;
                    // The retry's own exception is discarded; the original Win32Exception is the
                    // one logged below.
                    objExceptionw = null;
                }

                // Unlike the other catches this one does not Abort; the client is still open here
                // and the finally closes it normally.
                if (!blnReportStatus)
                {
                    WriteLog(stringInfo, objException);

                    stringStatus = "FAILED ";
                    // A new array replaces the service output. RICHTEXT has no message branch, so
                    // for it element 1 stays null.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = objException.GetType().FullName.ToString();



                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                    {
                        stringOutputResult[1] = "Acrobat Reader not installed";
                    }
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                    {
                        stringOutputResult[1] = "Ms Word not installed";
                    }
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                    {
                        stringOutputResult[1] = "Ms Excel not installed";
                    }
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                    {
                        stringOutputResult[1] = "Ms Excel not installed";
                    }

                    stringOutputResult[2] = objException.ToString();
                }
                else
                {
                    // The retry worked, so stringStatus and the output array match the normal
                    // success path.
                    stringStatus = "SUCCESS";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringStatus;
                }
                objException = null;
                // Null is returned on both outcomes, so callers must read stringStatus to tell a
                // successful retry from a failure.
                return null;
            }
            catch (System.ComponentModel.LicenseException objException)
            {
                objReportservice.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.IO.FileNotFoundException objException)
            {
                objReportservice.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                // The catch-all also receives the ArgumentException from GetReportFileName,
                // IndexOutOfRangeException from a short settings or info array, and IO errors from
                // creating the folder or the file.
                objReportservice.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                // On success the client was closed above, and Abort closed it on most failures;
                // only the Win32Exception path still reaches here with it open.
                if (objReportservice != null)
                {
                    if (objReportservice.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objReportservice.Close();
                    }
                }
                // The public caller's finally collects again, so one request forces two
                // collections.
                GC.Collect(1, GCCollectionMode.Forced);

            }


        }

        /// <summary>
        /// Keeps only the last path segment of the server-supplied name, so the report is written
        /// directly into the per-call folder. Spaces are removed and '/' becomes '\\' so both
        /// separators count: "out/Q1 Sales.pdf" becomes "out\Q1Sales.pdf" and then "Q1Sales.pdf". A
        /// name ending in a separator, such as "reports/", yields an empty result. A null name
        /// never arrives here, because the caller's ToString on a null element throws first.
        /// </summary>
        static string GetReportFileName(string stringFileName)
        {
            string stringName = System.IO.Path.GetFileName(stringFileName.Replace(" ", "").Replace('/', '\\'));
            // The Trim check rejects names made only of dots, such as "." and "..", which name
            // directories rather than files; "..." is rejected too.
            if (string.IsNullOrEmpty(stringName) || stringName.Trim('.').Length == 0)
            {
                // Thrown inside the caller's try, so it becomes a "FAILED " result through the
                // general Exception catch rather than reaching the public method's caller.
                throw new ArgumentException("Invalid report file name.");
            }
            return stringName;
        }

         /// <summary>
         /// Same steps as OpenReports, with the extra format "REPORTING TOOL" (with a space), which
         /// opens in Excel. The Win32Exception retry below also tries Excel for that format.
         /// </summary>
         string OpenReportingToolReports(string stringID, string[] stringReportSettings, string[] stringInfo, out string stringStatus, ref string[] stringOutputResult)
        {

            // Matches OpenReports step for step. Here stringOutputResult comes from the real-time
            // service operations, again with the download reference in element 0 and the file name
            // in element 1.
            Proxy.FileTransfer.clsFileTransfer objFileTransFer;
            System.IO.Stream objStream;
            string stringPath = "";
            long longTransferedFileLength;
            bool blnReportStatus = false;
            string stringTime = string.Empty;
            try
            {
                //New FileTransfer

                objFileTransFer = new Proxy.FileTransfer.clsFileTransfer();

                //downloading file from server.
                objFileTransFer.FileDownLoad(stringInfo[2], stringInfo[3], stringInfo[4], stringOutputResult[0].ToString(), out longTransferedFileLength, out objStream);
                stringTime = System.DateTime.Now.ToString("HHmmss");

                //for checking wheter or not the directory is present.
                if (!System.IO.Directory.Exists(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + System.DateTime.Now.ToString("ddMMyy") + "\\" + stringTime + "\\"))
                {
                    //create with user id\todays date\time
                    System.IO.Directory.CreateDirectory(stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + System.DateTime.Now.ToString("ddMMyy") + "\\" + stringTime + "\\");

                }
                //REAL FILE NAME WITH EXTENTION

                stringPath = stringReportDirectory + "\\G8Reports\\" + stringInfo[2].ToUpper().Replace(" ", "") + "\\" + System.DateTime.Now.ToString("ddMMyy") + "\\" + stringTime + "\\" + GetReportFileName(stringOutputResult[1].ToString());

                //for checking wheter or not the File is present.
                if (System.IO.File.Exists(stringPath))
                {
                    // Deleted first because CreateNew below throws if the file already exists.
                    System.IO.File.Delete(stringPath);
                }



                //to copy file to the specified directory
                System.IO.FileStream objFileStream = new System.IO.FileStream(stringPath, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write);

                using (objFileStream)
                {
                    int intCount;
                    int intBufferSize = 2048;
                    byte[] bytesBuffer = new byte[intBufferSize];

                    while (true)
                    {
                        intCount = objStream.Read(bytesBuffer, 0, intBufferSize);

                        if (intCount == 0)
                        {
                            break;
                        }

                        objFileStream.Write(bytesBuffer, 0, intCount);
                    }
                    objFileStream.Close();

                }

                // The only difference from OpenReports is the extra "REPORTING TOOL" branch, both
                // here and in the retry and message lists below.
                if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                {

                    System.Diagnostics.Process.Start("Acrobat.exe", "\"" + stringPath + "\"");

                }
                else if (stringReportSettings[8].ToUpper() == "RICHTEXT")
                {
                    System.Diagnostics.Process.Start("wordpad.exe", "\"" + stringPath + "\"");
                }
                else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                {
                    System.Diagnostics.Process.Start("WINWORD.exe", "\"" + stringPath + "\"");
                }
                else if (stringReportSettings[8].ToUpper() == "REPORTING TOOL")
                {
                    // ToUpper keeps the space, so only a value written with that space matches;
                    // the real-time callers supply this value when their parameter array is null.
                    System.Diagnostics.Process.Start("EXCEL.exe", "\"" + stringPath + "\"");
                }
                else if (stringReportSettings[8].ToUpper() == "EXCEL")
                {
                    System.Diagnostics.Process.Start("EXCEL.exe", "\"" + stringPath + "\"");
                }
                else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                {
                    System.Diagnostics.Process.Start("EXCEL.exe", "\"" + stringPath + "\"");
                }

                // Closed here so the finally skips its own Close on success.
                objReportservice.Close();
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringStatus;

                return stringStatus;
            }
            catch (NullReferenceException objException)
            {
                objReportservice.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (ObjectDisposedException objException)
            {
                objReportservice.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (InvalidOperationException objException)
            {
                objReportservice.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (System.ComponentModel.Win32Exception objException)
            {
                // Same single retry as in OpenReports, and "REPORTING TOOL" again maps to Excel.
                try
                {
                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                    {

                        System.Diagnostics.Process.Start("AcroRd32.exe", "\"" + stringPath + "\"");
                    }
                    else if (stringReportSettings[8].ToUpper() == "RICHTEXT")
                    {
                        System.Diagnostics.Process.Start("wordpad.exe", "\"" + stringPath + "\"");
                    }
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                    {
                        System.Diagnostics.Process.Start("WINWORD.exe", "\"" + stringPath + "\"");
                    }
                    else if (stringReportSettings[8].ToUpper() == "REPORTING TOOL")
                    {
                        System.Diagnostics.Process.Start("EXCEL.exe", "\"" + stringPath + "\"");
                    }
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                    {
                        System.Diagnostics.Process.Start("EXCEL.exe", "\"" + stringPath + "\"");
                    }
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                    {
                        System.Diagnostics.Process.Start("EXCEL.exe", "\"" + stringPath + "\"");
                    }

                    blnReportStatus = true;



                }
                catch (Exception objExceptionw)
                {
                    blnReportStatus = false;
                    objExceptionw = null;
                }

                if (!blnReportStatus)
                {
                    // Logs the original Win32Exception; the retry's exception has been discarded.
                    WriteLog(stringInfo, objException);

                    stringStatus = "FAILED ";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = objException.GetType().FullName.ToString();



                    if (stringReportSettings[8].ToUpper() == "PORTALBLEDOCFORMAT")
                    {
                        stringOutputResult[1] = "Acrobat Reader not installed";
                    }
                    else if (stringReportSettings[8].ToUpper() == "WORDFORWINDOW")
                    {
                        stringOutputResult[1] = "Ms Word not installed";
                    }
                    else if (stringReportSettings[8].ToUpper() == "REPORTING TOOL")
                    {
                        // "REPORTING TOOL" gets the same missing-Excel message as EXCEL and
                        // EXCELRECORD.
                        stringOutputResult[1] = "Ms Excel not installed";
                    }
                    else if (stringReportSettings[8].ToUpper() == "EXCEL")
                    {
                        stringOutputResult[1] = "Ms Excel not installed";
                    }
                    else if (stringReportSettings[8].ToUpper() == "EXCELRECORD")
                    {
                        stringOutputResult[1] = "Ms Excel not installed";
                    }

                    stringOutputResult[2] = objException.ToString();
                }
                else
                {
                    stringStatus = "SUCCESS";
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringStatus;
                }
                objException = null;
                // Null on both outcomes; stringStatus tells the real-time caller whether the retry
                // worked.
                return null;
            }
            catch (System.ComponentModel.LicenseException objException)
            {
                objReportservice.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            catch (System.IO.FileNotFoundException objException)
            {
                objReportservice.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            catch (Exception objException)
            {
                // The catch-all also receives GetReportFileName's ArgumentException and IO errors
                // from the copy.
                objReportservice.Abort();
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();

                return null;
            }
            finally
            {
                // Only the Win32Exception path leaves the client open for this Close.
                if (objReportservice != null)
                {
                    if (objReportservice.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objReportservice.Close();
                    }
                }
                GC.Collect(1, GCCollectionMode.Forced);

            }


        }

        #region REAL TIME REPORTING TOOL

        /// <summary>
        /// Real-time report: sends the user-settings DataSet and the three string arrays to
        /// GetRTReport, then on "SUCCESS" fetches and opens the result through
        /// OpenReportingToolReports. Return values and status strings follow GetDocumenrReports.
        /// </summary>
        public string GetRTReportsR1V1(System.Data.DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, out string stringStatus, out string[] stringOutputResult)
        {
            // Preallocated so the status and output are assigned even if the service call throws
            // first.
            stringOutputResult = new string[3];
            try
            {
                objReportservice = new GSReportingService.ReportingServiceClient(stringProtocolConfig, objNetworkCredential);

                string stringResult = objReportservice.GetRTReport(out stringStatus, out stringOutputResult,objDataSetUserSettings, stringArguments, stringReportParameter, stringSettings,stringInfo);

                if (stringResult == "SUCCESS")
                {
                    // A null parameter array becomes a nine-element one whose index 8, the only
                    // element OpenReportingToolReports reads, is "REPORTING TOOL", so the file
                    // opens in Excel. A non-null array with a null element 8 instead throws on
                    // ToUpper and ends as "FAILED ".
                    if (stringReportParameter == null)
                    {
                        stringReportParameter = new string[9];
                        stringReportParameter[8] = "REPORTING TOOL";
                    }
                    // stringID is passed as null; the file reference comes from
                    // stringOutputResult.
                    return OpenReportingToolReports(null, stringReportParameter, stringInfo, out stringStatus, ref stringOutputResult);

                    
                }
                else
                {
                    stringStatus = "FAILED";

                    // This checks only for a null array, not a null [0].
                    if (stringOutputResult == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Could not able to create a report,there is a problem in report creation see log for more details.";
                    }
                   return stringStatus;
                }
            }
            catch (Exception objException)
            {
                if (objReportservice != null)
                {
                    objReportservice.Abort();
                }
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                // A fresh array is written rather than whichever array the out parameter holds at
                // the moment of failure.
                stringOutputResult = new string[3];
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objReportservice != null)
                {
                    if (objReportservice.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objReportservice.Close();
                    }
                }

                GC.Collect(1, GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Same flow as GetRTReportsR1V1, including the default "REPORTING TOOL" parameters and the
        /// download; only the service operation called differs.
        /// </summary>
        public string GetRTReportsR2V1(System.Data.DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, out string stringStatus, out string[] stringOutputResult)
        {
            
            stringOutputResult = new string[3];
            
            try
            {
                objReportservice = new GSReportingService.ReportingServiceClient(stringProtocolConfig, objNetworkCredential);

               // GetRTReportR2V1 fills stringStatus and stringOutputResult; on "SUCCESS" element 0
               // must be the download reference and element 1 the file name.
               string stringResult = objReportservice.GetRTReportR2V1 (out stringStatus, out stringOutputResult,objDataSetUserSettings, stringArguments, stringReportParameter, stringSettings,stringInfo);

                if (stringResult == "SUCCESS")
                {
                    if (stringReportParameter == null)
                    {
                        stringReportParameter = new string[9];
                        stringReportParameter[8] = "REPORTING TOOL";
                    }
                    return OpenReportingToolReports(null, stringReportParameter, stringInfo, out stringStatus, ref stringOutputResult);
                }
                else
                {
                    stringStatus = "FAILED";
                    if (stringOutputResult == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Could not able to create a report,there is a problem in report creation see log for more details.";
                    }
                    return stringStatus;
                }
            }
            catch (Exception objException)
            {
                if (objReportservice != null)
                {
                    objReportservice.Abort();
                }
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult = new string[3];
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objReportservice != null)
                {
                    if (objReportservice.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objReportservice.Close();
                    }
                }

                GC.Collect(1, GCCollectionMode.Forced);
            }


        }

        /// <summary>
        /// Same flow as GetRTReportsR1V1, except that the service operation is
        /// GetRTReport_ExcelEdit and stringEdit is forwarded to it unchanged; this class does not
        /// read stringEdit itself.
        /// </summary>
        public string GetRTReports_ExcelEdit(System.Data.DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, string stringEdit, out string stringStatus, out string[] stringOutputResult)
        {

            stringOutputResult = new string[3];

            try
            {
                objReportservice = new GSReportingService.ReportingServiceClient(stringProtocolConfig, objNetworkCredential);

                // The service's out values replace the preallocated array, so on the failure
                // branch stringOutputResult is whatever the service sent unless it is null.
                string stringResult = objReportservice.GetRTReport_ExcelEdit(out stringStatus, out stringOutputResult, objDataSetUserSettings, stringArguments, stringReportParameter, stringSettings, stringEdit, stringInfo);

                if (stringResult == "SUCCESS")
                {
                    if (stringReportParameter == null)
                    {
                        stringReportParameter = new string[9];
                        stringReportParameter[8] = "REPORTING TOOL";
                    }
                    return OpenReportingToolReports(null, stringReportParameter, stringInfo, out stringStatus, ref stringOutputResult);
                }
                else
                {
                    stringStatus = "FAILED";
                    if (stringOutputResult == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Could not able to create a report,there is a problem in report creation see log for more details.";
                    }
                    return stringStatus;
                }
            }
            catch (Exception objException)
            {
                if (objReportservice != null)
                {
                    objReportservice.Abort();
                }
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult = new string[3];
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                if (objReportservice != null)
                {
                    if (objReportservice.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objReportservice.Close();
                    }
                }

                GC.Collect(1, GCCollectionMode.Forced);
            }


        }

        /// <summary>
        /// Calls the same GetRTReport operation as GetRTReportsR1V1, but on "SUCCESS" returns at
        /// once without downloading or opening the file, leaving the service's output array for the
        /// caller.
        /// </summary>
        public string GetRTReportsPortalR1V1(System.Data.DataSet objDataSetUserSettings, string[] stringArguments, string[] stringReportParameter, string[] stringSettings, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objReportservice = new GSReportingService.ReportingServiceClient(stringProtocolConfig, objNetworkCredential);

                string stringResult = objReportservice.GetRTReport(out stringStatus, out stringOutputResult, objDataSetUserSettings, stringArguments, stringReportParameter, stringSettings, stringInfo);

                if (stringResult == "SUCCESS")
                {
                    if (stringReportParameter == null)
                    {
                        stringReportParameter = new string[9];
                        stringReportParameter[8] = "REPORTING TOOL";
                    }

                    // The return is "SUCCESS", and stringStatus holds the service's own out value.
                    return stringResult;
                }
                else
                {
                    stringStatus = "FAILED";
                    if (stringOutputResult == null)
                    {
                        stringOutputResult = new string[3];
                        stringOutputResult[1] = "Could not able to create a report,there is a problem in report creation see log for more details.";
                    }
                    return stringStatus;
                }
            }
            catch (Exception objException)
            {
                if (objReportservice != null)
                {
                    objReportservice.Abort();
                }
                WriteLog(stringInfo, objException);

                stringStatus = "FAILED ";
                stringOutputResult = new string[3];
                stringOutputResult[0] = objException.GetType().FullName.ToString();
                stringOutputResult[1] = objException.Message.ToString();
                stringOutputResult[2] = objException.ToString();
                return null;
            }
            finally
            {
                // No helper closed the client on this path, so this Close is what ends the session
                // after a successful call.
                if (objReportservice != null)
                {
                    if (objReportservice.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objReportservice.Close();
                    }
                }

                GC.Collect(1, GCCollectionMode.Forced);
            }
        }
        #endregion
        #endregion
    }

}
