/*
 * Wraps a set of lookups on the GSListOfValuesService WCF service, each returning a DataSet of job
 * orders, warehouses, service points or products. Every method takes the same path. It builds a
 * fresh ListOfValuesServiceClient from the stringProtocolConfig and objCredential fields into the
 * shared objListOfValuesServiceClient field. It forwards its filters, paging bounds and stringInfo
 * to one service operation, closes the client, and hands back the service's DataSet, total count,
 * status and result array. On any exception it aborts the client, passes the exception to
 * WriteLog, sets the status to "FAILED ", fills a three-slot array with the error details and
 * returns null. A finally block closes any client not yet closed and forces a garbage collection
 * on every exit.
 */
using System;
using System.ServiceModel;
using System.Data;

namespace Evtaren.G8FAS.Proxy.ListOfValues
{
  public partial class clsListOfValues : Evtaren.ExceptionManager.clsExceptionManager
  {
    #region ReteriveMachineJobOrdersR1V1
    /// <summary>
    /// Forwards to the service's ListMachineJobOrdersR1V1 operation, with stringCondition as the
    /// filter and intRecordFrom and intRecordTo as paging bounds, all passed through unchanged. On
    /// success the DataSet and all three out values come straight from the service. On failure it
    /// returns null with stringStatus set to "FAILED ", so callers must check the status or test
    /// for null before using the DataSet.
    /// </summary>
    public DataSet ReteriveMachineReciptJobOrdersR1V1(String stringCondition, int intRecordFrom, int intRecordTo
                                                      , out int intTotalRecord
                                                      , out string stringStatus, out String[] stringOutputResult)
    {
      // The three slots are allocated before the call so that every catch block below has an array
      // to write into if the service call throws before handing back its own array. Slot 0 then
      // receives the exception type's full name, slot 1 its message and slot 2 its complete
      // ToString text.
      stringOutputResult = new string[3];
      // C# requires every out parameter to be assigned on every return path. The catch blocks
      // never set the count, so this 0 is what a caller sees after a failure where the service
      // reported no total.
      intTotalRecord = 0;

      try
      {
        // The client is stored in the class field rather than a local, which is what lets the
        // catch and finally blocks reach it. The field refers only to the client of the latest
        // call, and each block acts on whatever it holds at that moment.
        objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
        // The service fills intTotalRecord, stringStatus and stringOutputResult directly,
        // replacing the array allocated above. stringInfo travels with the request and is the same
        // value later given to WriteLog on failure.
        DataSet dataSetMachineRecipt = objListOfValuesServiceClient.ListMachineJobOrdersR1V1(out intTotalRecord,
                                                          out stringStatus, out stringOutputResult, stringCondition,
                                                          intRecordFrom, intRecordTo, stringInfo);

        // Closing before the return moves the client to the Closed state, so the state check in
        // the finally block skips a second Close on the success path.
        objListOfValuesServiceClient.Close();
        return dataSetMachineRecipt;
      }
      catch (EndpointNotFoundException endpointNotFoundException)
      {
        // EndpointNotFoundException derives from CommunicationException, so this handler must stay
        // above the CommunicationException one, because C# rejects a catch clause that an earlier
        // clause already covers. Abort is used instead of Close because Close on a faulted channel
        // throws, while Abort tears the channel down at once and leaves it Closed.
        objListOfValuesServiceClient.Abort();
        // WriteLog receives stringInfo, the same value sent to the service, together with the
        // exception object itself.
        WriteLog(stringInfo, endpointNotFoundException);
        // The status text ends with a space, so a caller testing for failure must compare against
        // exactly "FAILED " or trim the value first.
        stringStatus = "FAILED ";
        // Example: for an unreachable endpoint, slot 0 holds
        // "System.ServiceModel.EndpointNotFoundException", slot 1 the bare message, and slot 2 the
        // ToString text, which adds the type name and stack trace to the message.
        stringOutputResult[0] = endpointNotFoundException.GetType().FullName.ToString();
        stringOutputResult[1] = endpointNotFoundException.Message.ToString();
        stringOutputResult[2] = endpointNotFoundException.ToString();
        return null;
      }
      catch (FaultException faultException)
      {
        // FaultException, which carries an error reported by the service itself, also derives from
        // CommunicationException and so is caught ahead of it. Its handling matches the other
        // failures.
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, faultException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = faultException.GetType().FullName.ToString();
        stringOutputResult[1] = faultException.Message.ToString();
        stringOutputResult[2] = faultException.ToString();
        return null;
      }
      catch (CommunicationException communicationException)
      {
        // Catches any other CommunicationException not already matched by the two more specific
        // handlers above.
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, communicationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = communicationException.GetType().FullName.ToString();
        stringOutputResult[1] = communicationException.Message.ToString();
        stringOutputResult[2] = communicationException.ToString();
        return null;
      }
      catch (NullReferenceException nullReferenceException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, nullReferenceException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
        stringOutputResult[1] = nullReferenceException.Message.ToString();
        stringOutputResult[2] = nullReferenceException.ToString();
        return null;
      }
      catch (InvalidOperationException invalidOperationException)
      {
        // This handler and the general one below check the field for null before aborting. That
        // way they do not raise a second exception from inside the catch block when no client has
        // been assigned.
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, invalidOperationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
        stringOutputResult[1] = invalidOperationException.Message.ToString();
        stringOutputResult[2] = invalidOperationException.ToString();
        return null;
      }
      catch (Exception exception)
      {
        // Catches everything not matched above, including TimeoutException, which is not a
        // CommunicationException. After this clause, only an exception thrown inside a catch or
        // finally block can leave the method.
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, exception);
        stringStatus = "FAILED ";
        stringOutputResult[0] = exception.GetType().FullName.ToString();
        stringOutputResult[1] = exception.Message.ToString();
        stringOutputResult[2] = exception.ToString();
        return null;
      }
      finally
      {
        // After a successful Close in the try block, or after Abort in any catch block, the state
        // is Closed and nothing more happens here. This Close runs only when control reaches
        // finally with the client in some other state, such as Created or Opened.
        if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
        {
          objListOfValuesServiceClient.Close();
        }
        // Forces a blocking collection of generations 0 and 1 on every exit, success or failure,
        // after the client has been closed or aborted.
        GC.Collect(1, GCCollectionMode.Forced);
      }
    }
    #endregion

