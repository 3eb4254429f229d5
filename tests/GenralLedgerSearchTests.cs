using Evtaren.G8FAS.Proxy.GenralLedger;
using Xunit;

namespace G8FAS.Tests
{
    // The GL Enquiry search (form FGL0401R1V1) reaches the service operation that the form's
    // Search<form id> setting names; a form without that setting gets the configuration message.
    [Collection("AppServer")]
    public class GenralLedgerSearchTests
    {
        [Fact]
        public void SearchListInvokesTheOperationTheFormsSearchSettingNames()
        {
            string[] info = { "G8FAS", "BE01", "user1", "pc1", "dom1", null, null, "Windows", "FGL0401R1V1", "ACCOUNTS" };
            int total;
            string status;
            string[] result;

            new GenralLedgerDataModification(info).SearchList("", 1, 10, out total, out status, out result);
            // nothing listens, so the named operation fails inside the client it was invoked on
            Assert.Equal("FAILED ", status);
            Assert.Contains("GLServiceClient.ListGeneralLedgerEnquiryR1V1", result[2]);

            info[8] = "FGL0000R1V1";
            Assert.Null(new GenralLedgerDataModification(info).SearchList("", 1, 10, out total, out status, out result));
            Assert.Equal("FAILED", status);
            Assert.Equal("could not able to invoke or find the method from version configuration.", result[1]);
        }
    }
}
