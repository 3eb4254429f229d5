/*
 * Wraps a WCF validation and lookup service so that callers get simple string, bool or DataSet
 * results. The constructor reads the Protocol app setting and builds an endpoint configuration
 * name from it. For any protocol other than BasicHttp it also builds a NetworkCredential from
 * entries 5 and 6 of the service info array. Each public method creates a fresh
 * ValidationServiceClient with that endpoint name and credential, forwards its arguments plus the
 * stored info array to one service operation, closes the client and returns the reply. On an
 * exception it aborts the client, logs through the inherited WriteLog, sets the status to "FAILED
 * ", fills a three-slot array with the exception's details and returns null (false for the bool
 * method). Every call overwrites the one shared client field, and the catch and finally blocks act
 * on whatever client that field holds at that moment.
 */
using System;
using System.ServiceModel;
using System.Security.Principal;
using System.Net;
using System.Configuration;
using System.Data;
using Evtaren.G8FAS.Proxy.Validation.GSValidationService;

namespace Evtaren.G8FAS.Proxy.Validation
{
    /// <summary>
    /// Inherits WriteLog from clsExceptionManager, which each method's catch block uses to record
    /// failures together with the service info array.
    /// </summary>
    public class clsValidation : Evtaren.ExceptionManager.clsExceptionManager
    {
        /// <summary>
        /// Raw value of the Protocol app setting; the constructor compares it with "BasicHttp" to
        /// decide whether a credential is built.
        /// </summary>
        string stringProtocol;
        /// <summary>
        /// Endpoint configuration name handed to every client constructor. It is the Protocol
        /// setting followed by "Binding_IValidationService", so "BasicHttp" yields
        /// "BasicHttpBinding_IValidationService", and that name has to exist among the configured
        /// client endpoints.
        /// </summary>
        string stringProtocolConfig;
        /// <summary>
        /// The single client field reused by all methods. Each call overwrites it with a new
        /// client, so after a call returns it still refers to that call's closed or aborted client
        /// until the next call replaces it.
        /// </summary>
        ValidationServiceClient objValidationServiceClient;
        /// <summary>
        /// The service info array given at construction. It is forwarded unchanged as the last
        /// argument of every service operation and to every WriteLog call. When the protocol is not
        /// BasicHttp, its entries 5 and 6 also supply the credential.
        /// </summary>
        string[] stringInfo;
        /// <summary>
        /// Windows credentials applied to each new client when the protocol is not BasicHttp.
        /// </summary>
        NetworkCredential objNetworkCredential;
        /// <summary>
        /// Validation constructor
        /// </summary>
        /// <param name="stringServiceInfo">Servicing informations</param>       
        public clsValidation(string[] stringServiceInfo)
        {
            // Any failure here, such as a missing Protocol key or a short info array, is logged
            // and swallowed. The object is still created, carrying only the fields assigned before
            // the failure.
            try
            {
                // ConfigurationManager.AppSettings returns null for an absent key, so ToString
                // throws here when Protocol is not configured and every later assignment in the
                // try is skipped.
                stringProtocol = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString();
                // A value of "NetTcp", for example, becomes "NetTcpBinding_IValidationService".
                // The string is used verbatim as the endpoint name, so its casing must match the
                // configuration entry.
                stringProtocolConfig = System.Configuration.ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IValidationService";
                // Only the reference is stored, so later changes the caller makes to the array's
                // elements are seen by every subsequent service call and log entry.
                stringInfo = stringServiceInfo;
                // This is an exact, case-sensitive comparison: only the literal "BasicHttp" skips
                // credential creation, and any other value, "basichttp" included, builds a
                // credential.
                if (stringProtocol != "BasicHttp")
                {
                    // NetworkCredential(string, string) takes user name then password, so index 5
                    // is the user and index 6 the password. The array therefore needs at least
                    // seven entries on this path. With fewer, the IndexOutOfRangeException goes to
                    // the catch and the credential stays null.
                    objNetworkCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception objExc)
            {
                // The same array that is forwarded to the service is passed to WriteLog, so log
                // entries carry the caller's service info.
                this.WriteLog(stringInfo, objExc);
            }
        }
        /// <summary>
        /// Validation Deconstructor
        /// </summary>
        ~clsValidation()
        {
            // The finalizer only drops references and makes no call on the client; closing or
            // aborting is done inside each method before it returns.
            stringProtocol = null;
            stringProtocolConfig = null;
            objValidationServiceClient = null;
        }
        /// <summary>
        ///Customer validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateCustomer(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the service's reply. The failure path returns null rather than this local, so
            // a caller never receives the initial empty string.
            string stringMessageValue = string.Empty;
            // Created before the try so that the catch has three slots to fill when the call fails
            // before the service hands back its own array. On success the proxy's out argument
            // replaces this array.
            stringOutputResult = new string[3];
            try
            {
                // Builds a fresh client from the endpoint name and credential prepared in the
                // constructor. The field is assigned only after construction succeeds, so if this
                // line throws, the field still holds the previous call's client, or null on the
                // first call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // The proxy signature puts the outputs first (status, then result array), followed
                // by the ID and the stored service info array. On success stringStatus is whatever
                // the service reports; this method does not set it.
                stringMessageValue = objValidationServiceClient.ValidateCustomers(out stringStatus, out stringOutputResult, stringID, stringInfo);
                // The client is closed before returning so that its connection is released on the
                // success path. Its state is then Closed, and the check in finally skips a second
                // Close.
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                // The field is null only when no client has been created on this instance yet,
                // that is, when the first call failed inside the client constructor.
                if (objValidationServiceClient != null)
                {
                    // Abort is used rather than Close because Close on a faulted channel throws,
                    // while Abort tears the channel down at once without the closing handshake. On
                    // a client that is already closed, Abort does nothing.
                    objValidationServiceClient.Abort();
                }
                // The exception is logged first and then reported back to the caller through the
                // two out parameters set below.
                this.WriteLog(stringInfo, objException);
                // The literal has a trailing space, so a caller testing for failure must compare
                // against "FAILED " exactly or trim the value first.
                stringStatus = "FAILED ";
                // Slot 0 gets the exception's full type name, for example
                // "System.ServiceModel.EndpointNotFoundException" when no endpoint answers. Slot 1
                // gets the message, and slot 2 gets the ToString text with the stack trace and any
                // inner exceptions.
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // A null return signals failure; the details are in stringStatus and
                // stringOutputResult.
                return null;
            }
            finally
            {
                // Closes only a client that is not already in the Closed state. After a successful
                // Close in the try or an Abort in the catch the state is Closed, so the same
                // client is not closed twice.
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                // The return value was fixed when the return statement ran, so clearing the local
                // here does not change what the caller receives.
                stringMessageValue = null;
            }
        }

