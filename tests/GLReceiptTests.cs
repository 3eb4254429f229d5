using System;
using System.Data;
using System.Linq;
using Evtaren.G8FAS.Proxy.AccountsReceipt;
using Evtaren.G8FAS.Proxy.GenralLedger;
using Xunit;

namespace G8FAS.Tests
{
    // The GL receipts screen (FGL0101R1V1), through GenralLedgerDataModification,
    // clsGLReceipt and clsARInvoice.
    [Collection("AppServer")]
    public class GLReceiptTests : IClassFixture<AppServerFixture>
    {
        static readonly string[] Info = AppServerFixture.Info("ADMIN", "FGL0101R1V1");

        [Fact]
        public void ASavedReceiptIsTheNextLastRecordAndConfirmChangesItsStatus()
        {
            GenralLedgerDataModification receipts = new GenralLedgerDataModification(Info);
            clsGLReceipt receipt = new clsGLReceipt(Info);
            string status;
            string[] result;

            // LoadData(false): a new header from the sequence, dated by the server, as the default
            // structure starts it; InsertNewRow gives a detail line (Child0) and a GL account line
            // (Child1) the header's key, and SaveData works out their local amounts
            DataSet screen = receipts.GLDefaultStructure(out status, out result);
            string id = receipt.GetGLReceiptSequence1R1V1(out status, out result);
            DataRow header = screen.Tables["t1"].Rows.Add(id, result[0], "BANK", "1100", "GBP");
            header["RECEIPT_AMT"] = "40";
            header["DML_INDICATOR"] = "I";
            foreach (string[] level in new[] { new[] { "t2", "Child0", "4000" }, new[] { "t4", "Child1", "1100" } })
            {
                DataRow line = screen.Tables[level[0]].NewRow();
                line[0] = receipt.GetGLReceiptDetailSequenceR1V1(out status);
                line[screen.Relations[level[1]].ChildColumns[0]] = header[screen.Relations[level[1]].ParentColumns[0]];
                line["GL_ID"] = level[2];
                line["AMOUNT"] = "40";
                line["LOCAL_AMOUNT"] = Convert.ToDecimal(line["AMOUNT"].ToString()) * Convert.ToDecimal(line["EXRATE"].ToString());
                line["DML_INDICATOR"] = "I";
                screen.Tables[level[0]].Rows.Add(line);
            }
            Assert.Equal("SUCCESS", receipts.DataManipulate(screen.GetChanges(), out status, out result));
            Assert.Equal(id, result[0]);

            // VerifyGLReceiptsApprove offers Confirm on an OPEN receipt whose AMOUNT, RECEIPT_AMT
            // and account lines' LOCAL_AMOUNT_TOTAL agree
            DataSet last = receipts.LastRecord("", out status, out result);
            Assert.Equal(id, last.Tables["t1"].Rows[0]["GR_ID"]);
            Assert.Equal("OPEN", last.Tables["t1"].Rows[0]["PROCESS_STATUS"]);
            Assert.Equal(new[] { 40.0, 40.0, 40.0 }, new[] { last.Tables["t1"].Rows[0]["AMOUNT"], last.Tables["t1"].Rows[0]["RECEIPT_AMT"], last.Tables["t4"].Rows[0]["LOCAL_AMOUNT_TOTAL"] }.Select(v => double.Parse(v.ToString())));
            Assert.Equal("4000", last.Tables["t1"].Rows[0].GetChildRows("Child0")[0]["GL_ID"]);

            Assert.Equal("SUCCESS", receipt.ConfirmGLReceiptsR1V1(id, "CONFIRMED", out status, out result));
            Assert.Equal("CONFIRMED", receipts.LastRecord(id, out status, out result).Tables["t1"].Rows[0]["PROCESS_STATUS"]);
        }

        // The copy of a confirmed receipt is a new open receipt with the same lines.
        [Fact]
        public void AConfirmedReceiptIsCopiedIntoANewOpenOne()
        {
            GenralLedgerDataModification receipts = new GenralLedgerDataModification(Info);
            string status;
            string[] result;
            string copy = new clsARInvoice(Info).CopyDetailsR1V1("GR1", "2026-12-01", "GR", "", out status, out result);
            Assert.Equal("SUCCESS", status);
            DataSet copied = receipts.LastRecord(copy, out status, out result);
            Assert.Equal(new object[] { "OPEN", "2026-12-01", "Interest" }, new[] { copied.Tables["t1"].Rows[0]["PROCESS_STATUS"], copied.Tables["t1"].Rows[0]["TRANS_DATE"], copied.Tables["t1"].Rows[0]["REFERENCE"] });
            Assert.Equal("4100", copied.Tables["t2"].Rows[0]["GL_ID"]);
            Assert.Equal("EXEMPT", copied.Tables["t2"].Rows[0].GetChildRows("GrandChild")[0]["TAX_ID"]);
            Assert.NotEqual("GR1", copy);
        }
    }
}