    #region ReteriveMachineTruckJobOrdersR1V1
    /// <summary>
    /// Calls the service's ListMachineTruckJobOrdersR1V1 operation, passing stringID,
    /// stringServicePoID and stringCondition as filters in that order, plus the paging bounds. The
    /// result, count, status and array come back exactly as the service supplies them.
    /// </summary>
    public DataSet ReteriveMachineReciptProductR1V1(
                                 String stringID, string stringServicePoID,String stringCondition, 
                                 int intRecordFrom, int intRecordTo, 
                                 out int intTotalRecord, 
                                 out string stringStatus, out String[] stringOutputResult)
    {
      // A new array is allocated on each call, so an array already returned to one caller is never
      // overwritten by a later failure.
      stringOutputResult = new string[3];
      intTotalRecord = 0;

      try
      {
        // Built from the same two fields as every other lookup here, so all of them share one
        // endpoint setup and one set of credentials.
        objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
        // Argument order matters here. The service expects stringID, then stringServicePoID, then
        // stringCondition, before the two paging bounds, and swapping the two ID strings would
        // still compile.
        DataSet dataSetMachineTruckJobOrders = objListOfValuesServiceClient.ListMachineTruckJobOrdersR1V1(out intTotalRecord,
                                                          out stringStatus, out stringOutputResult, 
                                                          stringID, stringServicePoID, stringCondition,
                                                          intRecordFrom, intRecordTo, stringInfo);

        // Close can itself throw, for example if the channel faulted during the call. Such an
        // exception is caught by the handlers below, so the caller gets null and "FAILED " even
        // though the service produced a DataSet.
        objListOfValuesServiceClient.Close();
        return dataSetMachineTruckJobOrders;
      }
      catch (EndpointNotFoundException endpointNotFoundException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, endpointNotFoundException);
        // Every handler returns null rather than an empty DataSet, so null and the status together
        // are the failure signal.
        stringStatus = "FAILED ";
        stringOutputResult[0] = endpointNotFoundException.GetType().FullName.ToString();
        stringOutputResult[1] = endpointNotFoundException.Message.ToString();
        stringOutputResult[2] = endpointNotFoundException.ToString();
        return null;
      }
      catch (FaultException faultException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, faultException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = faultException.GetType().FullName.ToString();
        stringOutputResult[1] = faultException.Message.ToString();
        stringOutputResult[2] = faultException.ToString();
        return null;
      }
      catch (CommunicationException communicationException)
      {
        // A CommunicationException can leave the channel Faulted, which is why Abort, not Close,
        // is called before logging.
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, communicationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = communicationException.GetType().FullName.ToString();
        stringOutputResult[1] = communicationException.Message.ToString();
        stringOutputResult[2] = communicationException.ToString();
        return null;
      }
      catch (NullReferenceException nullReferenceException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, nullReferenceException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
        stringOutputResult[1] = nullReferenceException.Message.ToString();
        stringOutputResult[2] = nullReferenceException.ToString();
        return null;
      }
      catch (InvalidOperationException invalidOperationException)
      {
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, invalidOperationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
        stringOutputResult[1] = invalidOperationException.Message.ToString();
        stringOutputResult[2] = invalidOperationException.ToString();
        return null;
      }
      catch (Exception exception)
      {
        // Reached by any exception type not listed above. The client is aborted only if one has
        // been assigned to the field.
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, exception);
        stringStatus = "FAILED ";
        stringOutputResult[0] = exception.GetType().FullName.ToString();
        stringOutputResult[1] = exception.Message.ToString();
        stringOutputResult[2] = exception.ToString();
        return null;
      }
      finally
      {
        // Checking State avoids calling Close on a client that the try or a catch block has
        // already closed or aborted.
        if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
        {
          objListOfValuesServiceClient.Close();
        }
        GC.Collect(1, GCCollectionMode.Forced);
      }
    }
    #endregion

    #region ApplicationWarehouseR1V1
    /// <summary>
    /// Calls the service's ApplicationWarehouseR1V1 operation with a single filter string,
    /// stringValue, and the paging bounds.
    /// </summary>
    public DataSet ApplicationWarehouseR1V1(string stringValue,
                                            int intRecordFrom, int intRecordTo,
                                            out int intTotalRecord,
                                            out string stringStatus, out String[] stringOutputResult)
    {
      stringOutputResult = new string[3];
      // Paired with the array allocation, this gives all three out parameters a defined value on
      // the failure paths. stringStatus is the one left for the service call or the catch blocks
      // to set.
      intTotalRecord = 0;

      try
      {
        objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
        // On success, intTotalRecord is the total reported by the service and may be larger than
        // the number of rows in the returned page.
        DataSet dataSetWarehouse = objListOfValuesServiceClient.ApplicationWarehouseR1V1(out intTotalRecord,
                                                          out stringStatus, out stringOutputResult, stringValue, 
                                                          intRecordFrom, intRecordTo, stringInfo);
        
        // Closing inside the try block means a failure during Close is reported through the same
        // status and array as a failure of the request.
        objListOfValuesServiceClient.Close();
        return dataSetWarehouse;
      }
      catch (EndpointNotFoundException endpointNotFoundException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, endpointNotFoundException);
        // The same literal is written by every handler in this file, so the status alone does not
        // tell the caller which kind of failure occurred. Slot 0 of the array does.
        stringStatus = "FAILED ";
        stringOutputResult[0] = endpointNotFoundException.GetType().FullName.ToString();
        stringOutputResult[1] = endpointNotFoundException.Message.ToString();
        stringOutputResult[2] = endpointNotFoundException.ToString();
        return null;
      }
      catch (FaultException faultException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, faultException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = faultException.GetType().FullName.ToString();
        stringOutputResult[1] = faultException.Message.ToString();
        stringOutputResult[2] = faultException.ToString();
        return null;
      }
      catch (CommunicationException communicationException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, communicationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = communicationException.GetType().FullName.ToString();
        stringOutputResult[1] = communicationException.Message.ToString();
        stringOutputResult[2] = communicationException.ToString();
        return null;
      }
      catch (NullReferenceException nullReferenceException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, nullReferenceException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
        stringOutputResult[1] = nullReferenceException.Message.ToString();
        stringOutputResult[2] = nullReferenceException.ToString();
        return null;
      }
      catch (InvalidOperationException invalidOperationException)
      {
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, invalidOperationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
        stringOutputResult[1] = invalidOperationException.Message.ToString();
        stringOutputResult[2] = invalidOperationException.ToString();
        return null;
      }
      catch (Exception exception)
      {
        // Guarded like the InvalidOperationException handler: Abort runs only when the field holds
        // a client.
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, exception);
        stringStatus = "FAILED ";
        stringOutputResult[0] = exception.GetType().FullName.ToString();
        stringOutputResult[1] = exception.Message.ToString();
        stringOutputResult[2] = exception.ToString();
        return null;
      }
      finally
      {
        if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
        {
          objListOfValuesServiceClient.Close();
        }
        // Runs after the catch blocks have already set the out values and chosen null as the
        // return value, so it cannot change what the caller receives.
        GC.Collect(1, GCCollectionMode.Forced);
      }
    }
    #endregion

    #region ApplicationWarehouses1R1V1
    /// <summary>
    /// Takes exactly the same parameters as ApplicationWarehouseR1V1 but calls the service's
    /// ApplicationWarehouse1R1V1 operation, so the two differ only in which server-side lookup
    /// runs.
    /// </summary>
    public DataSet ApplicationWarehouses1R1V1(string stringValue,
                                            int intRecordFrom, int intRecordTo,
                                            out int intTotalRecord,
                                            out string stringStatus, out String[] stringOutputResult)
    {
      stringOutputResult = new string[3];
      intTotalRecord = 0;

      try
      {
        objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
        // The DataSet and out values are whatever ApplicationWarehouse1R1V1 returns; no filtering
        // or checking is done on this side.
        DataSet dataSetWarehouse = objListOfValuesServiceClient.ApplicationWarehouse1R1V1(out intTotalRecord,
                                                          out stringStatus, out stringOutputResult, stringValue,
                                                          intRecordFrom, intRecordTo, stringInfo);

        objListOfValuesServiceClient.Close();
        return dataSetWarehouse;
      }
      catch (EndpointNotFoundException endpointNotFoundException)
      {
        // The method's own inputs play no part in error handling. Only the field client,
        // stringInfo and the exception are used.
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, endpointNotFoundException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = endpointNotFoundException.GetType().FullName.ToString();
        stringOutputResult[1] = endpointNotFoundException.Message.ToString();
        stringOutputResult[2] = endpointNotFoundException.ToString();
        return null;
      }
      catch (FaultException faultException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, faultException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = faultException.GetType().FullName.ToString();
        stringOutputResult[1] = faultException.Message.ToString();
        stringOutputResult[2] = faultException.ToString();
        return null;
      }
      catch (CommunicationException communicationException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, communicationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = communicationException.GetType().FullName.ToString();
        stringOutputResult[1] = communicationException.Message.ToString();
        stringOutputResult[2] = communicationException.ToString();
        return null;
      }
      catch (NullReferenceException nullReferenceException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, nullReferenceException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
        stringOutputResult[1] = nullReferenceException.Message.ToString();
        stringOutputResult[2] = nullReferenceException.ToString();
        return null;
      }
      catch (InvalidOperationException invalidOperationException)
      {
        // The null check on the field is the only difference from the handlers above; the out
        // values are filled the same way.
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, invalidOperationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
        stringOutputResult[1] = invalidOperationException.Message.ToString();
        stringOutputResult[2] = invalidOperationException.ToString();
        return null;
      }
      catch (Exception exception)
      {
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, exception);
        stringStatus = "FAILED ";
        stringOutputResult[0] = exception.GetType().FullName.ToString();
        stringOutputResult[1] = exception.Message.ToString();
        stringOutputResult[2] = exception.ToString();
        return null;
      }
      finally
      {
        // The field is not cleared after closing, so it keeps referring to this closed client
        // until the next call replaces it.
        if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
        {
          objListOfValuesServiceClient.Close();
        }
        GC.Collect(1, GCCollectionMode.Forced);
      }
    }
    #endregion

    #region ReteriveJobOrdersR1V1
    /// <summary>
    /// Takes no filter or paging input and has no count out parameter. Only stringInfo is sent to
    /// the service's ReteriveStockCountJobOrderR1V1 operation, and the service's status and array
    /// come back with the DataSet.
    /// </summary>
    public DataSet ReteriveStockCountJobOrdersR1V1(out string stringStatus, out String[] stringOutputResult)
    {
      // With no count to initialise, this array is the only out value set before the try block;
      // stringStatus is assigned either by the service call or by each catch block.
      stringOutputResult = new string[3];

      try
      {
        objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
        // The service receives only the out parameters and stringInfo, so any selection of
        // stock-count job orders is decided on the server.
        DataSet dataSetStockCountJobOrders = objListOfValuesServiceClient.ReteriveStockCountJobOrderR1V1(out stringStatus,
                                                          out stringOutputResult, stringInfo);
        // Closing before returning the DataSet means the data is already fully received when the
        // channel shuts.
        objListOfValuesServiceClient.Close();
        return dataSetStockCountJobOrders;
      }
      catch (EndpointNotFoundException endpointNotFoundException)
      {
        // Handled the same way as in the paged lookups, except that there is no count for the
        // caller to read afterwards.
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, endpointNotFoundException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = endpointNotFoundException.GetType().FullName.ToString();
        stringOutputResult[1] = endpointNotFoundException.Message.ToString();
        stringOutputResult[2] = endpointNotFoundException.ToString();
        return null;
      }
      catch (FaultException faultException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, faultException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = faultException.GetType().FullName.ToString();
        stringOutputResult[1] = faultException.Message.ToString();
        stringOutputResult[2] = faultException.ToString();
        return null;
      }
      catch (CommunicationException communicationException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, communicationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = communicationException.GetType().FullName.ToString();
        stringOutputResult[1] = communicationException.Message.ToString();
        stringOutputResult[2] = communicationException.ToString();
        return null;
      }
      catch (NullReferenceException nullReferenceException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, nullReferenceException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
        stringOutputResult[1] = nullReferenceException.Message.ToString();
        stringOutputResult[2] = nullReferenceException.ToString();
        return null;
      }
      catch (InvalidOperationException invalidOperationException)
      {
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, invalidOperationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
        stringOutputResult[1] = invalidOperationException.Message.ToString();
        stringOutputResult[2] = invalidOperationException.ToString();
        return null;
      }
      catch (Exception exception)
      {
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, exception);
        stringStatus = "FAILED ";
        stringOutputResult[0] = exception.GetType().FullName.ToString();
        stringOutputResult[1] = exception.Message.ToString();
        stringOutputResult[2] = exception.ToString();
        return null;
      }
      finally
      {
        if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
        {
          objListOfValuesServiceClient.Close();
        }
        // Runs even on this parameterless lookup, so every call in this file pays for a forced
        // collection.
        GC.Collect(1, GCCollectionMode.Forced);
      }
    }
    #endregion

    #region ReteriveGrnJobOrdersR1V1
    /// <summary>
    /// Calls the service's ReteriveGrnJobOrderR1V1 operation with stringValue, stringCurtomer and
    /// stringSupplier as filters in that order, followed by the paging bounds.
    /// </summary>
    public DataSet ReteriveGrnJobOrdersR1V1(string stringValue, string stringCurtomer,string stringSupplier,
                                            int intRecordFrom, int intRecordTo,
                                            out int intTotalRecord,
                                            out string stringStatus, out String[] stringOutputResult)
    {
      stringOutputResult = new string[3];
      intTotalRecord = 0;

      try
      {
        objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
        // All three filters are strings passed through unchanged, so an empty or null value
        // reaches the service as given and its meaning is decided there.
        DataSet dataSetJobOrdersGoodsReceipt = objListOfValuesServiceClient.ReteriveGrnJobOrderR1V1(
                                                                           out intTotalRecord,
                                                                           out stringStatus, out stringOutputResult, 
                                                                           stringValue, stringCurtomer, stringSupplier, 
                                                                           intRecordFrom, intRecordTo, 
                                                                           stringInfo);
        // Only reached if the service call returned normally. Its stringStatus may still report a
        // service-side problem that is passed straight to the caller.
        objListOfValuesServiceClient.Close();
        return dataSetJobOrdersGoodsReceipt;
      }
      catch (EndpointNotFoundException endpointNotFoundException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, endpointNotFoundException);
        // After this assignment, the status and array describe the client-side exception rather
        // than anything the service returned.
        stringStatus = "FAILED ";
        stringOutputResult[0] = endpointNotFoundException.GetType().FullName.ToString();
        stringOutputResult[1] = endpointNotFoundException.Message.ToString();
        stringOutputResult[2] = endpointNotFoundException.ToString();
        return null;
      }
      catch (FaultException faultException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, faultException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = faultException.GetType().FullName.ToString();
        stringOutputResult[1] = faultException.Message.ToString();
        stringOutputResult[2] = faultException.ToString();
        return null;
      }
      catch (CommunicationException communicationException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, communicationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = communicationException.GetType().FullName.ToString();
        stringOutputResult[1] = communicationException.Message.ToString();
        stringOutputResult[2] = communicationException.ToString();
        return null;
      }
      catch (NullReferenceException nullReferenceException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, nullReferenceException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
        stringOutputResult[1] = nullReferenceException.Message.ToString();
        stringOutputResult[2] = nullReferenceException.ToString();
        return null;
      }
      catch (InvalidOperationException invalidOperationException)
      {
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, invalidOperationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
        stringOutputResult[1] = invalidOperationException.Message.ToString();
        stringOutputResult[2] = invalidOperationException.ToString();
        return null;
      }
      catch (Exception exception)
      {
        // Last resort for the goods-receipt lookup. The out count keeps the value it held when the
        // exception arrived.
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, exception);
        stringStatus = "FAILED ";
        stringOutputResult[0] = exception.GetType().FullName.ToString();
        stringOutputResult[1] = exception.Message.ToString();
        stringOutputResult[2] = exception.ToString();
        return null;
      }
      finally
      {
        if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
        {
          objListOfValuesServiceClient.Close();
        }
        GC.Collect(1, GCCollectionMode.Forced);
      }
    }
    #endregion

    #region ReteriveLoadingJobOrdersR1V1
    /// <summary>
    /// Same parameter list as ReteriveGrnJobOrdersR1V1, but calls the service's
    /// ReteriveLoadingJobOrdersR1V1 operation. Filter order is stringValue, stringCurtomer,
    /// stringSupplier, then the paging bounds.
    /// </summary>
    public DataSet ReteriveLoadingJobOrdersR1V1(string stringValue, string stringCurtomer, string stringSupplier,
                                            int intRecordFrom, int intRecordTo,
                                            out int intTotalRecord,
                                            out string stringStatus, out String[] stringOutputResult)
    {
      stringOutputResult = new string[3];
      intTotalRecord = 0;

      try
      {
        objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
        // For example, a call with bounds 1 and 20 sends those two numbers unchanged.
        // intTotalRecord then carries the service's overall count, independent of the page size.
        DataSet dataSetLoadingJobOrders = objListOfValuesServiceClient.ReteriveLoadingJobOrdersR1V1(
                                                                           out intTotalRecord,
                                                                           out stringStatus, out stringOutputResult,
                                                                           stringValue, stringCurtomer, stringSupplier,
                                                                           intRecordFrom, intRecordTo,
                                                                           stringInfo);
        // Closing here leaves the State check in the finally block false on success.
        objListOfValuesServiceClient.Close();
        return dataSetLoadingJobOrders;
      }
      catch (EndpointNotFoundException endpointNotFoundException)
      {
        // Endpoint lookup failures come first because they are the most specific
        // CommunicationException handled here.
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, endpointNotFoundException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = endpointNotFoundException.GetType().FullName.ToString();
        stringOutputResult[1] = endpointNotFoundException.Message.ToString();
        stringOutputResult[2] = endpointNotFoundException.ToString();
        return null;
      }
      catch (FaultException faultException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, faultException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = faultException.GetType().FullName.ToString();
        stringOutputResult[1] = faultException.Message.ToString();
        stringOutputResult[2] = faultException.ToString();
        return null;
      }
      catch (CommunicationException communicationException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, communicationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = communicationException.GetType().FullName.ToString();
        stringOutputResult[1] = communicationException.Message.ToString();
        stringOutputResult[2] = communicationException.ToString();
        return null;
      }
      catch (NullReferenceException nullReferenceException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, nullReferenceException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
        stringOutputResult[1] = nullReferenceException.Message.ToString();
        stringOutputResult[2] = nullReferenceException.ToString();
        return null;
      }
      catch (InvalidOperationException invalidOperationException)
      {
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, invalidOperationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
        stringOutputResult[1] = invalidOperationException.Message.ToString();
        stringOutputResult[2] = invalidOperationException.ToString();
        return null;
      }
      catch (Exception exception)
      {
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, exception);
        stringStatus = "FAILED ";
        stringOutputResult[0] = exception.GetType().FullName.ToString();
        stringOutputResult[1] = exception.Message.ToString();
        stringOutputResult[2] = exception.ToString();
        return null;
      }
      finally
      {
        // Reached after both the success path and every failure path, in both cases after the
        // return value has already been chosen.
        if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
        {
          objListOfValuesServiceClient.Close();
        }
        GC.Collect(1, GCCollectionMode.Forced);
      }
    }
    #endregion

    #region ReterivePackingJobOrdersR1V1
    /// <summary>
    /// Calls the service's ReterivePackingJobOrderR1V1 operation with one filter string,
    /// stringValue, and the paging bounds.
    /// </summary>
    public DataSet ReterivePackingJobOrdersR1V1(string stringValue,
                                            int intRecordFrom, int intRecordTo,
                                            out int intTotalRecord,
                                            out string stringStatus, out String[] stringOutputResult)
    {
      stringOutputResult = new string[3];
      intTotalRecord = 0;

      try
      {
        objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
        // The client method name differs slightly from this wrapper's name; the call shown here is
        // the one that runs.
        DataSet dataSetPackingJobOrders = objListOfValuesServiceClient.ReterivePackingJobOrderR1V1(
                                                                           out intTotalRecord,
                                                                           out stringStatus, out stringOutputResult,
                                                                           stringValue,
                                                                           intRecordFrom, intRecordTo,
                                                                           stringInfo);
        // A successful return always leaves this client Closed before the DataSet reaches the
        // caller.
        objListOfValuesServiceClient.Close();
        return dataSetPackingJobOrders;
      }
      catch (EndpointNotFoundException endpointNotFoundException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, endpointNotFoundException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = endpointNotFoundException.GetType().FullName.ToString();
        stringOutputResult[1] = endpointNotFoundException.Message.ToString();
        stringOutputResult[2] = endpointNotFoundException.ToString();
        return null;
      }
      catch (FaultException faultException)
      {
        // A fault sent back by the service lands here rather than being passed back through
        // stringStatus.
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, faultException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = faultException.GetType().FullName.ToString();
        stringOutputResult[1] = faultException.Message.ToString();
        stringOutputResult[2] = faultException.ToString();
        return null;
      }
      catch (CommunicationException communicationException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, communicationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = communicationException.GetType().FullName.ToString();
        stringOutputResult[1] = communicationException.Message.ToString();
        stringOutputResult[2] = communicationException.ToString();
        return null;
      }
      catch (NullReferenceException nullReferenceException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, nullReferenceException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
        stringOutputResult[1] = nullReferenceException.Message.ToString();
        stringOutputResult[2] = nullReferenceException.ToString();
        return null;
      }
      catch (InvalidOperationException invalidOperationException)
      {
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, invalidOperationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
        stringOutputResult[1] = invalidOperationException.Message.ToString();
        stringOutputResult[2] = invalidOperationException.ToString();
        return null;
      }
      catch (Exception exception)
      {
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, exception);
        stringStatus = "FAILED ";
        stringOutputResult[0] = exception.GetType().FullName.ToString();
        stringOutputResult[1] = exception.Message.ToString();
        stringOutputResult[2] = exception.ToString();
        return null;
      }
      finally
      {
        if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
        {
          objListOfValuesServiceClient.Close();
        }
        // Collection happens after Close, so the closed client object is no longer in use by this
        // method when the collection runs.
        GC.Collect(1, GCCollectionMode.Forced);
      }
    }
    #endregion

    #region ReteriveLoadingServicePointsR1V1
    /// <summary>
    /// Calls the service's ReteriveLoadingServicePointR1V1 operation, passing stringWoID first and
    /// stringValue second, followed by the paging bounds.
    /// </summary>
    public DataSet ReteriveLoadingServicePointsR1V1(string stringWoID, string stringValue,
                                            int intRecordFrom, int intRecordTo,
                                            out int intTotalRecord,
                                            out string stringStatus, out String[] stringOutputResult)
    {
      stringOutputResult = new string[3];
      intTotalRecord = 0;

      try
      {
        objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
        // stringWoID and stringValue are both strings, so passing them in the wrong order would
        // compile but send the values to the wrong service parameters.
        DataSet dataSetLoadingServicePoints = objListOfValuesServiceClient.ReteriveLoadingServicePointR1V1(
                                                                           out intTotalRecord,
                                                                           out stringStatus, out stringOutputResult,
                                                                           stringWoID, stringValue,
                                                                           intRecordFrom, intRecordTo,
                                                                           stringInfo);
        // Any exception from Close is handled below like a failure of the request itself.
        objListOfValuesServiceClient.Close();
        return dataSetLoadingServicePoints;
      }
      catch (EndpointNotFoundException endpointNotFoundException)
      {
        // The status, array and null return written here are exactly what the caller gets back;
        // the finally block only closes the client and collects.
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, endpointNotFoundException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = endpointNotFoundException.GetType().FullName.ToString();
        stringOutputResult[1] = endpointNotFoundException.Message.ToString();
        stringOutputResult[2] = endpointNotFoundException.ToString();
        return null;
      }
      catch (FaultException faultException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, faultException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = faultException.GetType().FullName.ToString();
        stringOutputResult[1] = faultException.Message.ToString();
        stringOutputResult[2] = faultException.ToString();
        return null;
      }
      catch (CommunicationException communicationException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, communicationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = communicationException.GetType().FullName.ToString();
        stringOutputResult[1] = communicationException.Message.ToString();
        stringOutputResult[2] = communicationException.ToString();
        return null;
      }
      catch (NullReferenceException nullReferenceException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, nullReferenceException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
        stringOutputResult[1] = nullReferenceException.Message.ToString();
        stringOutputResult[2] = nullReferenceException.ToString();
        return null;
      }
      catch (InvalidOperationException invalidOperationException)
      {
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, invalidOperationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
        stringOutputResult[1] = invalidOperationException.Message.ToString();
        stringOutputResult[2] = invalidOperationException.ToString();
        return null;
      }
      catch (Exception exception)
      {
        // Handled only after every more specific type above has failed to match.
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, exception);
        stringStatus = "FAILED ";
        stringOutputResult[0] = exception.GetType().FullName.ToString();
        stringOutputResult[1] = exception.Message.ToString();
        stringOutputResult[2] = exception.ToString();
        return null;
      }
      finally
      {
        if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
        {
          objListOfValuesServiceClient.Close();
        }
        // Forced on both the success and failure exits of the service-point lookup.
        GC.Collect(1, GCCollectionMode.Forced);
      }
    }
    #endregion

    #region ReterivePIProductR1V1
    /// <summary>
    /// Calls the service's ReterivePIProductR1V1 operation with stringCustomer, stringWarehouse and
    /// stringExpression as filters in that order, then the paging bounds.
    /// </summary>
    public DataSet ReterivePIProductR1V1(string stringCustomer, string stringWarehouse, string stringExpression,
                                            int intRecordFrom, int intRecordTo,
                                            out int intTotalRecord,
                                            out string stringStatus, out String[] stringOutputResult)
    {
      // Here the count is set before the array, the reverse of the other methods. The order has no
      // effect, since neither assignment depends on the other.
      intTotalRecord = 0;
      stringOutputResult = new string[3];

      try
      {
        objListOfValuesServiceClient = new GSListOfValuesService.ListOfValuesServiceClient(stringProtocolConfig, objCredential);
        // The three filters are forwarded unchanged, so how stringExpression is interpreted is
        // decided entirely by the service.
        DataSet dataSetPIProducts = objListOfValuesServiceClient.ReterivePIProductR1V1(
                                                                           out intTotalRecord,
                                                                           out stringStatus, out stringOutputResult,
                                                                           stringCustomer, stringWarehouse, stringExpression,
                                                                           intRecordFrom, intRecordTo,
                                                                           stringInfo);
        // Success path: the client closes and the service's DataSet is returned as is.
        objListOfValuesServiceClient.Close();
        return dataSetPIProducts;
      }
      catch (EndpointNotFoundException endpointNotFoundException)
      {
        // The shared field is aborted here, so the next call must build a new client, which every
        // method in this file does.
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, endpointNotFoundException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = endpointNotFoundException.GetType().FullName.ToString();
        stringOutputResult[1] = endpointNotFoundException.Message.ToString();
        stringOutputResult[2] = endpointNotFoundException.ToString();
        return null;
      }
      catch (FaultException faultException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, faultException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = faultException.GetType().FullName.ToString();
        stringOutputResult[1] = faultException.Message.ToString();
        stringOutputResult[2] = faultException.ToString();
        return null;
      }
      catch (CommunicationException communicationException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, communicationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = communicationException.GetType().FullName.ToString();
        stringOutputResult[1] = communicationException.Message.ToString();
        stringOutputResult[2] = communicationException.ToString();
        return null;
      }
      catch (NullReferenceException nullReferenceException)
      {
        objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, nullReferenceException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = nullReferenceException.GetType().FullName.ToString();
        stringOutputResult[1] = nullReferenceException.Message.ToString();
        stringOutputResult[2] = nullReferenceException.ToString();
        return null;
      }
      catch (InvalidOperationException invalidOperationException)
      {
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, invalidOperationException);
        stringStatus = "FAILED ";
        stringOutputResult[0] = invalidOperationException.GetType().FullName.ToString();
        stringOutputResult[1] = invalidOperationException.Message.ToString();
        stringOutputResult[2] = invalidOperationException.ToString();
        return null;
      }
      catch (Exception exception)
      {
        // The final handler for the product lookup follows the same guarded pattern as the others.
        if (objListOfValuesServiceClient != null) objListOfValuesServiceClient.Abort();
        WriteLog(stringInfo, exception);
        stringStatus = "FAILED ";
        stringOutputResult[0] = exception.GetType().FullName.ToString();
        stringOutputResult[1] = exception.Message.ToString();
        stringOutputResult[2] = exception.ToString();
        return null;
      }
      finally
      {
        // The same state check as in every method: it closes only a client that neither the try
        // block nor a catch block has already shut.
        if (objListOfValuesServiceClient != null && objListOfValuesServiceClient.State != CommunicationState.Closed)
        {
          objListOfValuesServiceClient.Close();
        }
        // The collection ends the last lookup in the file just as it ends all the others.
        GC.Collect(1, GCCollectionMode.Forced);
      }
    }
    #endregion
 
  }
}
