// Stand-in for the application server, which is not part of this project: the operations of
// IValidationService (Evtaren.G8FAS.Proxy.Validation) that the program calls, with the contract's names and actions.
using System.Data;
using System.Globalization;
using System.ServiceModel;

namespace Stubs.AppServer
{
    [ServiceContract]
    public interface IValidationService
    {
        [OperationContract(Action="http://tempuri.org/IValidationService/RetrieveExrate", ReplyAction="http://tempuri.org/IValidationService/RetrieveExrateResponse")]
        string RetrieveExrate(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IValidationService/ValidateCurrencies", ReplyAction="http://tempuri.org/IValidationService/ValidateCurrenciesResponse")]
        string ValidateCurrencies(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IValidationService/RetrieveExrateR2V1", ReplyAction="http://tempuri.org/IValidationService/RetrieveExrateR2V1Response")]
        string RetrieveExrateR2V1(out string[] stringResults, out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string stringDate, string[] stringInfo);
    }

    public class ValidationService : IValidationService
    {
        // The rate of the currency in the currency of the business unit (stringInfo[1]).
        public string RetrieveExrate(out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string[] stringInfo)
        {
            DataRow currency = Data.Find("Currencies", "ID", stringCurrencyID);
            if (currency == null)
            {
                Data.Fail("SYS_ERR_INVALID_ID", stringInfo, out stringStatus, out stringOutputResult);
                return null;
            }
            DataRow unit = Data.Find("BusinessUnits", "bu_id", Data.Slot(stringInfo, 1));
            DataRow local = unit == null ? null : Data.Find("Currencies", "ID", unit["Currency"].ToString());
            decimal rate = decimal.Parse(currency["EXRATE"].ToString(), CultureInfo.InvariantCulture) / (local == null ? 1m : decimal.Parse(local["EXRATE"].ToString(), CultureInfo.InvariantCulture));
            Data.Ok(out stringStatus, out stringOutputResult);
            return rate.ToString("0.######", CultureInfo.InvariantCulture);
        }

        // The rate of the currency on a date, in the business unit's currency [0] and in its tax
        // currency [1]; the data holds one rate a currency, the business unit's currency is both.
        public string RetrieveExrateR2V1(out string[] stringResults, out string stringStatus, out string[] stringOutputResult, string stringCurrencyID, string stringDate, string[] stringInfo)
        {
            string rate = RetrieveExrate(out stringStatus, out stringOutputResult, stringCurrencyID, stringInfo);
            stringResults = rate == null ? null : new[] { rate, rate };
            return rate;
        }

        // A known currency gives its name; another value FAILED and the message.
        public string ValidateCurrencies(out string stringStatus, out string[] stringOutputResult, string stringID, string[] stringInfo)
        {
            DataRow currency = Data.Find("Currencies", "ID", stringID);
            if (currency == null)
            {
                Data.Fail("SYS_ERR_INVALID_ID", stringInfo, out stringStatus, out stringOutputResult);
                return null;
            }
            Data.Ok(out stringStatus, out stringOutputResult);
            return currency["NAME"].ToString();
        }
    }
}
