// Stand-in for the application server, which is not part of this project: the operations of
// IAdminService (009) that the program's jobs call, with the contract's names and actions.
using System.Data;
using System.ServiceModel;

namespace Stubs.AppServer
{
    [ServiceContract(Namespace="AdminService")]
    public interface IAdminService
    {
        [OperationContract(Action="AdminService/IAdminService/CompomentDefaultStructure", ReplyAction="AdminService/IAdminService/CompomentDefaultStructureResponse")]
        DataSet CompomentDefaultStructure(out string status, out string[] outputResult, string[] stringInfo);
        [OperationContract(Action="AdminService/IAdminService/ListGSLogsR1V1", ReplyAction="AdminService/IAdminService/ListGSLogsR1V1Response")]
        DataSet ListGSLogsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        [OperationContract(Action="AdminService/IAdminService/ListAuditTrialR1V1", ReplyAction="AdminService/IAdminService/ListAuditTrialR1V1Response")]
        DataSet ListAuditTrialR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        [OperationContract(Action="AdminService/IAdminService/ExportSearchToExcel", ReplyAction="AdminService/IAdminService/ExportSearchToExcelResponse")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
    }

    public class AdminService : IAdminService
    {
        public DataSet CompomentDefaultStructure(out string status, out string[] outputResult, string[] stringInfo)
        {
            return Data.Structure(Data.Slot(stringInfo, 8), stringInfo, out status, out outputResult);
        }

        // the error log
        public DataSet ListGSLogsR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Data.List("ErrorLog", stringExpression, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
        }

        // the audit log; every save adds its rows
        public DataSet ListAuditTrialR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Data.List("AuditTrail", stringExpression, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
        }

        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return Data.Export(this, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo, out stringStatus, out stringOutputResult);
        }
    }
}
