namespace JalriFen.FileTransfer {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FileTransfer.IFileTransferService")]
    public interface IFileTransferService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/GetVersionNumberR1V1", ReplyAction="http://tempuri.org/IFileTransferService/GetVersionNumberR1V1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.ReceiverFaultDetail), Action="http://tempuri.org/IFileTransferService/GetVersionNumberR1V1ReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.Installer")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.SenderFaultDetail), Action="http://tempuri.org/IFileTransferService/GetVersionNumberR1V1SenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.thatindigogirl.com/samples/2006/06")]
        System.String[] GetVersionNumberR1V1(out System.String stringStatus, out System.String[] stringOutputResult, string stringApplicationID, string stringUser, string stringComputer, string stringDomain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadInstaller", ReplyAction="http://tempuri.org/IFileTransferService/DownloadInstallerResponse")]
        JalriFen.FileTransfer.RemoteFileInfo DownloadInstaller(JalriFen.FileTransfer.DownloadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadVersionInfo", ReplyAction="http://tempuri.org/IFileTransferService/DownloadVersionInfoResponse")]
        JalriFen.FileTransfer.VersionFileInfo DownloadVersionInfo(JalriFen.FileTransfer.DownloadVersionNumber request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadMobileApp", ReplyAction="http://tempuri.org/IFileTransferService/DownloadMobileAppResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.ReceiverFaultDetail), Action="http://tempuri.org/IFileTransferService/DownloadMobileAppReceiverFaultDetailFa" +
            "ult", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.Installer")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.SenderFaultDetail), Action="http://tempuri.org/IFileTransferService/DownloadMobileAppSenderFaultDetailFaul" +
            "t", Name="SenderFaultDetail", Namespace="http://schemas.thatindigogirl.com/samples/2006/06")]
        byte[] DownloadMobileApp(out System.String stringStatus, out System.String[] stringOutputResult, string stringApplicationID, string stringUser, string stringComputer, string stringDomain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadMobileAppDll", ReplyAction="http://tempuri.org/IFileTransferService/DownloadMobileAppDllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.ReceiverFaultDetail), Action="http://tempuri.org/IFileTransferService/DownloadMobileAppDllReceiverFaultDetailFaul" +
            "t", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.Installer")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.SenderFaultDetail), Action="http://tempuri.org/IFileTransferService/DownloadMobileAppDllSenderFaultDetailFault" +
            "", Name="SenderFaultDetail", Namespace="http://schemas.thatindigogirl.com/samples/2006/06")]
        byte[] DownloadMobileAppDll(out System.String stringStatus, out System.String[] stringOutputResult, string stringApplicationID, string stringUser, string stringComputer, string stringDomain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransferService/DownloadMobileAppConfigFile", ReplyAction="http://tempuri.org/IFileTransferService/DownloadMobileAppConfigFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.ReceiverFaultDetail), Action="http://tempuri.org/IFileTransferService/DownloadMobileAppConfigFileReceiverFau" +
            "ltDetailFault", Name="ReceiverFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/Evtaren.Installer")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalriFen.FileTransfer.SenderFaultDetail), Action="http://tempuri.org/IFileTransferService/DownloadMobileAppConfigFileSenderFaultD" +
            "etailFault", Name="SenderFaultDetail", Namespace="http://schemas.thatindigogirl.com/samples/2006/06")]
        byte[] DownloadMobileAppConfigFile(out System.String stringStatus, out System.String[] stringOutputResult, string stringApplicationID, string stringUser, string stringComputer, string stringDomain);
    }
}
