// Stand-in for the application server, which is not part of this project: the operations of
// ICollaborationService (Evtaren.G8FAS.Proxy.Collaboration) that the program calls, with the contract's names and actions.
using System.Data;
using System.ServiceModel;

namespace Stubs.AppServer
{
    /// <summary>
    /// Currency operations pass straight to the Data helpers. The list call names the Currencies
    /// table, the save passes the caller's data set under form FCL0101R1V1, and export passes this
    /// service to Data.Export. The contract sets no namespace, so its actions use the WCF default.
    /// </summary>
    [ServiceContract]
    public interface ICollaborationService
    {
        [OperationContract(Action="http://tempuri.org/ICollaborationService/CompomentDefaultStructureR1V1", ReplyAction="http://tempuri.org/ICollaborationService/CompomentDefaultStructureR1V1Response")]
        DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/ICollaborationService/ListCurrencyR1V1", ReplyAction="http://tempuri.org/ICollaborationService/ListCurrencyR1V1Response")]
        DataSet ListCurrencyR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/ICollaborationService/DataManipulationCurrencyR1V1", ReplyAction="http://tempuri.org/ICollaborationService/DataManipulationCurrencyR1V1Response")]
        string DataManipulationCurrencyR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/ICollaborationService/ExportCommonWindowToExcel", ReplyAction="http://tempuri.org/ICollaborationService/ExportCommonWindowToExcelResponse")]
        string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
    }

    public class CollaborationService : ICollaborationService
    {
        // the empty tables of the form in stringInfo[8]
        public DataSet CompomentDefaultStructureR1V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Data.Structure(Data.Slot(stringInfo, 8), stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ListCurrencyR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Data.List("Currencies", stringExpression, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
        }

        public string DataManipulationCurrencyR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataSet, string[] stringInfo)
        {
            return Data.Save("FCL0101R1V1", objDataSet, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string ExportCommonWindowToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return Data.Export(this, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo, out stringStatus, out stringOutputResult);
        }
    }
}
