namespace Evtaren.G8FAS.Proxy.FileTransfer.GSFileTransfer {
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoteFileInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class RemoteFileInfo {
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string FileName;
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string FolderName;
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public long Length;
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string computer;
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string domain;
        
        /// <remarks/>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.IO.Stream FileByteStream;
        
        /// <remarks/>
        public RemoteFileInfo() {
        }
        
        /// <remarks/>
        public RemoteFileInfo(string FileName, string FolderName, long Length, string computer, string domain, string user, System.IO.Stream FileByteStream) {
            this.FileName = FileName;
            this.FolderName = FolderName;
            this.Length = Length;
            this.computer = computer;
            this.domain = domain;
            this.user = user;
            this.FileByteStream = FileByteStream;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFileResponse {
        
        /// <remarks/>
        public UploadFileResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DownloadRequest", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DownloadRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string FileName;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string computer;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string domain;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string user;
        
        /// <remarks/>
        public DownloadRequest() {
        }
        
        /// <remarks/>
        public DownloadRequest(string FileName, string computer, string domain, string user) {
            this.FileName = FileName;
            this.computer = computer;
            this.domain = domain;
            this.user = user;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadFileIntoServerResponse {
        
        /// <remarks/>
        public UploadFileIntoServerResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UploadPictureIntoServerResponse {
        
        /// <remarks/>
        public UploadPictureIntoServerResponse() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GSFileTransfer.IFileTransferService")]
    public interface IFileTransferService {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/UploadFile", ReplyAction="http://tempuri.org/IFileTransferService/UploadFileResponse")]
        UploadFileResponse UploadFile(RemoteFileInfo request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadFile", ReplyAction="http://tempuri.org/IFileTransferService/DownloadFileResponse")]
        RemoteFileInfo DownloadFile(DownloadRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadReportFile", ReplyAction="http://tempuri.org/IFileTransferService/DownloadReportFileResponse")]
        RemoteFileInfo DownloadReportFile(DownloadRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/UploadFileIntoServer", ReplyAction="http://tempuri.org/IFileTransferService/UploadFileIntoServerResponse")]
        UploadFileIntoServerResponse UploadFileIntoServer(RemoteFileInfo request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/UploadPictureIntoServer", ReplyAction="http://tempuri.org/IFileTransferService/UploadPictureIntoServerResponse")]
        UploadPictureIntoServerResponse UploadPictureIntoServer(RemoteFileInfo request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadFileFromServer", ReplyAction="http://tempuri.org/IFileTransferService/DownloadFileFromServerResponse")]
        RemoteFileInfo DownloadFileFromServer(DownloadRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/ListFiles", ReplyAction="http://tempuri.org/IFileTransferService/ListFilesResponse")]
        string[] ListFiles(string DirectoryName, string userId, string computer, string domain);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DeleteFiles", ReplyAction="http://tempuri.org/IFileTransferService/DeleteFilesResponse")]
        void DeleteFiles(string DirectoryName, string FileName, string userId, string computer, string domain);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FileTransferServiceClient : System.ServiceModel.ClientBase<IFileTransferService>, IFileTransferService {
        
        /// <remarks/>
        public FileTransferServiceClient() {
        }
        
        /// <remarks/>
        public FileTransferServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public FileTransferServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public FileTransferServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public FileTransferServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadFileResponse IFileTransferService.UploadFile(RemoteFileInfo request) {
            return base.Channel.UploadFile(request);
        }
        
        /// <remarks/>
        public void UploadFile(string FileName, string FolderName, long Length, string computer, string domain, string user, System.IO.Stream FileByteStream) {
            RemoteFileInfo inValue = new RemoteFileInfo();
            inValue.FileName = FileName;
            inValue.FolderName = FolderName;
            inValue.Length = Length;
            inValue.computer = computer;
            inValue.domain = domain;
            inValue.user = user;
            inValue.FileByteStream = FileByteStream;
            UploadFileResponse retVal = ((IFileTransferService)(this)).UploadFile(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteFileInfo IFileTransferService.DownloadFile(DownloadRequest request) {
            return base.Channel.DownloadFile(request);
        }
        
        /// <remarks/>
        public string DownloadFile(ref string FileName, ref string computer, ref string domain, ref string user, out long Length, out System.IO.Stream FileByteStream) {
            DownloadRequest inValue = new DownloadRequest();
            inValue.FileName = FileName;
            inValue.computer = computer;
            inValue.domain = domain;
            inValue.user = user;
            RemoteFileInfo retVal = ((IFileTransferService)(this)).DownloadFile(inValue);
            FileName = retVal.FileName;
            Length = retVal.Length;
            computer = retVal.computer;
            domain = retVal.domain;
            user = retVal.user;
            FileByteStream = retVal.FileByteStream;
            return retVal.FolderName;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteFileInfo IFileTransferService.DownloadReportFile(DownloadRequest request) {
            return base.Channel.DownloadReportFile(request);
        }
        
        /// <remarks/>
        public string DownloadReportFile(ref string FileName, ref string computer, ref string domain, ref string user, out long Length, out System.IO.Stream FileByteStream) {
            DownloadRequest inValue = new DownloadRequest();
            inValue.FileName = FileName;
            inValue.computer = computer;
            inValue.domain = domain;
            inValue.user = user;
            RemoteFileInfo retVal = ((IFileTransferService)(this)).DownloadReportFile(inValue);
            FileName = retVal.FileName;
            Length = retVal.Length;
            computer = retVal.computer;
            domain = retVal.domain;
            user = retVal.user;
            FileByteStream = retVal.FileByteStream;
            return retVal.FolderName;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadFileIntoServerResponse IFileTransferService.UploadFileIntoServer(RemoteFileInfo request) {
            return base.Channel.UploadFileIntoServer(request);
        }
        
        /// <remarks/>
        public void UploadFileIntoServer(string FileName, string FolderName, long Length, string computer, string domain, string user, System.IO.Stream FileByteStream) {
            RemoteFileInfo inValue = new RemoteFileInfo();
            inValue.FileName = FileName;
            inValue.FolderName = FolderName;
            inValue.Length = Length;
            inValue.computer = computer;
            inValue.domain = domain;
            inValue.user = user;
            inValue.FileByteStream = FileByteStream;
            UploadFileIntoServerResponse retVal = ((IFileTransferService)(this)).UploadFileIntoServer(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadPictureIntoServerResponse IFileTransferService.UploadPictureIntoServer(RemoteFileInfo request) {
            return base.Channel.UploadPictureIntoServer(request);
        }
        
        /// <remarks/>
        public void UploadPictureIntoServer(string FileName, string FolderName, long Length, string computer, string domain, string user, System.IO.Stream FileByteStream) {
            RemoteFileInfo inValue = new RemoteFileInfo();
            inValue.FileName = FileName;
            inValue.FolderName = FolderName;
            inValue.Length = Length;
            inValue.computer = computer;
            inValue.domain = domain;
            inValue.user = user;
            inValue.FileByteStream = FileByteStream;
            UploadPictureIntoServerResponse retVal = ((IFileTransferService)(this)).UploadPictureIntoServer(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoteFileInfo IFileTransferService.DownloadFileFromServer(DownloadRequest request) {
            return base.Channel.DownloadFileFromServer(request);
        }
        
        /// <remarks/>
        public string DownloadFileFromServer(ref string FileName, ref string computer, ref string domain, ref string user, out long Length, out System.IO.Stream FileByteStream) {
            DownloadRequest inValue = new DownloadRequest();
            inValue.FileName = FileName;
            inValue.computer = computer;
            inValue.domain = domain;
            inValue.user = user;
            RemoteFileInfo retVal = ((IFileTransferService)(this)).DownloadFileFromServer(inValue);
            FileName = retVal.FileName;
            Length = retVal.Length;
            computer = retVal.computer;
            domain = retVal.domain;
            user = retVal.user;
            FileByteStream = retVal.FileByteStream;
            return retVal.FolderName;
        }
        
        /// <remarks/>
        public string[] ListFiles(string DirectoryName, string userId, string computer, string domain) {
            return base.Channel.ListFiles(DirectoryName, userId, computer, domain);
        }
        
        /// <remarks/>
        public void DeleteFiles(string DirectoryName, string FileName, string userId, string computer, string domain) {
            base.Channel.DeleteFiles(DirectoryName, FileName, userId, computer, domain);
        }
    }
}
