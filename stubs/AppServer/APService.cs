// Stand-in for the application server, which is not part of this project: the operations of
// IAPService (Evtaren.G8FAS.Proxy.AccountsPayment) that the program calls, with the contract's names and actions.
using System.Data;
using System.ServiceModel;

namespace Stubs.AppServer
{
    /// <summary>
    /// Each payment operation passes straight to the shared Data helpers. The structure call takes
    /// its form from slot 8 of stringInfo, the list call names the APPayments table, and export
    /// passes this service itself to Data.Export.
    /// </summary>
    [ServiceContract(Namespace="APService")]
    public interface IAPService
    {
        [OperationContract(Action="APService/IAPService/CompomentDefaultStructure", ReplyAction="APService/IAPService/CompomentDefaultStructureResponse")]
        DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        [OperationContract(Action="APService/IAPService/ListAPPaymentEnquiryR1V1", ReplyAction="APService/IAPService/ListAPPaymentEnquiryR1V1Response")]
        DataSet ListAPPaymentEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        [OperationContract(Action="APService/IAPService/ExportSearchToExcel", ReplyAction="APService/IAPService/ExportSearchToExcelResponse")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
    }

    public class APService : IAPService
    {
        public DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Data.Structure(Data.Slot(stringInfo, 8), stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ListAPPaymentEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Data.List("APPayments", stringExpression, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
        }

        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return Data.Export(this, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo, out stringStatus, out stringOutputResult);
        }
    }
}
