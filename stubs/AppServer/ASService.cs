// Stand-in for the application server, which is not part of this project: the operations of
// IASService (Evtaren.G8FAS.Proxy.AccountsSetup) that the program calls, with the contract's names and actions.
using System.Data;
using System.ServiceModel;

namespace Stubs.AppServer
{
    [ServiceContract(Namespace="ASService")]
    public interface IASService
    {
        [OperationContract(Action="ASService/IASService/GetAccountSetupLastRecordR1V1", ReplyAction="ASService/IASService/GetAccountSetupLastRecordR1V1Response")]
        DataSet GetAccountSetupLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
    }

    public class ASService : IASService
    {
        // the accounts setup of a fiscal year (form FAS0301R1V1) with its current batches
        public DataSet GetAccountSetupLastRecordR1V1(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            return Data.Record("FAS0301R1V1", stringID, stringInfo, out stringStatus, out stringOutputResult);
        }
    }
}
