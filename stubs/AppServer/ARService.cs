// Stand-in for the application server, which is not part of this project: the operations of
// IARService (Evtaren.G8FAS.Proxy.AccountsReceipt) that the program calls, with the contract's names and actions.
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;

namespace Stubs.AppServer
{
    /// <summary>
    /// Receipt operations pass to the shared Data helpers, except CopyDetailR1V1. That method loads
    /// a GL receipt by id and marks every row added, with DML_INDICATOR "I" and one new GR_ID. It
    /// reopens the header rows in t1, dating them today when no date is given. Each detail row and
    /// its related child rows get a fresh line id. It then saves the set and returns the new id
    /// only when the save reports SUCCESS, otherwise null.
    /// </summary>
    [ServiceContract(Namespace="ARService")]
    public interface IARService
    {
        [OperationContract(Action="ARService/IARService/CompomentDefaultStructure", ReplyAction="ARService/IARService/CompomentDefaultStructureResponse")]
        DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        [OperationContract(Action="ARService/IARService/ListARReceiptEnquiryR1V1", ReplyAction="ARService/IARService/ListARReceiptEnquiryR1V1Response")]
        DataSet ListARReceiptEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        [OperationContract(Action="ARService/IARService/ExportSearchToExcel", ReplyAction="ARService/IARService/ExportSearchToExcelResponse")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        [OperationContract(Action="ARService/IARService/CopyDetailR1V1", ReplyAction="ARService/IARService/CopyDetailR1V1Response")]
        string CopyDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransDate, string stringType, string stringSupInvNo, string[] stringInfo);
    }

    public class ARService : IARService
    {
        public DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Data.Structure(Data.Slot(stringInfo, 8), stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ListARReceiptEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Data.List("ARReceipts", stringExpression, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
        }

        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return Data.Export(this, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo, out stringStatus, out stringOutputResult);
        }

        // Copies a document under a new id and date, open again; type "GR" is a GL receipt, the
        // only document the program copies.
        public string CopyDetailR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringTransDate, string stringType, string stringSupInvNo, string[] stringInfo)
        {
            DataSet receipt = stringType == "GR" && !string.IsNullOrEmpty(stringID) ? Data.Record("FGL0101R1V1", stringID, stringInfo, out stringStatus, out stringOutputResult) : null;
            if (receipt == null)
            {
                Data.Fail("SYS_ERR_NOT_FOUND", stringInfo, out stringStatus, out stringOutputResult);
                return null;
            }
            string id = Data.Next("GLReceipts");
            foreach (DataRow row in receipt.Tables.Cast<DataTable>().SelectMany(t => t.Rows.Cast<DataRow>()))
            {
                row.SetAdded();
            }
            foreach (DataTable level in receipt.Tables)
            {
                foreach (DataRow row in level.Rows)
                {
                    row["DML_INDICATOR"] = "I";
                    row["GR_ID"] = id;
                    if (level.TableName == "t1")
                    {
                        row["TRANS_DATE"] = string.IsNullOrEmpty(stringTransDate) ? DateTime.Now.ToString("yyyy-MM-dd") : stringTransDate;
                        row["PROCESS_STATUS"] = "OPEN";
                        row["POSTED_STATUS"] = "N";
                    }
                    else
                    {
                        string line = Data.Next("GLReceiptLines");
                        // a detail's tax lines follow it to its new id
                        foreach (DataRelation relation in level.ChildRelations)
                        {
                            foreach (DataRow child in row.GetChildRows(relation))
                            {
                                child[relation.ChildColumns[0]] = line;
                            }
                        }
                        row[0] = line;
                    }
                }
            }
            Data.Save("FGL0101R1V1", receipt, stringInfo, out stringStatus, out stringOutputResult);
            return stringStatus == "SUCCESS" ? id : null;
        }
    }
}
