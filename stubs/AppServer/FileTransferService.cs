// Stand-in for the application server, which is not part of this project: the operations of
// GSFileTransfer.IFileTransferService (Evtaren.G8FAS.Proxy.FileTransfer) that the program calls, with the contract's
// names, actions and message contracts. Files live under the stand-in's FilesFolder.
using System.IO;
using System.Linq;
using System.ServiceModel;

namespace Stubs.AppServer
{
    [MessageContract(WrapperName="RemoteFileInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class RemoteFileInfo
    {
        [MessageHeader(Namespace="http://tempuri.org/")] public string FileName;
        [MessageHeader(Namespace="http://tempuri.org/")] public string FolderName;
        [MessageHeader(Namespace="http://tempuri.org/")] public long Length;
        [MessageHeader(Namespace="http://tempuri.org/")] public string computer;
        [MessageHeader(Namespace="http://tempuri.org/")] public string domain;
        [MessageHeader(Namespace="http://tempuri.org/")] public string user;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public Stream FileByteStream;
    }

    [MessageContract(WrapperName="DownloadRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DownloadRequest
    {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public string FileName;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)] public string computer;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=2)] public string domain;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=3)] public string user;
    }

    [MessageContract(IsWrapped=false)] public class UploadFileIntoServerResponse { }
    [MessageContract(IsWrapped=false)] public class UploadPictureIntoServerResponse { }

    [ServiceContract]
    public interface IFileTransferService
    {
        [OperationContract(Action="http://tempuri.org/IFileTransferService/DownloadReportFile", ReplyAction="http://tempuri.org/IFileTransferService/DownloadReportFileResponse")]
        RemoteFileInfo DownloadReportFile(DownloadRequest request);
        [OperationContract(Action="http://tempuri.org/IFileTransferService/UploadFileIntoServer", ReplyAction="http://tempuri.org/IFileTransferService/UploadFileIntoServerResponse")]
        UploadFileIntoServerResponse UploadFileIntoServer(RemoteFileInfo request);
        [OperationContract(Action="http://tempuri.org/IFileTransferService/UploadPictureIntoServer", ReplyAction="http://tempuri.org/IFileTransferService/UploadPictureIntoServerResponse")]
        UploadPictureIntoServerResponse UploadPictureIntoServer(RemoteFileInfo request);
        [OperationContract(Action="http://tempuri.org/IFileTransferService/DownloadFileFromServer", ReplyAction="http://tempuri.org/IFileTransferService/DownloadFileFromServerResponse")]
        RemoteFileInfo DownloadFileFromServer(DownloadRequest request);
        [OperationContract(Action="http://tempuri.org/IFileTransferService/ListFiles", ReplyAction="http://tempuri.org/IFileTransferService/ListFilesResponse")]
        string[] ListFiles(string DirectoryName, string userId, string computer, string domain);
        [OperationContract(Action="http://tempuri.org/IFileTransferService/DeleteFiles", ReplyAction="http://tempuri.org/IFileTransferService/DeleteFilesResponse")]
        void DeleteFiles(string DirectoryName, string FileName, string userId, string computer, string domain);
    }

    public class FileTransferService : IFileTransferService
    {
        // a report or export that an operation wrote ("Reports\<file>")
        public RemoteFileInfo DownloadReportFile(DownloadRequest request)
        {
            return DownloadFileFromServer(request);
        }

        // an attachment: "<record id>\<file>"
        public RemoteFileInfo DownloadFileFromServer(DownloadRequest request)
        {
            byte[] content = File.ReadAllBytes(Data.FilePath(request.FileName));
            return new RemoteFileInfo { FileName = request.FileName, Length = content.Length, computer = request.computer, domain = request.domain, user = request.user, FileByteStream = new MemoryStream(content) };
        }

        // stored as "<FolderName>\<FileName>"
        public UploadFileIntoServerResponse UploadFileIntoServer(RemoteFileInfo request)
        {
            Directory.CreateDirectory(Data.FilePath(request.FolderName));
            using (FileStream file = File.Create(Path.Combine(Data.FilePath(request.FolderName), request.FileName)))
            {
                request.FileByteStream.CopyTo(file);
            }
            return new UploadFileIntoServerResponse();
        }

        public UploadPictureIntoServerResponse UploadPictureIntoServer(RemoteFileInfo request)
        {
            UploadFileIntoServer(request);
            return new UploadPictureIntoServerResponse();
        }

        // the names of the files of a folder; none when it does not exist
        public string[] ListFiles(string DirectoryName, string userId, string computer, string domain)
        {
            string folder = Data.FilePath(DirectoryName);
            return Directory.Exists(folder) ? Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray() : new string[0];
        }

        public void DeleteFiles(string DirectoryName, string FileName, string userId, string computer, string domain)
        {
            File.Delete(Path.Combine(Data.FilePath(DirectoryName), FileName));
        }
    }
}
