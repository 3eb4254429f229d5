/*
 * Gives callers one method per list-of-values query (ledgers, account batches, account classes,
 * invoices, invoice lines and services, pending items, receipt invoice numbers, business unit
 * name, reporting-tool access and user settings), each forwarding its arguments to the matching
 * operation of ListOfValuesServiceClient. The endpoint configuration name, the credential and
 * stringInfo come from instance fields. Every method stores its new client in the shared field
 * objListOfValuesServiceClient, and its catch and finally blocks then act on that field. Three
 * methods return a string; the other sixteen return a DataSet, pass intRecordFrom and intRecordTo
 * through for paging and receive the service's count in intRecordCount. A null return paired with
 * the status "FAILED " marks a failure handled inside the method.
 */
using System;
using System.Data;

using Evtaren.ExceptionManager;
using Evtaren.G8FAS.Proxy.ListOfValues.GSListOfValuesService;

namespace Evtaren.G8FAS.Proxy.ListOfValues
{
    public partial class clsListOfValues : clsExceptionManager
    {
        /// <summary>
        /// Every method here follows one pattern: build a fresh service client, make a single call
        /// and close it. On any exception it aborts the client, logs the exception and reports
        /// failure through the out parameters with a null return, so no exception reaches the
        /// caller from the call itself.
        /// </summary>
        public string SetLOVUserSettingsR2V1(DataTable objDataTable, string stringNodes, out string stringStatus, out string[] stringOutputResult)
        {
            // Allocated before the call because the catch block writes slots 0 to 2. A successful
            // call replaces this array with the one the service sends back, so its length is then
            // whatever the service chose.
            stringOutputResult = new string[3];

            // Construction, the call and Close share one try, so an exception from any of them,
            // the constructor included, lands in the catch below and produces the same failure
            // outputs.
            try
            {
                // A new client for each call means a channel left faulted by an earlier call is
                // never reused. The client takes the name of an endpoint configuration and the
                // Windows credential, if one is kept.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                // On success stringStatus and stringOutputResult carry whatever the service sets.
                // This wrapper does not inspect them, so a failure reported by the service comes
                // back through the normal return path, not through the catch.
                string returnValue =
                  objListOfValuesServiceClient.SetLOVUserSettingR2V1(out stringStatus, out stringOutputResult, objDataTable, stringNodes, stringInfo);
                // Closing inside the try lets an exception thrown by Close reach the catch below,
                // where the client is aborted instead.
                objListOfValuesServiceClient.Close();
                // The value handed back is fixed here, before the finally block runs. Close has
                // just moved the client to Closed, so on this path the finally check finds nothing
                // to do and leaves the result alone.
                return returnValue;
            }
            catch (Exception ex)
            {
                // Abort is used here, not Close: Close on a faulted channel throws again, while
                // Abort tears the channel down without the closing handshake.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The log entry is written before the out values are set, using the same
                // stringInfo that was sent with the request.
                WriteLog(stringInfo, ex);
                // The status text is "FAILED " with a trailing space. A caller comparing against
                // it must include the space or trim first.
                stringStatus = "FAILED ";
                // Slot 0 holds the exception's full type name, for example
                // "System.TimeoutException" when the call times out.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                // Slot 1 holds the message alone. Slot 2 holds the full ToString text, which
                // includes the stack trace and any inner exceptions.
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                // Callers must check for null, or for the status, before using the result.
                return null;
            }
            finally
            {
                // After Close or Abort the client is normally already Closed, so this branch only
                // acts when neither of them finished.
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    // No catch surrounds this Close, so an exception it throws leaves the method
                    // in place of the pending return value, and the out parameters keep whatever
                    // was assigned before it.
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Wraps ReteriveBUNameR1V1, which receives only stringInfo. Returns the service's string,
        /// or null on failure.
        /// </summary>
        public string ReteriveBusinessUnitNameR1V1(out string stringStatus, out string[] stringOutputResult)
        {
            // C# requires every out parameter to be assigned before the method returns. The catch
            // blocks also need an array to fill when the failure happens before the service has
            // handed one back, and this line serves both needs.
            stringOutputResult = new string[3];

            try
            {
                // Nothing from the caller goes into this request. Only the instance fields for the
                // endpoint configuration, the credential and stringInfo shape it, so repeated
                // calls on one instance with unchanged fields send identical requests.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);

                string returnValue =
                  objListOfValuesServiceClient.ReteriveBUNameR1V1(out stringStatus, out stringOutputResult, stringInfo);
                objListOfValuesServiceClient.Close();
                // A null sent by the service would also be returned from here, so a caller should
                // test stringStatus rather than treat every null as a failure handled by the
                // catches.
                return returnValue;
            }
            catch(System.InvalidOperationException ex)
            {
                // InvalidOperationException gets exactly the same handling as the general catch
                // below, so the outputs are identical whichever block runs.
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
                // This general catch has to stay below the InvalidOperationException one. C#
                // rejects a catch for a derived type placed after a catch for its base type, and
                // Exception is that base type.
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// stringClientExpression is passed through unchanged, ahead of stringInfo. Returns the
        /// service's string, or null on failure.
        /// </summary>
        public string GetReportingToolsAccessSettings(string stringClientExpression,
                                                        out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                // Assigning the new client to the shared field replaces whatever an earlier call
                // left there, so from this point the catch and finally blocks act only on this
                // call's client.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                
                string returnValue =
                  objListOfValuesServiceClient.GetReportingToolsAccessSettings
                                        (out stringStatus, out stringOutputResult, stringClientExpression, stringInfo);
                objListOfValuesServiceClient.Close();
                return returnValue;
            }
            catch (Exception ex)
            {
                // This is the method's only catch, so it also takes InvalidOperationException,
                // which most other methods send to a separate block with the same body. The
                // outputs are identical either way.
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // ToString on a string returns that same string, so slots 0 and 1 hold the type
                // name and the message exactly as the exception gives them.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged sub-ledger lookup for stringGLID. intRecordFrom and intRecordTo go to the service
        /// unchanged and are not range-checked here. intRecordCount comes back from the service.
        /// </summary>
        public DataSet ReteriveSubLedgersR1V1(string stringGLID, string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // This empty DataSet is overwritten by the service result. A failed call returns null,
            // never this placeholder.
            DataSet returnValue = new DataSet();
            // A call that fails before a reply arrives leaves the count at 0. The assignment is
            // also needed so the out parameter is set on the catch path.
            intRecordCount = 0;
            // Paging numbers pass through untouched. A caller asking for rows 51 to 100 sends
            // exactly 51 and 100. Nothing here computes, clamps or swaps them, so a From larger
            // than To reaches the service as given.
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The public name is plural, but the service operation is ReteriveSubLedgerR1V1.
                // stringGLID goes before stringInfo.
                returnValue = objListOfValuesServiceClient.ReteriveSubLedgerR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult, 
                                                     stringGLID,
                                                    stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // On this path returnValue holds whatever the service sent back in place of the
                // empty DataSet created above, and intRecordCount holds the service's count
                // instead of the initial 0.
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                // The caller receives null with intRecordCount still at the 0 set before the try,
                // so a count of 0 next to a non-null DataSet can only have come from the service.
                return null;
            }
            catch (Exception ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                stringStatus = "FAILED ";
                // When no service is listening at the configured address, WCF typically raises
                // System.ServiceModel.EndpointNotFoundException, and that name is what this slot
                // would then hold.
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            finally
            {
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged general-ledger lookup filtered by stringExpression. returnValue lives only inside
        /// the try here, so a failure returns null directly.
        /// </summary>
        public DataSet ReteriveGeneralLedgersR1V1(string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            // Set first so the out parameter is also assigned when the catch runs.
            intRecordCount = 0;
            // The order of this line and the next does not matter. Both run before the try, so
            // every exit from the method, whether normal or through a catch, leaves these out
            // parameters assigned.
            stringOutputResult = new string[3];
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // stringInfo is the first input here, followed by stringExpression and the two
                // paging bounds. The sub-ledger lookup instead puts stringGLID ahead of
                // stringInfo.
                DataSet returnValue = objListOfValuesServiceClient.ReteriveGeneralLedgerR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult,
                                                   stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // If WriteLog throws, the status and slot assignments below are skipped, and that
                // new exception leaves the method once the finally block has run.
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged batch lookup through the service operation ReteriveARAccountsBatchesR1V1, whose
        /// name is plural unlike this method's. stringInfo precedes stringExpression and the paging
        /// bounds.
        /// </summary>
        public DataSet ReteriveARAccountsBatchR1V1(string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                DataSet returnValue = objListOfValuesServiceClient.ReteriveARAccountsBatchesR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult,
                                                  stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // Returning from inside the try still runs the finally block first. The reference
                // to return is already chosen by then, so finally cannot change which DataSet the
                // caller gets.
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
            {
                // If the constructor threw, the field can still hold an earlier call's client,
                // which that call already closed. Abort on a Closed client returns without further
                // effect, so in that case this line changes nothing.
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Same shape as ReteriveARAccountsBatchR1V1, but calls ReteriveAPAccountsBatchesR1V1.
        /// </summary>
        public DataSet ReteriveAPAccountsBatchR1V1(string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                // Only the operation name, ReteriveAPAccountsBatchesR1V1, sets this call apart
                // from the AR batch call. A constructor failure here leaves intRecordCount at 0
                // and the fresh three-slot array ready for the catch.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                DataSet returnValue = objListOfValuesServiceClient.ReteriveAPAccountsBatchesR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult,
                                                  stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                WriteLog(stringInfo, ex);
                // Even when the service had already supplied a status and only Close failed, that
                // status is overwritten here, so the catch paths always report this fixed text.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ex.GetType().FullName.ToString();
                stringOutputResult[1] = ex.Message.ToString();
                stringOutputResult[2] = ex.ToString();
                return null;
            }
            catch (Exception ex)
            {
                // FullName includes the namespace. For a nested exception type, it joins the outer
                // and inner type names with a plus sign.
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Same shape as the other batch lookups, calling ReteriveGLAccountsBatchesR1V1.
        /// </summary>
        public DataSet ReteriveGLAccountsBatchR1V1(string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            // stringExpression is forwarded without parsing, trimming or escaping. What it may
            // contain is settled by the service operation, not in this method.
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // In every service call in this file, the out arguments come first and the inputs
                // follow them. For the DataSet lookups, the first out is intRecordCount.
                DataSet returnValue = objListOfValuesServiceClient.ReteriveGLAccountsBatchesR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult,
                                                stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // Reaching this return means both the call and Close completed, so a caller can
                // treat a non-null DataSet as a result that came from the service.
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged invoice lookup through ReteriveARInvoiceR1V1, restricted by stringSLID. The
        /// argument order is stringSLID, stringInfo, stringExpression, then the paging bounds.
        /// </summary>
        public DataSet ReteriveARInvoicesR1V1(string stringSLID, string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Although returnValue is declared outside the try, both catches return null directly,
            // so this empty DataSet is only ever overwritten and never returned.
            DataSet returnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // stringSLID is the sole key and travels ahead of stringInfo. With paging bounds 1
                // and 20, the service gets stringSLID, stringInfo, stringExpression, 1 and 20, in
                // that order.
                returnValue = objListOfValuesServiceClient.ReteriveARInvoiceR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult, 
                                                     stringSLID,
                                                    stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged lookup through ReteriveAccountsClassR1V1. Only stringExpression filters the list.
        /// </summary>
        public DataSet ReteriveAccountsClassesR1V1(string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The argument list here is identical to the general-ledger lookup, with
                // stringInfo first, so the two differ only in which service operation they reach.
                DataSet returnValue = objListOfValuesServiceClient.ReteriveAccountsClassR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult,
                                                   stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // The count returned alongside this DataSet is the service's own. This method
                // neither counts rows in the DataSet nor checks the count against the requested
                // range.
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged lookup through ReteriveMasterGLR1V1. Only stringExpression filters the list.
        /// </summary>
        public DataSet ReteriveMasterGLsR1V1(string stringExpression,
                                                                  int intRecordFrom, int intRecordTo,
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            intRecordCount = 0;
            stringOutputResult = new string[3];
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The argument order matches the accounts-class lookup: the three outs, then
                // stringInfo, stringExpression, intRecordFrom and intRecordTo.
                DataSet returnValue = objListOfValuesServiceClient.ReteriveMasterGLR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult,
                                                   stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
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
                // If Abort itself throws, logging and the failure values are skipped. The finally
                // block then tries Close if the client has not reached Closed.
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged line lookup for one invoice. stringARInvoiceID must come before stringSLID, and
        /// since both are strings a swapped pair would compile and query the wrong keys.
        /// </summary>
        public DataSet ReteriveARInvoiceProductR1V1(string stringARInvoiceID, string stringSLID, string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet returnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // Here two keys come before stringInfo. With invoice "I1" and sub-ledger "S1", the
                // service receives "I1", "S1", stringInfo, stringExpression and then the paging
                // bounds.
                returnValue = objListOfValuesServiceClient.ReteriveARInvoiceProductR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult, 
                                                    stringARInvoiceID, stringSLID,
                                                    stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Counterpart of ReteriveARInvoiceProductR1V1, calling ReteriveAPInvoiceProductR1V1 with
        /// stringAPInvoiceID first, then stringSLID.
        /// </summary>
        public DataSet ReteriveAPInvoiceProductR1V1(string stringAPInvoiceID, string stringSLID, string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet returnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The inputs sit in the same positions as in the AR product lookup: invoice
                // identifier, stringSLID, stringInfo, stringExpression, intRecordFrom and
                // intRecordTo.
                returnValue = objListOfValuesServiceClient.ReteriveAPInvoiceProductR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult, 
                                                    stringAPInvoiceID, stringSLID,
                                                    stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // Because this return comes only after Close, a caller never gets a DataSet from a
                // call whose client failed to close; that case ends in a catch with null.
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged invoice lookup through ReteriveAPInvoiceR1V1, restricted by stringSLID. It uses
        /// the same argument order as ReteriveARInvoicesR1V1.
        /// </summary>
        public DataSet ReteriveAPInvoicesR1V1(string stringSLID, string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet returnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // stringSLID shares a line with the out arguments but is still the first input,
                // ahead of stringInfo.
                returnValue = objListOfValuesServiceClient.ReteriveAPInvoiceR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult, stringSLID,
                                                    stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged pending-item lookup keyed by stringSLGLID, stringSLID, stringFiscalYear and
        /// stringCurrency. All four are sent as strings with no parsing or checks here.
        /// </summary>
        public DataSet ARPendingItemsR1V1(string stringSLGLID, string stringSLID, string stringFiscalYear,
                                    string stringCurrency, 
                                    string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet returnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // The argument order differs from most calls in this file: stringExpression comes
                // before the paging bounds and stringInfo comes last.
                returnValue = objListOfValuesServiceClient.ARPendingItemR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult, 
                                                     stringSLGLID, stringSLID,  stringFiscalYear, 
                                                     stringCurrency,
                                                    stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
            {
                if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
                // The log call receives stringInfo, the same value that went last in the request,
                // so the logged context matches what was sent despite the different argument
                // position.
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Counterpart of ARPendingItemsR1V1, calling APPendingItemR1V1 with the same keys.
        /// </summary>
        public DataSet APPendingItemsR1V1(string stringSLGLID, string stringSLID, string stringFiscalYear,
                                    string stringCurrency, 
                                    string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet returnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                // With intRecordFrom 101 and intRecordTo 150, the call ends with stringExpression,
                // 101, 150 and stringInfo. Most other lookups here end with stringExpression, 101
                // and 150, and pass stringInfo earlier.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // It uses the same order as ARPendingItemR1V1, with stringInfo last after the
                // paging bounds.
                returnValue = objListOfValuesServiceClient.APPendingItemR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult, 
                                                     stringSLGLID, stringSLID,  stringFiscalYear, 
                                                     stringCurrency,
                                                    stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged lookup for one invoice through ReteriveAPInvoiceServiceR1V1. stringAPInvoiceID
        /// goes ahead of stringInfo.
        /// </summary>
        public DataSet ReteriveAPInvoiceServicesR1V1(string stringAPInvoiceID, string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet returnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // stringAPInvoiceID is the sole key and comes before stringInfo, the same layout
                // as the sub-ledger lookup uses for stringGLID.
                returnValue = objListOfValuesServiceClient.ReteriveAPInvoiceServiceR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult, stringAPInvoiceID,
                                                    stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Counterpart of ReteriveAPInvoiceServicesR1V1, calling ReteriveARInvoiceServiceR1V1.
        /// </summary>
        public DataSet ReteriveARInvoiceServicesR1V1(string stringARInvoiceID, string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet returnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // As in the AP service lookup, the invoice identifier comes first and stringInfo
                // second. Both are strings, so exchanging them would still compile.
                returnValue = objListOfValuesServiceClient.ReteriveARInvoiceServiceR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult, stringARInvoiceID,
                                                    stringInfo, stringExpression, intRecordFrom, intRecordTo);
                objListOfValuesServiceClient.Close();
                // Close runs before this return, so a failure while closing turns a result that
                // was already received into a null return with the "FAILED " status.
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }

        /// <summary>
        /// Paged invoice-number lookup filtered by stringSLID and stringGLID.
        /// </summary>
        public DataSet ReteriveReceiptARInvoiceNosR1V1(string stringSLID, string stringGLID, string stringExpression,
                                                                  int intRecordFrom, int intRecordTo, 
                                                                   out int intRecordCount,
                                                                   out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            DataSet returnValue = new DataSet();
            intRecordCount = 0;
            try
            {
                // The client is created only after intRecordCount has been set, so a constructor
                // failure leaves the caller with a count of 0 and a null result.
                objListOfValuesServiceClient = new ListOfValuesServiceClient(stringProtocolConfig, objCredential);
                // stringSLID precedes stringGLID, and stringInfo is last, after the paging bounds.
                // Every key here is a string, so a reordering would compile unnoticed.
                returnValue = objListOfValuesServiceClient.ReteriveReceiptARInvoiceNoR1V1
                                            (out intRecordCount, out stringStatus, out stringOutputResult,
                                            stringSLID,stringGLID,
                                                    stringExpression, intRecordFrom, intRecordTo, stringInfo);
                objListOfValuesServiceClient.Close();
                // The caller receives the service's DataSet and count only on this path. The two
                // catches below return null instead.
                return returnValue;
            }
            catch (System.InvalidOperationException ex)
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
                if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objListOfValuesServiceClient.Close();
                }
            }
        }
    }
}
