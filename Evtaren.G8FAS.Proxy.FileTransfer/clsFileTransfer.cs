/*
 * Wraps the generated file transfer service client in upload, download, list and delete calls for
 * the current Windows user and machine. Each public method follows the same path: create a client,
 * make one service call, and Close the client on success. On any exception it Aborts the client if
 * one was made, logs through the inherited WriteLog and swallows the exception. Failures therefore
 * show up only as log records, as a null or zero result in FileDownLoad and ListFiles, or as no
 * visible effect in the void methods. The user, computer and domain fields are shared state, and
 * several methods overwrite them before or during a call.
 */
namespace Evtaren.G8FAS.Proxy.FileTransfer {
    using System;
    using System.IO;
    using System.Net;
    using System.Security.Principal;
    using System.Windows.Forms;
    using System.Configuration;
    using Evtaren.G8FAS.ExceptionUtility;
    using Evtaren.G8FAS.Proxy.FileTransfer.GSFileTransfer;

    public class clsFileTransfer : clsExceptionManager
    {
        /// <summary>
        /// Only GetServerAccessability assigns this field; each public method declares its own
        /// local client of the same name, which hides it.
        /// </summary>
        FileTransferServiceClient objFileTransferService;
        string user = string.Empty;
        string computer = string.Empty;
        string domain = string.Empty;
        /// <summary>
        /// Seeds user, computer and domain from the logged-on Windows session, so the two-argument
        /// Download sends these values unless another method has changed them first.
        /// </summary>
        public clsFileTransfer()
        {
            user = SystemInformation.UserName.ToString();
            computer = SystemInformation.ComputerName.ToString();
            domain = SystemInformation.UserDomainName.ToString();
        }
        ~clsFileTransfer()
        {
            System.GC.Collect();
        }

        /// <summary>
        /// On success the caller receives the open response stream and must read and dispose it. On
        /// failure length is 0 and fileStream is null, and nothing is thrown.
        /// </summary>
        public void FileDownLoad(string userID, string password, string authenticationType, string filename, out long length, out Stream fileStream)
        {
            
            FileTransferServiceClient objFileTransferService = null;

            try
            {
                // The computer and domain fields are passed by ref and take whatever the
                // response returns.
                objFileTransferService = new FileTransferServiceClient();
                objFileTransferService.DownloadReportFile(ref filename, ref computer, ref domain, ref userID, out length, out fileStream);
                objFileTransferService.Close();

            }
            catch (Exception e)
            {
                // The client is null if its constructor threw; Abort is used instead of Close
                // because a faulted channel cannot be closed cleanly.
                if (objFileTransferService != null)
                {
                    objFileTransferService.Abort();
                }
                length = 0;
                e.ToString();
                fileStream = null;
                WriteLog(userID, SystemInformation.ComputerName.ToString(), SystemInformation.UserDomainName.ToString(), "clsAlriTiaFileTransfer", "FileDownLoad", e);
            }

        }

        /// <summary>
        /// Always returns Impersonation, the level GetServerAccessability assigns to the Windows
        /// client credentials.
        /// </summary>
        private TokenImpersonationLevel GetImpersonationLevel()
        {
            return TokenImpersonationLevel.Impersonation;
        }

        public void ExportintoServer(string userID, string password, string authenticationType, string filename, string directory)
        {
            FileTransferServiceClient objFileTransferService = null;

            try
            {
                // These fields are updated here so the upload sends the caller's userID alongside
                // the current machine and domain names, and later calls on this instance see the
                // same values.
                user = userID;
                computer = SystemInformation.ComputerName.ToString();
                domain = SystemInformation.UserDomainName.ToString();
                // FileInfo supplies the bare file name, without its folder, and the byte length
                // sent in the message headers; directory tells the service where to place it.
                FileInfo fileInfo = new FileInfo(filename);
                objFileTransferService = new FileTransferServiceClient();
                // If filename does not exist, opening it throws after the client is created, so
                // the catch Aborts that client. Close runs inside the using block, so the client
                // is closed before the local file stream is released.
                using (FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read))
                {
                    objFileTransferService.UploadFileIntoServer(fileInfo.Name, directory, fileInfo.Length, computer, domain, user, fileStream); ;

                    objFileTransferService.Close();
                }
            }
            catch (Exception e)
            {
                if (objFileTransferService != null)
                {
                    objFileTransferService.Abort();
                }
                WriteLog(userID, SystemInformation.ComputerName.ToString(), SystemInformation.UserDomainName.ToString(), "clsAlriTiaFileTransfer", "ExportintoServer", e);
                e.ToString();
                e = null;
            }
        }