        /// <summary>
        ///Salesmen validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateSalesmensR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Like every string-returning method here, the reply is passed through unchanged on
            // success and replaced by null on failure.
            string stringMessageValue = string.Empty;
            // Three slots match what the catch writes: the type name, the message and the full
            // exception text.
            stringOutputResult = new string[3];
            try
            {
                // Replaces whatever client the previous call left in the shared field; the
                // previous one was already closed or aborted by its own call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Maps to the ValidateSalesmenR1V1 operation. The reply string is the return
                // value, and status and details come back through the out arguments in place.
                stringMessageValue = objValidationServiceClient.ValidateSalesmenR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                // This check guards only against a field that has never been set. A field still
                // holding an older, closed client is aborted harmlessly.
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                // This is the same "FAILED " marker, trailing space included, that every method
                // here uses on its failure path.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                // The guard reads State, which is safe after both Close and Abort; no client left
                // Closed by the try or catch is touched again.
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// Location validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateLocation(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts empty, but only the service reply or null ever leaves the method.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client per call means a failure in one call leaves nothing open for the
                // next; each call pays the cost of building a channel.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateLocations with the location ID and the service info array.
                stringMessageValue = objValidationServiceClient.ValidateLocations(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // Aborting discards the channel even when it is faulted, which Close would
                    // reject with an exception.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // The message is taken without type or stack, for display; slot 2 keeps the full
                // text for diagnosis.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    // This Close runs only if the client somehow remains open after the try and
                    // catch, for example when the catch was reached before the client opened.
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///Supplier validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateSupplier(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // On failure the caller gets null here, not this empty string, so a null check is the
            // way to detect a failed call.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // Uses the endpoint name and credential fixed at construction; changing the
                // Protocol setting later has no effect on an existing instance.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateSuppliers with the supplier ID; the service's answer is
                // returned unchanged.
                stringMessageValue = objValidationServiceClient.ValidateSuppliers(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged before the outputs are filled, so the log sees it
                // whatever the caller later does with the status.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                // The exception is flattened into strings so that the caller gets the failure
                // details without receiving the exception object itself.
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                // Clearing the local after the return value is taken has no effect on the result.
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///ServiceProvider validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateServiceProvider(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The reply is returned as the service gives it, with no trimming or parsing here.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // If this constructor throws, for example because the endpoint name is not
                // configured, the catch runs with the field still holding the last call's client.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateServiceProviders; the status and result array are produced
                // by the service.
                stringMessageValue = objValidationServiceClient.ValidateServiceProviders(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // Abort is called on whichever client the shared field holds at this moment.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                // With the trailing space the status is seven characters long: "FAILED" plus a
                // space.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    // Closing in finally covers a client that the try and catch both left open.
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///ServicePoint validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateServicePoint(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Same shape as the other single-ID validators: one ID in, a reply string out, and
            // status and details through the out parameters.
            string stringMessageValue = string.Empty;
            // Even if the service returns a longer or shorter array on success, this three-slot
            // array is what the catch fills on failure.
            stringOutputResult = new string[3];
            try
            {
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateServicePoints with the ID and the service info array.
                stringMessageValue = objValidationServiceClient.ValidateServicePoints(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // WriteLog comes from the base class, and its behaviour on a null info array
                // depends on that class.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // Slot 2 repeats the message from slot 1 and adds the type and stack trace, so it
                // is the largest of the three.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///Consignee validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateConsignee(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns the service reply for the consignee check, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // Every method here constructs the client the same way, so switching the endpoint
                // is purely a configuration matter.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // A consignee ID is checked by the ValidateOwners operation. The consignee is not
                // named in the service call; the owner operation receives the ID as given.
                stringMessageValue = objValidationServiceClient.ValidateOwners(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                // Callers check for failure through this status value and a null return.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    // Only reached for a client in a state other than Closed, for example Faulted.
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///TransType validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateTransType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Reply from the transaction type check, or null when the call fails.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new channel is opened for this single operation and closed right after it.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateTransTypes; ValidateOrderType further down calls this same
                // operation.
                stringMessageValue = objValidationServiceClient.ValidateTransTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logs with the instance's service info array, not with anything specific to this
                // call.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                // GetType().FullName gives the namespace-qualified type name, which lets a caller
                // branch on the kind of failure without parsing the message.
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///UOM validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateUOM(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Reply from the unit of measurement check, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The credential is null when the protocol is BasicHttp, and the client is then
                // built with that null credential.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateUnit_of_Measurements, which ValidateUOMMethod also calls
                // with the same arguments.
                stringMessageValue = objValidationServiceClient.ValidateUnit_of_Measurements(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // The client is aborted before logging, so its channel is released even if
                    // logging is slow or throws.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // The message is the exception's own text, often a timeout or an
                // endpoint-not-found description for WCF failures.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///StockCode validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateStockCode(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The stock code reply passes through unchanged, or null comes back on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client built here is used for exactly one operation.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateStockCodes with the stock code as the ID.
                stringMessageValue = objValidationServiceClient.ValidateStockCodes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // A failing WriteLog would itself throw out of this catch, leaving the out values
                // unset for the caller.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                // The full ToString text can be long; callers storing it should allow for several
                // lines.
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///Zone validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateZone(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The zone check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The endpoint name must resolve to a configured endpoint, otherwise construction
                // throws and the catch handles it.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateZones with the zone ID.
                stringMessageValue = objValidationServiceClient.ValidateZones(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                // The caller sees "FAILED " here whether the failure came from construction, the
                // call or Close.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                // The State check prevents calling Close on a client that the try already closed.
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///ZoneType validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateZoneType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The reply for the zone type check is returned as is, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // Rebuilds the client for this call; nothing from the previous call's channel is
                // reused.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateZoneTypes with the zone type ID.
                stringMessageValue = objValidationServiceClient.ValidateZoneTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // If construction failed, this aborts the older, already closed client, which
                    // has no effect.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                // Slot 0 holds the type name, so callers can, for instance, tell a
                // TimeoutException from a FaultException.
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///Currency validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateCurrency(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Holds the currency check reply until it is returned.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A credential is passed to the client even for BasicHttp, in which case it is
                // null.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateCurrencies. The retrieval method ReteriveCurrency calls
                // RetrieveCurrencyNames instead, and RetrieveCustomerCurrency calls
                // RetrieveCurrency.
                stringMessageValue = objValidationServiceClient.ValidateCurrencies(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logging uses the stored info array, so the log cannot show which currency ID was
                // being checked.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // The message text in slot 1 is what the service stack reported, unchanged.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///SalesLocation validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateSalesLocation(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The sales location check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // This assignment is the only place the method stores its client; the catch and
                // finally read it back from the field.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateSalesLocations with the sales location ID.
                stringMessageValue = objValidationServiceClient.ValidateSalesLocations(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                // Paired with a null return, this status marks a failed call; on success the
                // status comes from the service.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    // Closes a client left open only in unusual states; the normal paths close or
                    // abort it earlier.
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///WareHouse validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateWareHouse(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Returns the warehouse check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client is created for this call, so an earlier failure does not carry
                // over to it.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // A warehouse ID is validated by the ValidateDistributionCenters operation, which
                // receives the ID unchanged.
                stringMessageValue = objValidationServiceClient.ValidateDistributionCenters(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logging runs before the status is set, so the status is assigned even if the log
                // entry is empty.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                // Type name, message and full text fill slots 0, 1 and 2 in that order, the same
                // layout in every method here.
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// PackingFormat validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidatePackingFormats(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The packing format check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // Client construction sits inside the try so that configuration errors are caught
                // and reported like service errors.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidatePackingFormats, an operation with the same name as this
                // method.
                stringMessageValue = objValidationServiceClient.ValidatePackingFormats(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // Abort is the only call made on a client that failed mid-operation.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                // The status literal is the same everywhere, so one comparison handles failures
                // from any method.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///Countries validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateCountries(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The countries check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client's lifetime is confined to this method call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateCountries; the country ID and service info array are the
                // only inputs.
                stringMessageValue = objValidationServiceClient.ValidateCountries(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The base class logger receives the exception object itself, while the caller
                // gets only strings.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null is returned for any exception type; the method does not rethrow.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// CustomerType validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateCustomerType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The customer type check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // Built with the constructor's endpoint name, which was fixed from the Protocol
                // setting when this object was created.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateCustomerTypes with the customer type ID.
                stringMessageValue = objValidationServiceClient.ValidateCustomerTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                // Callers should treat a null return together with this status as a failed call
                // rather than a negative validation.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    // Reached only for a client that is neither closed by the try nor aborted by
                    // the catch.
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///PaymentsType validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidatePaymentsType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The payment type check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client per call keeps a faulted channel from one call out of the next.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidatePaymentTypes, singular, while this method's name uses
                // "Payments".
                stringMessageValue = objValidationServiceClient.ValidatePaymentTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // Aborting here releases the channel immediately, without waiting for any
                    // pending close handshake.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // The message alone often lacks context; slot 2 adds the stack trace.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                // Clearing the local has no effect on the value already returned.
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// SupplierType validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateSupplierType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The supplier type check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The field keeps this client after the method returns, until the next call
                // replaces it.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateSupplierTypes with the supplier type ID.
                stringMessageValue = objValidationServiceClient.ValidateSupplierTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // WriteLog gets the info array, which identifies the service caller, not the
                // failing operation.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                // The full exception text is copied verbatim into slot 2.
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///ProductId validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateProductId(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The product check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // Each call constructs the client from scratch with the same endpoint name and
                // credential.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // A product ID is checked by the ValidateItems operation; the method name and the
                // operation name differ, but the ID passes through unchanged.
                stringMessageValue = objValidationServiceClient.ValidateItems(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Failure handling is identical to the other methods, so callers need only one way
                // of reading errors.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                // Slot 0 tells which exception type ended the call.
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// validate a selected LocationCategories
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateLocationCategory(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The location category check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is created inside the try, so its construction errors produce the
                // same outputs as call errors.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateLocationCategories with the category ID.
                stringMessageValue = objValidationServiceClient.ValidateLocationCategories(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // Abort is safe to call on a client whose channel never opened.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                // "FAILED " with its trailing space marks this path.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate a selected Location Type
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateLocationType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The location type check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A channel is opened only for the duration of this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateLocationTypes with the type ID.
                stringMessageValue = objValidationServiceClient.ValidateLocationTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logging happens once per failure, inside this catch only.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // The message is copied as a string so that the out array holds only strings.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///Revision validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateRevision(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The revision check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // This client replaces any earlier one held in the field.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateRevisions with the revision ID.
                stringMessageValue = objValidationServiceClient.ValidateRevisions(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged with the info array, and the caller is then told through
                // the outputs.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                // The ToString text in slot 2 includes the message from slot 1 again.
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///ProductType validation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateProductType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The product type check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The credential given here is the one built once in the constructor and shared by
                // all calls.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to ValidateProductTypes with the product type ID.
                stringMessageValue = objValidationServiceClient.ValidateProductTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // Aborted rather than closed because the call may have left the channel
                    // faulted.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                // Callers can match on this full type name to tell communication errors from
                // service faults.
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To validate a selected ServiceProviderType
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateServiceProviderType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The service provider type check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is opened for this call only and released before the method returns.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateServiceProviderTypes with the provider type ID.
                stringMessageValue = objValidationServiceClient.ValidateServiceProviderTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The failure is recorded in the log before control returns to the caller.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Returning null rather than throwing keeps a failed check from unwinding the
                // caller's stack.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// validate a selected CustomerGroup
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateCustomerGroup(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The customer group check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The shared endpoint name means all group checks go to the same configured
                // service endpoint.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateCustomerGroups with the group ID.
                stringMessageValue = objValidationServiceClient.ValidateCustomerGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // The catch releases whichever client instance the field currently holds.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                // The status is set here only on failure; success leaves it to the service.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// validate a selected SuplierGroup
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateSupplierGroup(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The supplier group check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // Construction failures are caught below along with call failures.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateSupplierGroups with the group ID.
                stringMessageValue = objValidationServiceClient.ValidateSupplierGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // Abort leaves the client in the Closed state, which the finally check then
                    // skips.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // Slot 1 gets the message, slot 0 the type, and slot 2 the full trace.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// validate a selected LocationGroup
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateLocationGroup(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The location group check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client is built for this call with the constructor's settings.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateLocationGroups with the group ID.
                stringMessageValue = objValidationServiceClient.ValidateLocationGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The same info array is logged regardless of which group was being checked.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null tells the caller the check did not complete.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// validate a selected ProductGroup
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateProductGroup(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The product group check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The field is reassigned here, so the catch aborts this client and not an older
                // one once construction succeeds.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateProductGroups with the group ID.
                stringMessageValue = objValidationServiceClient.ValidateProductGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                // The trailing space in the status is part of the value callers receive.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    // Runs only for a client not already Closed after the try or catch.
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// validate a selected WarehouseGroup
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateWarehouseGroup(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The warehouse group check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is opened for this call and closed before returning.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateWareHouseGroups; the casing differs from this method's name
                // but the group ID is passed unchanged.
                stringMessageValue = objValidationServiceClient.ValidateWareHouseGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // The client is aborted rather than closed, so no close handshake runs against
                    // a failed channel.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                // Slot 2 preserves the stack trace for later diagnosis.
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To validate a selected ConsigneeGroup
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateConsigneeGroup(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The consignee group check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // Each call gets its own client; nothing is pooled between calls.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateConsigneeGroups, so a consignee group goes to a group
                // operation of the same name, unlike single consignees, which go to
                // ValidateOwners.
                stringMessageValue = objValidationServiceClient.ValidateConsigneeGroups(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged once before being converted to out values.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // The message string goes to slot 1 for callers that show only a short reason.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To validate a selected StockOutMethod
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateStockOutMethod(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The stock-out method check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // Client construction reads nothing new from configuration beyond the endpoint
                // name fixed earlier.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateStockOutMethods with the method ID.
                stringMessageValue = objValidationServiceClient.ValidateStockOutMethods(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // Even when the exception came from Close in the try, this Abort still
                    // releases the channel.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                // The status marks failure; a null return confirms it.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To validate a selected Trans_Status
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateTrans_Status(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The transaction status check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client is used for this call alone.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateTrans_Status, an operation with the same name as this
                // method.
                stringMessageValue = objValidationServiceClient.ValidateTrans_Status(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The failure is logged before the caller's out values are written.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                // The full exception text fills the last of the three slots.
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To validate a selected OrderType
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateOrderType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The order type check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is built with the same endpoint and credential as every other method.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Calls ValidateTransTypes, the same operation ValidateTransType uses, so an order
                // type ID is checked by the transaction type operation with identical arguments.
                stringMessageValue = objValidationServiceClient.ValidateTransTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logging and reporting follow the same pattern as ValidateTransType, so both
                // methods fail identically.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null signals the failed call.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate a selected U_O_M
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateUOMMethod(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The unit of measurement check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client, as in ValidateUOM.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Calls ValidateUnit_of_Measurements exactly as ValidateUOM does, so the two
                // methods give the same result for the same ID.
                stringMessageValue = objValidationServiceClient.ValidateUnit_of_Measurements(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The log entry carries the stored info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // Slot 1 is the short message, suited for display.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate Income Flights
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateIncomeFlights(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The incoming flight check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The channel is opened for this single call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateIncomeFlights with the flight ID.
                stringMessageValue = objValidationServiceClient.ValidateIncomeFlights(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // WriteLog records the exception before the outputs are filled.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                // Slot 2 holds the full ToString text with the stack trace.
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To validate Outcome Flights
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateOutcomeFlights(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The outgoing flight check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The field is replaced by this call's client.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateOutcomeFlights, the counterpart of the incoming flight
                // operation.
                stringMessageValue = objValidationServiceClient.ValidateOutcomeFlights(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // The client is aborted whether the failure was in the call or in Close.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                // The same failure status as the incoming flight method.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate ULD Types
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateULDTypes(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The ULD type check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client with the constructor's endpoint name.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateULDTypes with the type ID.
                stringMessageValue = objValidationServiceClient.ValidateULDTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged with the stored info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                // The full exception text goes to slot 2.
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate Airlines
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateAirlines(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The airline check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client lives only for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateAirlines with the airline ID. ValidateULDAirlines below is a
                // separate operation that also takes a flight.
                stringMessageValue = objValidationServiceClient.ValidateAirlines(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // The client in the field is aborted on any exception.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // Slot 1 gets the exception message.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate Putaway Location
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringTypes"></param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidatePutawayLocation(string stringID, string stringTypes, out string stringStatus, out string[] stringOutputResult)
        {
            // The putaway location check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Sends the ID and stringTypes to ValidateMHSLocation, with stringTypes between
                // the ID and the info array. ValidateRequestLocation has an identical body, so
                // what separates a putaway check from a request check is only the stringTypes
                // value the caller supplies.
                stringMessageValue = objValidationServiceClient.ValidateMHSLocation(out stringStatus, out stringOutputResult, stringID, stringTypes, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array; stringTypes is not included.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                // Slot 0 receives the exception type name.
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate Request Location
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringTypes"></param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateRequestLocation(string stringID, string stringTypes, out string stringStatus, out string[] stringOutputResult)
        {
            // The request location check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client, built exactly as in ValidatePutawayLocation.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Calls the same ValidateMHSLocation operation with the same argument order as
                // ValidatePutawayLocation.
                stringMessageValue = objValidationServiceClient.ValidateMHSLocation(out stringStatus, out stringOutputResult, stringID, stringTypes, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Failure handling matches the putaway variant line for line.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null return signals failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate Introduction Point
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringWarehouse"></param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateIntroductionPoint(string stringID, string stringWarehouse, out string stringStatus, out string[] stringOutputResult)
        {
            // The introduction point check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is opened for this call only.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Sends the ID and the warehouse to ValidateMHSIntroductionPoint in that order,
                // both as strings, so swapping them would not be caught by the compiler.
                stringMessageValue = objValidationServiceClient.ValidateMHSIntroductionPoint(out stringStatus, out stringOutputResult, stringID, stringWarehouse, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The log carries the info array, not the warehouse value.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                // Slot 2 holds the full exception text.
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate ULD ID
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateULDID(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The ULD ID check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client per call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateULDID with the unit ID.
                stringMessageValue = objValidationServiceClient.ValidateULDID(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // WriteLog receives the exception and the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // The short message goes to slot 1.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate ULD Category
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateULDCategory(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The ULD category check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is built with the shared endpoint name and credential.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateULDCategory with the category ID.
                stringMessageValue = objValidationServiceClient.ValidateULDCategory(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // Abort releases the channel at once.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                // Slot 0 gets the full type name.
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate ULD Status
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateULDStatus(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The ULD status check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client is created for this one operation.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateULDStatus with the status ID.
                stringMessageValue = objValidationServiceClient.ValidateULDStatus(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                // The trailing-space failure status, as elsewhere.
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    // Closes only a client left open by unusual paths.
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate ULD Airlines
        /// </summary>
        /// <param name="stringAirline">Identification field</param>
        /// <param name="stringFlight">Flight field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateULDAirlines(string stringAirline, string stringFlight, out string stringStatus, out string[] stringOutputResult)
        {
            // The ULD airline check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Sends the airline then the flight to ValidateULDAirlines. Both are strings, so
                // their order must match the operation, since the compiler cannot tell them apart.
                stringMessageValue = objValidationServiceClient.ValidateULDAirlines(out stringStatus, out stringOutputResult, stringAirline, stringFlight, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The log does not include the airline or flight values, only the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null signals the failed call.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To validate a selected Department
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateDepartment(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The department check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client exists for this call only.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateDepartments with the department ID.
                stringMessageValue = objValidationServiceClient.ValidateDepartments(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged before the outputs are filled.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                // Slot 2 holds the full exception text.
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate a selected CountryLocation
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringParentId"></param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateCountryLocation(string stringID, string stringParentId, out string stringStatus, out string[] stringOutputResult)
        {
            // The country location check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client built from the constructor's settings.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Sends the location ID and its parent ID to ValidateCountryLocations in that
                // order, followed by the info array.
                stringMessageValue = objValidationServiceClient.ValidateCountryLocations(out stringStatus, out stringOutputResult, stringID, stringParentId, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The log entry does not record the parent ID.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // Slot 1 gets the exception message.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To validate a selected Contracts
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateContracts(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The contract check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client per call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateContracts with the contract ID.
                stringMessageValue = objValidationServiceClient.ValidateContracts(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    // The client is aborted whichever step failed.
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                // Slot 0 gets the exception type name.
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate a selected Services
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringParentId"></param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateService(string stringID, string stringParentId, out string stringStatus, out string[] stringOutputResult)
        {
            // The service check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is opened for this call only.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Sends the ID and the parent ID to ValidateServices, matching the two-ID shape of
                // ValidateCountryLocation.
                stringMessageValue = objValidationServiceClient.ValidateServices(out stringStatus, out stringOutputResult, stringID, stringParentId, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array only.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null return on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To validate a selected Tax_Type
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateTaxType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The tax type check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client per call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);


                // Forwards to ValidateTaxType with the tax type ID.
                stringMessageValue = objValidationServiceClient.ValidateTaxType(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged before the status is set.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                // Slot 2 receives the full exception text.
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        ///To validate a selected Terms
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateTerms(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The terms check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateTerms with the terms ID.
                stringMessageValue = objValidationServiceClient.ValidateTerms(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The failure is logged with the stored info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // Slot 1 holds the exception message.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To validate a selected BellingMethod
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ValidateBellingMethod(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The billing method check reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is created and used for this single call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);

                // Forwards to ValidateBellingMethod, spelled the same way as this method.
                stringMessageValue = objValidationServiceClient.ValidateBellingMethod(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }

            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logging precedes the out values.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null return marks the failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get customers
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveCustomer(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The retrieval methods from here on follow the same call, close, abort and report
            // shape as the validators; only the operation called differs.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client for this retrieval.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveCustomers; the reply string carries whatever the service
                // returns for the customer ID.
                stringMessageValue = objValidationServiceClient.RetrieveCustomers(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Failures during retrieval are logged the same way as validation failures.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null on failure, so callers must check before using the reply.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }

        /// <summary>
        /// To Get Currency
        /// </summary>
        /// <param name="stringGLID">Identification field</param>
        /// <param name="stringSLID">Subledger dimension set id</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string RetrieveSLCurrenciesR1V1(string stringGLID, string stringSLID, out string stringStatus, out string[] stringOutputResult)
        {
            // The subledger currency reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Sends the GL ID first and the SL ID second to RetrieveSLCurrencyR1V1. Both are
                // strings, so their order must match the operation.
                stringMessageValue = objValidationServiceClient.RetrieveSLCurrencyR1V1(out stringStatus, out stringOutputResult, stringGLID, stringSLID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array, not with the GL or SL IDs.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null signals the failed retrieval.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }

        /// <summary>
        /// To Get Location
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveLocation(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The location retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is opened for this call only.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveLocations with the location ID.
                stringMessageValue = objValidationServiceClient.RetrieveLocations(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged before the outputs are set.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null return on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get Suppliers
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveSupplier(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The supplier retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client per call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveSuppliers with the supplier ID.
                stringMessageValue = objValidationServiceClient.RetrieveSuppliers(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                // Slot 0 gets the exception type name.
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                // Clearing the local after return has no effect.
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get ServiceProvider
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveServiceProvider(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The service provider retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client for this retrieval.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveServiceProviders with the provider ID.
                stringMessageValue = objValidationServiceClient.RetrieveServiceProviders(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The failure is logged with the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null return on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get ServicePoint
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveServicePoint(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The service point retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is built with the shared endpoint settings.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveServicePoints with the point ID.
                stringMessageValue = objValidationServiceClient.RetrieveServicePoints(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged before the outputs.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // Slot 1 holds the exception message.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get Consignee
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveConsignee(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The consignee retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Retrieval uses RetrieveConsignees, while validation of a consignee goes through
                // ValidateOwners.
                stringMessageValue = objValidationServiceClient.RetrieveConsignees(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get Unit_of_Measurement
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveUOM(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The unit of measurement retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client per call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveUnit_of_measurement, with a lowercase "m" unlike the
                // validation operation.
                stringMessageValue = objValidationServiceClient.RetrieveUnit_of_measurement(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged with the stored info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null signals failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get StockCodes
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveStockCode(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The stock code retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client exists only for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveStockCodes with the stock code ID.
                stringMessageValue = objValidationServiceClient.RetrieveStockCodes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Failure is logged, then reported.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                // Slot 1 holds the message.
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get zone names
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveZone(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The zone name retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client per call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveZonesNames, which returns zone names rather than a
                // validation answer.
                stringMessageValue = objValidationServiceClient.RetrieveZonesNames(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null return on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get zone types
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveZoneType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The zone type name retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveZoneTypesNames with the zone type ID.
                stringMessageValue = objValidationServiceClient.RetrieveZoneTypesNames(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged before outputs are set.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get currency names
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveCurrency(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The currency name retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is opened for this call only.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Uses RetrieveCurrencyNames, a different operation from RetrieveCurrency, which
                // RetrieveCustomerCurrency calls.
                stringMessageValue = objValidationServiceClient.RetrieveCurrencyNames(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null signals failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get salesLocation names
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveSalesLocation(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The sales location retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client per call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveSalesLocations with the sales location ID.
                stringMessageValue = objValidationServiceClient.RetrieveSalesLocations(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get WareHouse names
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveWareHouse(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The warehouse name retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client for this retrieval.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveWareHouseNames, while warehouse validation uses
                // ValidateDistributionCenters.
                stringMessageValue = objValidationServiceClient.RetrieveWareHouseNames(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null return on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get Countries names
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveCountries(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The country name retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is built from the constructor's settings.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveCountriesNames with the country ID.
                stringMessageValue = objValidationServiceClient.RetrieveCountriesNames(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged before the outputs.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null signals failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get CustomerType names
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveCustomerTypes(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The customer type name retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client per call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveCustomerTypesNames with the type ID.
                stringMessageValue = objValidationServiceClient.RetrieveCustomerTypesNames(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get PaymentTypes names
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReterivePaymentsTypes(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The payment type name retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrievePaymentTypesNames with the type ID.
                stringMessageValue = objValidationServiceClient.RetrievePaymentTypesNames(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null return on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get ProductTypes names
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveProductTypes(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The product type retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is opened for this call only.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveProductTypes with the type ID.
                stringMessageValue = objValidationServiceClient.RetrieveProductTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get Product
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveProduct(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The product retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client per call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveProducts, while product validation uses ValidateItems.
                stringMessageValue = objValidationServiceClient.RetrieveProducts(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged before outputs.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null signals failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get PackingFormat
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReterivePackingFormat(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The packing format retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client for this retrieval.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrievePackingFormats with the format ID.
                stringMessageValue = objValidationServiceClient.RetrievePackingFormats(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get LocationCategory
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveLocationCategory(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The location category retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client exists only for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveLoactionCategories, whose name must be kept exactly as the
                // proxy declares it.
                stringMessageValue = objValidationServiceClient.RetrieveLoactionCategories(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null return on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get Revision
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveRevision(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The revision retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client per call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveRevisions with the revision ID.
                stringMessageValue = objValidationServiceClient.RetrieveRevisions(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null signals failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get SupplierTypes
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveSupplierType(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The supplier type retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrievesupplierTypes, whose lowercase "s" must be kept as the proxy
                // declares it.
                stringMessageValue = objValidationServiceClient.RetrievesupplierTypes(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged before outputs.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get Exrate
        /// </summary>
        /// <param name="stringID">Identification field</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveExrate(string stringID, out string stringStatus, out string[] stringOutputResult)
        {

            // The exchange rate retrieval reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is opened for this call only.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveExrate with just the ID; the R1V1, R1V5 and R2V1 variants
                // below add a date and currency.
                stringMessageValue = objValidationServiceClient.RetrieveExrate(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null return on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get Exrate in MAC
        /// </summary>
        /// <param name="stringID">ID to comparison</param>
        /// <param name="stringDate">Date to Comparison</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveExratesR1V1(string stringID, string stringDate, out string stringStatus, out string[] stringOutputResult)
        {

            // The exchange rate reply for an ID and date, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A fresh client per call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Sends the ID then the date to RetrieveExrateR1V1. The date is passed as a
                // string, so its format is whatever the service expects; nothing is parsed here.
                stringMessageValue = objValidationServiceClient.RetrieveExrateR1V1(out stringStatus, out stringOutputResult, stringID, stringDate, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The log does not include the date.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null signals failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To get single line exchange rate in idr
        /// </summary>
        /// <param name="stringID">ID to comparison</param>
        /// <param name="stringCurID">Selected ID</param>
        /// <param name="stringDate">Date to Comparison </param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReteriveExrateWthIDR1V1(string stringID, string stringCurID, string stringDate, out string stringStatus, out string[] stringOutputResult)
        {

            // The single-line exchange rate reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // A new client for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Sends the ID, currency ID and date, in that order, to RetrieveExrateWthIDR1V1.
                // All are strings, so their order must match the operation.
                stringMessageValue = objValidationServiceClient.RetrieveExrateWthIDR1V1(out stringStatus, out stringOutputResult, stringID, stringCurID, stringDate, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged with the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null on failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }

        /// <summary>
        /// To validate Exchange Rate Flags
        /// </summary>
        /// <param name="stringID">ID to Validate</param>
        /// <param name="stringType">Validation Type</param>
        /// <param name="stringCurID">Currency Id</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public bool ValidateExrateFlagsR1V1(string stringID, string stringType, string stringCurID, out string stringStatus, out string[] stringOutputResult)
        {

            // The flag starts false, so a false return cannot by itself tell a negative service
            // answer from a failed call; stringStatus tells them apart.
            bool blnFlag = false;
            // As in the string methods, the three slots are ready for the catch.
            stringOutputResult = new string[3];
            try
            {
                // A fresh client for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Sends the ID, type and currency ID to ValidateExrateFlagR1V1. The boolean answer
                // is returned directly, and the status and details come back through the out
                // arguments.
                blnFlag = objValidationServiceClient.ValidateExrateFlagR1V1(out stringStatus, out stringOutputResult, stringID, stringType, stringCurID, stringInfo);
                objValidationServiceClient.Close();
                return blnFlag;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged before the outputs are set.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // False here is the failure value; only "FAILED " in stringStatus marks it as a
                // failure rather than a negative answer.
                return false;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                // Resetting the local has no effect on the bool already returned.
                blnFlag = false;
            }
        }
        /// <summary>
        /// To get PO unit Price
        /// </summary>
        /// <param name="stringSupplier">Selected supplier</param>
        /// <param name="stringProduct">Selected Productr</param>
        /// <param name="stringDatas">Results</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string ReterivePOUnitPriceR1V1(string stringSupplier, string stringProduct, out string[] stringDatas, out string stringStatus, out string[] stringOutputResult)
        {

            // The unit price reply string, or null on failure.
            string stringMessageValue = string.Empty;
            // The two-slot data array is created here because C# requires every out parameter to
            // be set on every path. The catch does not touch it, so on failure the caller sees
            // these two empty slots.
            stringDatas = new string[2];
            // Three slots for the catch, as elsewhere.
            stringOutputResult = new string[3];
            try
            {
                // A new client per call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Three out parameters lead the signature here, the data array, status and result
                // array, followed by the supplier, the product and the info array.
                stringMessageValue = objValidationServiceClient.GetPOUnitPriceR1V1(out stringDatas, out stringStatus, out stringOutputResult, stringSupplier, stringProduct, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array, not the supplier or product.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null on failure; stringDatas then holds only its two null slots.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Get Currency Customer
        /// </summary>
        /// <param name="stringID">Currency Id</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public string RetrieveCustomerCurrency(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // The customer currency reply, or null on failure.
            string stringMessageValue = string.Empty;
            stringOutputResult = new string[3];
            try
            {
                // The client is opened for this call only.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Forwards to RetrieveCurrency, distinct from RetrieveCurrencyNames, which
                // ReteriveCurrency uses.
                stringMessageValue = objValidationServiceClient.RetrieveCurrency(out stringStatus, out stringOutputResult, stringID, stringInfo);
                objValidationServiceClient.Close();
                return stringMessageValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null signals failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringMessageValue = null;
            }
        }
        /// <summary>
        /// To Validate GLCodes
        /// </summary>
        /// <param name="stringID">Id to Validate</param>
        /// <param name="stringType">Type of validation</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        /// <returns>Message value</returns>
        public DataSet ValidateGLCodesR1V1(string stringID, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is replaced by the service's DataSet on success and is never
            // returned; the failure path returns null instead.
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                // A fresh client for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Sends the ID then the type to ValidateGLCodeR1V1, followed by the info array;
                // the reply is a DataSet rather than a string.
                objDataSet = objValidationServiceClient.ValidateGLCodeR1V1(out stringStatus, out stringOutputResult, stringID, stringType, stringInfo);
                objValidationServiceClient.Close();
                return objDataSet;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Callers get null here, not an empty DataSet, so they need a null check before
                // reading any tables.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                // Clearing the local after the return has no effect on the DataSet handed back.
                objDataSet = null;
            }
        }

        /// <summary>
        /// To get single line exchange rate with idr
        /// </summary>
        /// <param name="stringID">ID to comparison</param>
        /// <param name="stringCurID">Selected ct</param>
        /// <param name="stringDate">Date to Comparison</param>
        /// <param name="stringResults">Results value</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        public string ReteriveExrateWthIDR1V5(string stringID, string stringCurID, string stringDate, out string[] stringResults, out string stringStatus, out string[] stringOutputResult)
        {
            // The exchange rate reply, or null on failure.
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];
            // The two-slot results array satisfies the rule that every out parameter must be
            // assigned; the catch leaves it as these two empty slots.
            stringResults = new string[2];
            try
            {
                // A new client per call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // The out parameters results, status and output come first, then the ID, currency
                // ID, date and info array.
                stringReturnValue = objValidationServiceClient.RetrieveExrateWthIDR1V5(out stringResults, out stringStatus, out stringOutputResult, stringID, stringCurID, stringDate, stringInfo);
                objValidationServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged before outputs.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null on failure, with stringResults left as two null slots.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// To Get Exrate For IDR
        /// </summary>
        /// <param name="stringCurID">Selected currency ID</param>
        /// <param name="stringDate">Date to Comparison</param>
        /// <param name="stringResults">Results value</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        public string ReteriveExrateR2V1(string stringCurID, string stringDate, out string[] stringResults, out string stringStatus, out string[] stringOutputResult)
        {
            // The exchange rate reply, or null on failure.
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];
            // The two-slot results array is pre-set for the failure path.
            stringResults = new string[2];
            try
            {
                // The client is opened for this call only.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Unlike the R1V5 variant, no ID is sent: only the currency ID and date go to
                // RetrieveExrateR2V1.
                stringReturnValue = objValidationServiceClient.RetrieveExrateR2V1(out stringResults, out stringStatus, out stringOutputResult, stringCurID, stringDate, stringInfo);
                objValidationServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // Logged with the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null signals failure.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                stringReturnValue = null;
            }
        }
        /// <summary>
        /// To Get Single Exrate
        /// </summary>
        /// <param name="stringFromCurrency">From currency id</param>
        /// <param name="stringToCurrency">To currency id</param>
        /// <param name="stringDate">Date to comparison</param>
        /// <param name="stringID">id to copmarison</param>
        /// <param name="stringTaxCurrency">Selected currency Tax</param>
        /// <param name="stringResults">Results value</param>
        /// <param name="stringStatus">Status flag for validation</param>
        /// <param name="stringOutputResult">Validation results</param>
        public string RetrieveSingleExratesR1V1(string stringFromCurrency, string stringToCurrency, string stringDate, string stringID, string stringTaxCurrency, out string[] stringResults, out string stringStatus, out string[] stringOutputResult)
        {
            // The single exchange rate reply, or null on failure.
            string stringReturnValue = string.Empty;
            stringOutputResult = new string[3];
            // Two result slots are pre-set so that the out parameter is assigned when the call
            // fails.
            stringResults = new string[2];
            try
            {
                // A fresh client for this call.
                objValidationServiceClient = new ValidationServiceClient(stringProtocolConfig, objNetworkCredential);
                // Five string inputs go in this order: from currency, to currency, date, ID, tax
                // currency, then the info array. Because all are strings, the compiler cannot
                // catch arguments given in the wrong order.
                stringReturnValue = objValidationServiceClient.RetrieveSingleExrateR1V1(out stringResults, out stringStatus, out stringOutputResult, stringFromCurrency, stringToCurrency, stringDate, stringID, stringTaxCurrency, stringInfo);
                objValidationServiceClient.Close();
                return stringReturnValue;
            }
            catch (Exception objException)
            {
                if (objValidationServiceClient != null)
                {
                    objValidationServiceClient.Abort();
                }
                // The exception is logged with the info array.
                this.WriteLog(stringInfo, objException);
                stringStatus = "FAILED ";
                stringOutputResult[0] = ((objException.GetType().FullName.ToString()));
                stringOutputResult[1] = ((objException.Message.ToString()));
                stringOutputResult[2] = ((objException.ToString()));
                // Null on failure, with stringResults left as two null slots.
                return null;
            }
            finally
            {
                if (objValidationServiceClient != null && objValidationServiceClient.State != CommunicationState.Closed)
                {
                    objValidationServiceClient.Close();
                }
                // Clearing the local after return does not alter the result.
                stringReturnValue = null;
            }
        }
    }
}
