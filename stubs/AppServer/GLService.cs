// Stand-in for the application server, which is not part of this project: the operations of
// IGLService (Evtaren.G8FAS.Proxy.GenralLedger) that the program calls, with the contract's names and actions.
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.ServiceModel;

namespace Stubs.AppServer
{
    [ServiceContract(Namespace="GLService")]
    public interface IGLService
    {
        [OperationContract(Action="GLService/IGLService/CompomentDefaultStructure", ReplyAction="GLService/IGLService/CompomentDefaultStructureResponse")]
        DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        [OperationContract(Action="GLService/IGLService/ListGeneralLedgerEnquiryR1V1", ReplyAction="GLService/IGLService/ListGeneralLedgerEnquiryR1V1Response")]
        DataSet ListGeneralLedgerEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        [OperationContract(Action="GLService/IGLService/ListGLReceiptR1V1", ReplyAction="GLService/IGLService/ListGLReceiptR1V1Response")]
        DataSet ListGLReceiptR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo);
        [OperationContract(Action="GLService/IGLService/GetGLReceiptLastRecordR1V1", ReplyAction="GLService/IGLService/GetGLReceiptLastRecordR1V1Response")]
        DataSet GetGLReceiptLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringGr_Id, string[] stringInfo);
        [OperationContract(Action="GLService/IGLService/DataManipulationGLReceiptR1V1", ReplyAction="GLService/IGLService/DataManipulationGLReceiptR1V1Response")]
        string DataManipulationGLReceiptR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo);
        [OperationContract(Action="GLService/IGLService/GetGLReceiptSequence1", ReplyAction="GLService/IGLService/GetGLReceiptSequence1Response")]
        string GetGLReceiptSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        [OperationContract(Action="GLService/IGLService/GetGLReceiptDetailSequence", ReplyAction="GLService/IGLService/GetGLReceiptDetailSequenceResponse")]
        string GetGLReceiptDetailSequence(out string stringStatus, string[] stringInfo);
        [OperationContract(Action="GLService/IGLService/ConfirmGLReceiptR1V1", ReplyAction="GLService/IGLService/ConfirmGLReceiptR1V1Response")]
        string ConfirmGLReceiptR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo);
        [OperationContract(Action="GLService/IGLService/ExportSearchToExcel", ReplyAction="GLService/IGLService/ExportSearchToExcelResponse")]
        string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo);
        [OperationContract(Action="GLService/IGLService/ExportLastRecordToExcel", ReplyAction="GLService/IGLService/ExportLastRecordToExcelResponse")]
        string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo);
    }

    public class GLService : IGLService
    {
        public DataSet CompomentDefaultStructure(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            return Data.Structure(Data.Slot(stringInfo, 8), stringInfo, out stringStatus, out stringOutputResult);
        }

        public DataSet ListGeneralLedgerEnquiryR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Data.List("GLLedger", stringExpression, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
        }

        public DataSet ListGLReceiptR1V1(out int intRecordCount, out string stringStatus, out string[] stringOutputResult, string stringExpression, int intRecordFrom, int intRecordTo, string[] stringInfo)
        {
            return Data.List("GLReceipts", stringExpression, intRecordFrom, intRecordTo, out intRecordCount, out stringStatus, out stringOutputResult);
        }

        // the receipt (the last one when no id is given) with its details, taxes and account lines
        // as t1..t4; its AMOUNT is the total of its details and each account line carries the
        // total of the account lines' local amounts (LOCAL_AMOUNT_TOTAL)
        public DataSet GetGLReceiptLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringGr_Id, string[] stringInfo)
        {
            DataSet record = Data.Record("FGL0101R1V1", stringGr_Id, stringInfo, out stringStatus, out stringOutputResult);
            if (record != null)
            {
                record.Tables["t1"].Rows[0]["AMOUNT"] = Total(record.Tables["t2"], "AMOUNT");
                foreach (DataRow line in record.Tables["t4"].Rows)
                {
                    line["LOCAL_AMOUNT_TOTAL"] = Total(record.Tables["t4"], "LOCAL_AMOUNT");
                }
                record.AcceptChanges();
            }
            return record;
        }

        static string Total(DataTable lines, string column)
        {
            decimal value;
            return lines.Rows.Cast<DataRow>().Sum(r => decimal.TryParse(r[column].ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0m).ToString(CultureInfo.InvariantCulture);
        }

        // A confirmed receipt is not changed.
        public string DataManipulationGLReceiptR1V1(out string stringStatus, out string[] stringOutputResult, DataSet objDataset, string[] stringInfo)
        {
            bool confirmed = objDataset != null && objDataset.Tables.Cast<DataTable>().SelectMany(t => t.Rows.Cast<DataRow>())
                .Any(r => r.RowState != DataRowState.Deleted && r.Table.Columns.Contains("GR_ID") && Status(r["GR_ID"].ToString()) == "CONFIRMED");
            if (confirmed)
            {
                return Data.Fail("SYS_ERR_CONFIRMED", stringInfo, out stringStatus, out stringOutputResult);
            }
            return Data.Save("FGL0101R1V1", objDataset, stringInfo, out stringStatus, out stringOutputResult);
        }

        static string Status(string id)
        {
            DataRow receipt = Data.Find("GLReceipts", "GR_ID", id);
            return receipt == null ? null : receipt["PROCESS_STATUS"].ToString();
        }

        // the id of a new receipt; result[0] is today's date for it
        public string GetGLReceiptSequence1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            Data.Ok(out stringStatus, out stringOutputResult);
            stringOutputResult[0] = DateTime.Now.ToString("yyyy-MM-dd");
            return Data.Next("GLReceipts");
        }

        public string GetGLReceiptDetailSequence(out string stringStatus, string[] stringInfo)
        {
            stringStatus = "SUCCESS";
            return Data.Next("GLReceiptLines");
        }

        // sets the receipt's status (CONFIRMED or OPEN)
        public string ConfirmGLReceiptR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string stringProcessStatus, string[] stringInfo)
        {
            DataRow receipt = Data.Find("GLReceipts", "GR_ID", stringID);
            if (receipt == null)
            {
                return Data.Fail("SYS_ERR_NOT_FOUND", stringInfo, out stringStatus, out stringOutputResult);
            }
            receipt["PROCESS_STATUS"] = stringProcessStatus;
            Data.Table("AuditTrail").Rows.Add(stringID, "GLReceipts", stringProcessStatus, Data.Slot(stringInfo, 2), DateTime.Now.ToString("yyyy-MM-dd"));
            Data.Store.AcceptChanges();
            return Data.Ok(out stringStatus, out stringOutputResult);
        }

        public string ExportSearchToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string stringValue, string stringOrderBy, string stringExportName, string[] stringInfo)
        {
            return Data.Export(this, stringFunctionName, stringValue, stringOrderBy, stringExportName, stringInfo, out stringStatus, out stringOutputResult);
        }

        // the receipt that the last-record operation named gives for stringValues[0], one sheet section a level
        public string ExportLastRecordToExcel(out string stringStatus, out string[] stringOutputResult, string stringFunctionName, string[] stringValues, string stringExportName, string[] stringInfo)
        {
            var method = GetType().GetMethod(stringFunctionName ?? "");
            object[] arguments = { null, null, Data.Slot(stringValues, 0), stringInfo };
            DataSet record = method == null || method.GetParameters().Length != 4 ? null : (DataSet)method.Invoke(this, arguments);
            if (record == null)
            {
                Data.Fail("SYS_ERR_NOT_FOUND", stringInfo, out stringStatus, out stringOutputResult);
                return null;
            }
            DataTable sheet = record.Tables[0].Copy();
            foreach (DataTable level in record.Tables.Cast<DataTable>().Skip(1))
            {
                sheet.Merge(level, false, MissingSchemaAction.Add);
            }
            Data.WriteReport(stringExportName ?? stringFunctionName, null, new[] { stringExportName }, sheet, out stringStatus, out stringOutputResult);
            return stringOutputResult[0];
        }
    }
}