        /// <summary>
        /// Same flow as ExportintoServer, but it calls the picture upload operation instead.
        /// </summary>
        public void ExportPictureintoServer(string userID, string password, string authenticationType, string filename, string directory)
        {
            FileTransferServiceClient objFileTransferService = null;

            try
            {
                user = userID;
                computer = SystemInformation.ComputerName.ToString();
                domain = SystemInformation.UserDomainName.ToString();
                FileInfo fileInfo = new FileInfo(filename);
                objFileTransferService = new FileTransferServiceClient();
                using (FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read))
                {
                    objFileTransferService.UploadPictureIntoServer(fileInfo.Name, directory, fileInfo.Length, computer, domain, user, fileStream); ;

                    objFileTransferService.Close();
                }
            }
            catch (Exception e)
            {
                if (objFileTransferService != null)
                {
                    objFileTransferService.Abort();
                }
                WriteLog(userID, SystemInformation.ComputerName.ToString(), SystemInformation.UserDomainName.ToString(), "clsAlriTiaFileTransfer", "ExportintoServer", e);
                e.ToString();
                e = null;
            }
        }

        public void DownloadFromServer(string userID, string password, string authenticationType, string filename, string filepath)
        {
            FileTransferServiceClient objFileTransferService = null;
            try
            {
                computer = SystemInformation.ComputerName.ToString();
                domain = SystemInformation.UserDomainName.ToString();
                Stream stream;
                long length;
                objFileTransferService = new FileTransferServiceClient();
                // filename, computer, domain and userID are passed by ref, so after this call they
                // hold whatever the response returned; the catch logs that returned userID.
                objFileTransferService.DownloadFileFromServer(ref filename, ref computer, ref domain, ref userID, out length, out stream);


                // FileMode.CreateNew throws if the target exists, so any existing file is deleted
                // first and the download replaces it.
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }

                using (var fs = new FileStream(filepath, FileMode.CreateNew, FileAccess.Write))
                {
                    const int size = 2048;
                    var bytes = new byte[size];
                    // Copies in 2048-byte chunks until Read returns 0. For example, a 5000-byte
                    // stream gives reads of 2048, 2048 and 904 bytes, then 0, which ends the loop.
                    while (true)
                    {
                        int count = stream.Read(bytes, 0, size);
                        if (count == 0)
                        {
                            break;
                        }
                        fs.Write(bytes, 0, count);
                    }
                    fs.Close();
                }
                objFileTransferService.Close();

            }
            catch (Exception e)
            {
                if (objFileTransferService != null)
                {
                    objFileTransferService.Abort();
                }
               
                WriteLog(userID, SystemInformation.ComputerName.ToString(), SystemInformation.UserDomainName.ToString(), "clsAlriTiaFileTransfer", "DownloadFromServer", e);
                e.ToString();
                e = null;

            }
        }

        /// <summary>
        /// Unlike DownloadFromServer, this does not delete an existing file at filepath first, so
        /// CreateNew throws IOException in that case; the catch logs it and nothing is written.
        /// </summary>
        public void Download(string userID, string password, string authenticationType, string filename, string filepath)
        {
            FileTransferServiceClient objFileTransferService = null;

            try
            {
                computer = SystemInformation.ComputerName.ToString();
                domain = SystemInformation.UserDomainName.ToString();                
                Stream stream;
                long length;
                objFileTransferService = new FileTransferServiceClient();
                objFileTransferService.DownloadReportFile(ref filename, ref computer, ref domain, ref userID, out length, out stream);

                using (var fs = new FileStream(filepath, FileMode.CreateNew, FileAccess.Write))
                {
                    const int size = 2048;
                    var bytes = new byte[size];
                    while (true)
                    {
                        int count = stream.Read(bytes, 0, size);
                        if (count == 0)
                        {
                            break;
                        }
                        fs.Write(bytes, 0, count);
                    }
                    fs.Close();
                }
                objFileTransferService.Close();

            }
            catch (Exception e)
            {
                if (objFileTransferService != null)
                {
                    objFileTransferService.Abort();
                }
                WriteLog(userID, SystemInformation.ComputerName.ToString(), SystemInformation.UserDomainName.ToString(), "clsAlriTiaFileTransfer", "Download", e);
                e.ToString();
                e = null;
               
            }
        }

        /// <summary>
        /// Machine and domain names are read directly from SystemInformation, so the user, computer
        /// and domain fields are left unchanged.
        /// </summary>
        public void DeleteFiles(string userID, string password, string authenticationType, string DirectoryName, string FileName)
        {
            FileTransferServiceClient objFileTransferService = null;
            try
            {
                objFileTransferService
                = new FileTransferServiceClient();

              objFileTransferService.DeleteFiles(DirectoryName,FileName,userID,SystemInformation.ComputerName,SystemInformation.UserDomainName);
              objFileTransferService.Close();
            }
            catch (Exception e)
            {
                if (objFileTransferService != null)
                {
                    objFileTransferService.Abort();
                }
                WriteLog(userID, SystemInformation.ComputerName.ToString(), SystemInformation.UserDomainName.ToString(), "clsAlriTiaFileTransfer", "DeleteFiles", e);
                e.ToString();
                e = null;
              
           
            }
        }

      
        /// <summary>
        /// Returns whatever array the service sends, or null after any failure, so callers must
        /// check for null before using the names.
        /// </summary>
        public string[] ListFiles(string userID, string password, string authenticationType, string DirectoryName)
        {
            FileTransferServiceClient objFileTransferService = null;

            try
            {
                string[] stringFileNames;

                objFileTransferService = new FileTransferServiceClient();

                stringFileNames = objFileTransferService.ListFiles(DirectoryName, userID, SystemInformation.ComputerName, SystemInformation.UserDomainName);
                objFileTransferService.Close();
                return stringFileNames;

               
            }
            catch (Exception e)
            {
                if (objFileTransferService != null)
                {
                    objFileTransferService.Abort();
                }
                WriteLog(userID, SystemInformation.ComputerName.ToString(), SystemInformation.UserDomainName.ToString(), "clsAlriTiaFileTransfer", "ListFiles", e);
                e.ToString();
                e = null;

                return null;
            }
        }



        /// <summary>
        /// Sends the user, computer and domain fields by ref, so they are overwritten with the
        /// response values and later calls on this instance send those instead.
        /// </summary>
        public void Download(string filename, string filepath)
        {
            FileTransferServiceClient objFileTransferService = null;

            try
            {
                // The request path is relative to the service's own root; for example, filename
                // "a.pdf" becomes G8WmsBIReports\a.pdf.
                string fileUri = "G8WmsBIReports\\" + filename;

                Stream stream;
                long length;
                objFileTransferService = new FileTransferServiceClient();
                objFileTransferService.DownloadFile(ref fileUri, ref computer, ref domain, ref user, out length, out stream);

                // This makes sure the report folder under the ReportDirectory setting exists; the
                // file itself is written to filepath, which the caller supplies separately. A
                // missing ReportDirectory key throws here and the failure is logged.
                if (!Directory.Exists(ConfigurationManager.AppSettings["ReportDirectory"].ToString() + "\\G8WmsBIReports\\"))
                {
                    Directory.CreateDirectory(ConfigurationManager.AppSettings["ReportDirectory"].ToString() + "\\G8WmsBIReports\\");
                }

                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }

                using (var fs = new FileStream(filepath, FileMode.CreateNew, FileAccess.Write))
                {
                    const int size = 2048;
                    var bytes = new byte[size];
                    while (true)
                    {
                        int count = stream.Read(bytes, 0, size);
                        if (count == 0)
                        {
                            break;
                        }
                        fs.Write(bytes, 0, count);
                    }
                    fs.Close();
                }
                objFileTransferService.Close();

            }
            catch (Exception e)
            {
                if (objFileTransferService != null)
                {
                    objFileTransferService.Abort();
                }
                // Logs SystemInformation.UserName rather than the user field, because the download
                // above may have replaced that field with the response value.
                WriteLog(SystemInformation.UserName.ToString(), SystemInformation.ComputerName.ToString(), SystemInformation.UserDomainName.ToString(), "clsAlriTiaFileTransfer", "Download", e);
                e.ToString();
                e = null;       
            }
        }

        /// <summary>
        /// Sets the shared identity fields according to authenticationType. "LOCAL" creates a new
        /// field client and gives it the userID/password Windows credential at Impersonation level.
        /// "BOTH" sets the same credential on the existing field client and falls back to the
        /// upper-cased Windows user name when userID is null. Any other value only sets the fields
        /// from the current session, with the user name upper-cased.
        /// </summary>
        private void GetServerAccessability(string userID, string password, string authenticationType)
        {
            if (authenticationType == "LOCAL")
            {
                System.Net.NetworkCredential objNetworkCredential = new System.Net.NetworkCredential(userID, password);
                this.objFileTransferService = new FileTransferServiceClient();
                this.objFileTransferService.ClientCredentials.Windows.AllowedImpersonationLevel = this.GetImpersonationLevel();
                this.objFileTransferService.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
                user = userID;
                computer = SystemInformation.ComputerName.ToString();
                domain = SystemInformation.UserDomainName.ToString();
            }
            else if (authenticationType == "BOTH")
            {
                System.Net.NetworkCredential objNetworkCredential = new System.Net.NetworkCredential(userID, password);
                this.objFileTransferService.ClientCredentials.Windows.AllowedImpersonationLevel = this.GetImpersonationLevel();
                this.objFileTransferService.ClientCredentials.Windows.ClientCredential = objNetworkCredential;
                if (userID != null)
                {
                    user = userID;
                }
                else
                {
                    user = SystemInformation.UserName.ToString().ToUpper();
                }
                computer = SystemInformation.ComputerName.ToString();
                domain = SystemInformation.UserDomainName.ToString();
            }
            else
            {
                user = SystemInformation.UserName.ToString().ToUpper();
                computer = SystemInformation.ComputerName.ToString();
                domain = SystemInformation.UserDomainName.ToString();
            }
        }
          
       

        
        
    }
}
