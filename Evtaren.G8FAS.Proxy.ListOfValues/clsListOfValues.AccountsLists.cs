/*
 * Fetches list-of-values data through a generated service client: an empty accounts list, a paged
 * general-ledger report lookup and paged migration table names. Each method builds a fresh client
 * from the class's shared protocol configuration and credential, calls one service operation with
 * the shared stringInfo array, closes the client and returns the DataSet. On any exception it
 * aborts the client, logs through WriteLog, reports status "FAILED " with a three-slot array of
 * exception type, message and full text, and returns null.
 */
using System;
using System.Data;
using System.ServiceModel;
using Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService;

namespace Evtaren.G8FAS.Proxy.ListOfValues
{
    public partial class clsListOfValues: Evtaren.ExceptionManager.clsExceptionManager
    {
        /// <summary>
        /// Takes no filter; the service fills the status and result outputs on success.
        /// </summary>
        public DataSet RetrieveAccountsEmptyLOVR1V1(out String stringStatus, out string[] stringOutputResult)
        {
            // Allocated first so the catch blocks have an array to write into; a successful call
            // replaces it with the service's own array.
            stringOutputResult = new string[3];
            DataSet data = new DataSet();
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                data = objListOfValuesServiceClient.RetrieveAccountsLOVEmptyR1V1(out stringStatus, out stringOutputResult, stringInfo);

                // Closing here leaves the state Closed, so the finally block skips its own Close
                // on the success path.
                objListOfValuesServiceClient.Close();

                return data;
            }
            catch (InvalidOperationException ex)
            {
                // Abort tears the channel down without the graceful close handshake, which a
                // faulted channel could not complete; afterwards the state is Closed and the
                // finally block does nothing more.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // The status keeps its trailing space, so callers comparing it must match "FAILED
                // " exactly.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            finally
            {             
                // Closes only a client still open, for example one created but neither closed nor
                // aborted.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                // The return value was already evaluated before finally runs, so clearing the
                // local does not change what the caller receives.
                data = null;
            }
        }

        /// <summary>
        /// intRecordFrom and intRecordTo go to the service unchanged as the page bounds, and
        /// intRecordCount returns the total the service reports.
        /// </summary>
        public DataSet ReteriveGeneralLedgersRptLovR1V1(String stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet data = new DataSet();
            // Set before the try because neither catch assigns it, so a failed call reports a
            // count of 0.
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                data = objListOfValuesServiceClient.ReteriveGeneralLedgerRptLovR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                objListOfValuesServiceClient.Close();

                return data;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                data = null;
            }
        }

        public DataSet ReteriveMIGTableNamesR1V1(String stringExpression, int intRecordFrom, int intRecordTo, out int intRecordCount, out String stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet data = new DataSet();
            // Holds the caller's first stringInfo entry so the finally block can put it back.
            string stringApplicationName = "";
            intRecordCount = 0;
            try
            {
                stringApplicationName = stringInfo[0];
                // The call runs under a suffixed name, e.g. "APP" becomes "APPMIG"; WriteLog in
                // the catch blocks also sees the suffixed value because the restore happens later,
                // in finally.
                stringInfo[0] = stringInfo[0]+"MIG";
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                data = objListOfValuesServiceClient.ReteriveMIGTableNameR1V1(out intRecordCount, out stringStatus, out stringOutputResult, stringInfo, stringExpression, intRecordFrom, intRecordTo);

                objListOfValuesServiceClient.Close();

                return data;
            }
            catch (InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();

                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
                data = null;
                // Restoring here, on success and failure alike, keeps later calls that share
                // stringInfo from inheriting the "MIG" suffix.
                stringInfo[0] = stringApplicationName;
            }
        }
    }
}
