/*
 * Wraps the admin service's data-migration operations. Each public method builds a new
 * AdminServiceClient from the endpoint name and credential prepared in the constructor, forwards
 * its arguments together with the shared stringInfo array, closes the client and returns the
 * service's result. For the two form ids tested in every method, element 0 of stringInfo carries a
 * "MIG" suffix during the call and is put back in finally. On failure the inherited WriteLog is
 * called, the client is aborted, and the caller gets null, a status of "FAILED " and three strings
 * describing the exception. The client field and stringInfo change during each call, so calls on
 * one instance must not overlap.
 */
using System;
using System.Data;
using System.Configuration;
using System.ServiceModel;
using System.Net;
using System.ServiceModel.Security;
using Evtaren.G8FAS.Proxy.Admin.GSAdminService;
using System.Security.Principal;

namespace Evtaren.G8FAS.Proxy.Admin
{
    /// <summary>
    /// This class will be the connection part to commit to DataBase with migrator automation
    /// </summary>
    public class clsDataMigrator : Evtaren.ExceptionManager.clsExceptionManager
    {
        #region Private Variables

        /// <summary>
        /// Value of the "Protocol" app setting. Its only use is the test against "BasicHttp" that
        /// decides whether a credential is built.
        /// </summary>
        private string stringProtocol;
        /// <summary>
        /// Endpoint configuration name handed to every AdminServiceClient. It is the protocol
        /// followed by "Binding_IAdminService".
        /// </summary>
        private string stringProtocolConfig;
        /// <summary>
        /// Holds the client of the latest call, and each method replaces it. Between calls it
        /// refers to a client that is already closed or aborted.
        /// </summary>
        private AdminServiceClient objAdminServiceClient;
        /// <summary>
        /// Stays null when the protocol is "BasicHttp", and that null is then passed to every
        /// client.
        /// </summary>
        private NetworkCredential objCredential;
        /// <summary>
        /// This is the caller's array itself, not a copy, so the temporary change to element 0 is
        /// visible to the caller while a call runs.
        /// </summary>
        private string[] stringInfo;

        #endregion Private Variables

        #region Constructors and Destructors

        /// <summary>
        /// This constructor will use distinct variables to log debug and processes
        /// </summary>
        /// <param name="stringServiceInfo">[application name, BE id, user id, computer, domain, impersonation user, password, authentication type, form id, department]</param>
        public clsDataMigrator(string[] stringServiceInfo)
        {
            // Any exception here is logged and swallowed, so the constructor never throws. Fields
            // set before the failing step keep their values, and the rest stay null.
            try
            {
                // If the "Protocol" setting is missing, ToString is called on null and throws, and
                // control goes to the catch below.
                stringProtocol = ConfigurationManager.AppSettings["Protocol"].ToString();

                // For example, a Protocol of "BasicHttp" gives the endpoint name
                // "BasicHttpBinding_IAdminService".
                stringProtocolConfig = ConfigurationManager.AppSettings["Protocol"].ToString() + "Binding_IAdminService";

                // Elements 5 and 6 become the credential's user name and password, so any protocol
                // other than BasicHttp needs at least seven elements. Every method reads element
                // 8, so the methods need at least nine. This assignment comes after the settings
                // are read, so a failure there reaches WriteLog with stringInfo still null.
                stringInfo = stringServiceInfo;

                //Check the security protocol of communication between client and server service
                if (stringProtocol != "BasicHttp")
                {
                    //Set the authenthication storing in varaible formed by Executor ID and Executor Password
                    objCredential = new NetworkCredential(stringInfo[5], stringInfo[6]);
                }
            }
            catch (Exception exceptionCtorDataMigrator)
            {
                WriteLog(stringInfo, exceptionCtorDataMigrator);
            }
        }

        /// <summary>
        /// The finalizer only clears references. Each method already closes or aborts its own
        /// client.
        /// </summary>
        ~clsDataMigrator()
        {
            stringProtocol = null;
            stringProtocolConfig = null;
            objAdminServiceClient = null;
        }

        #endregion Constructors and Destructors

        #region Public Methods

        /// <summary>
        /// Sends the data set, the table name and the commit and delete flags to the service's
        /// DataManipulationDataMigratorR1V1. On success it returns the service's string, and on
        /// failure it returns null.
        /// </summary>
        public string DataManipulateDataMigratorsR1V1(string stringTableName, string stringCommitFlag, string stringDeleteFlag, DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            string stringCommitResult = string.Empty;
            // Stays empty unless the form test matches. The finally block writes it back only
            // under that same test, so element 0 is never touched for other forms.
            string stringApplicationName = "";

            // Allocated before the try so the catch can write into it when the call throws. On
            // success the array returned by the service replaces it.
            stringOutputResult = new string[3];

            try
            {
                // Element 8 is the form id. For these two forms, element 0 (the application name)
                // is sent with "MIG" appended, so "X" is sent as "XMIG", and the finally block
                // puts the saved value back.
                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    // The original application name is saved so the finally block can restore
                    // it. Without this, repeated calls would keep appending, giving "MIGMIG".
                    stringApplicationName = stringInfo[0];
                    stringInfo[0] = stringInfo[0] + "MIG";
                }

                // A new client is built for each call. With BasicHttp the credential passed is
                // null.
                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objCredential);
                stringCommitResult = objAdminServiceClient.DataManipulationDataMigratorR1V1(
                     out stringStatus, out stringOutputResult, stringTableName, stringCommitFlag, stringDeleteFlag, objDataSet, stringInfo
                     );
                // Close moves the client to Closed, so on success the State test in finally skips
                // a second Close.
                objAdminServiceClient.Close();

                // This value is fixed before finally runs, so clearing the local there does not
                // change what the caller receives.
                return stringCommitResult;
            }
            catch (Exception exceptionDataManipulateDataMigratorsR1V1)
            {
                // Abort is used because Close on a faulted channel throws. If building the new
                // client threw, this field still refers to the previous call's client.
                if (objAdminServiceClient != null) objAdminServiceClient.Abort();
                // This runs before finally, so for the two forms the log still sees element 0 with
                // "MIG" appended.
                WriteLog(stringInfo, exceptionDataManipulateDataMigratorsR1V1);
                // The status ends with a space, so a caller comparing strings must match "FAILED "
                // exactly or trim it first.
                stringStatus = "FAILED ";
                // Element 0 holds the full type name, for example "System.TimeoutException".
                // Element 1 holds the message, and element 2 holds the whole ToString text with
                // the stack trace.
                stringOutputResult[0] = exceptionDataManipulateDataMigratorsR1V1.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionDataManipulateDataMigratorsR1V1.Message.ToString();
                stringOutputResult[2] = exceptionDataManipulateDataMigratorsR1V1.ToString();
                return null;
            }
            finally
            {
                if (objAdminServiceClient != null)
                {
                    // After Close or Abort the state is Closed, so this Close runs only for a
                    // client that neither path closed.
                    if (objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objAdminServiceClient.Close();
                    }
                }

                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    // This uses the same form test as the start of the try, so the name saved
                    // there is the one written back.
                    stringInfo[0] = stringApplicationName;
                }

                stringCommitResult = null;
            }
        }

        /// <summary>
        /// Asks the service's SendToDBDataMigratorR1V1 to process the named table. Besides the
        /// general status, it passes back a separate process status.
        /// </summary>
        public string SendToDBDataMigratorsR1V1(string stringTableName, out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            string stringCommitResult = string.Empty;
            string stringApplicationName = "";

            // Out parameters must be set on every path, and the catch sets only the status and the
            // array. After a failure the caller therefore sees this empty process status.
            stringProcessStatus = "";
            stringOutputResult = new string[3];

            try
            {
                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    stringApplicationName = stringInfo[0];
                    stringInfo[0] = stringInfo[0] + "MIG";
                }

                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objCredential);
                stringCommitResult = objAdminServiceClient.SendToDBDataMigratorR1V1(
                     out stringProcessStatus, out stringStatus, out stringOutputResult, stringTableName, stringInfo
                     );
                // On success this Close leaves the state Closed, so finally does nothing more with
                // the client.
                objAdminServiceClient.Close();

                return stringCommitResult;
            }
            catch (Exception exceptionSendToDBDataMigratorsR1V1)
            {
                // Abort makes the client's state Closed, so the finally block does not close it
                // again.
                if (objAdminServiceClient != null) objAdminServiceClient.Abort();
                WriteLog(stringInfo, exceptionSendToDBDataMigratorsR1V1);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exceptionSendToDBDataMigratorsR1V1.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionSendToDBDataMigratorsR1V1.Message.ToString();
                stringOutputResult[2] = exceptionSendToDBDataMigratorsR1V1.ToString();
                return null;
            }
            finally
            {
                if (objAdminServiceClient != null)
                {
                    if (objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objAdminServiceClient.Close();
                    }
                }

                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    stringInfo[0] = stringApplicationName;
                }

                stringCommitResult = null;
            }

        }

        /// <summary>
        /// This method will call webservice to retrieve some data from target DataBase 
        /// </summary>
        /// <param name="stringTableName">[DataColumnDescription][Input] Name of a master table for being retreived all the 
        /// datas</param>
        /// <param name="stringExpression">[DataColumnDescription][Input] Name of table as string</param>
        /// <param name="intRecordFrom">[DataColumnDescription][Input] A filter (as line number) for first data as array row 
        /// record will be retrieved</param>
        /// <param name="intRecordTo">[DataColumnDescription][Input] A filter (as line number) for last data as array row 
        /// record will be retrieved </param>
        /// <param name="intRecordCount">[DataColumnDescription][Output] Amount of datas contained in table</param>
        /// <param name="stringStatus">[DataColumnDescription][Output] Process status PASSED or FAILED message</param>
        /// <param name="stringOutputResult">[DataColumnDescription][Output] Amount of out result data contained in this 
        /// array string.[0]-Exception Type; [1]-Description Exceptions; [2]-Detail Exceptions</param>
        public DataSet RetrieveTableDatasR1V1(string stringTableName, string stringExpression, int intRecordFrom, int intRecordTo,
        out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // On success the service's data set replaces this one. On failure the method returns
            // null, so this empty set is never returned.
            DataSet objDataSetAllDatas = new DataSet();
            stringOutputResult = new string[3];
            string stringApplicationName = "";
            // Neither catch sets the count, so it stays 0 after a failure.
            intRecordCount = 0;

            try
            {
                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    stringApplicationName = stringInfo[0];
                    stringInfo[0] = stringInfo[0] + "MIG";
                }

                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objCredential);
                // intRecordFrom and intRecordTo are passed through unchecked, and the record count
                // comes back from the service.
                objDataSetAllDatas = objAdminServiceClient.RetrieveTableDataR1V1(out intRecordCount, out stringStatus, out stringOutputResult,
                     stringTableName, stringExpression, intRecordFrom, intRecordTo, stringInfo
                     );
                objAdminServiceClient.Close();

                return objDataSetAllDatas;
            }
            catch (InvalidOperationException exceptionRetrieveTableDatasR1V1)
            {
                // This clause does the same work as the general one below. It has to come first,
                // because C# rejects a catch for a derived type placed after a catch for
                // Exception.
                if (objAdminServiceClient != null) objAdminServiceClient.Abort();
                WriteLog(stringInfo, exceptionRetrieveTableDatasR1V1);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exceptionRetrieveTableDatasR1V1.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionRetrieveTableDatasR1V1.Message.ToString();
                stringOutputResult[2] = exceptionRetrieveTableDatasR1V1.ToString();
                return null;
            }
            catch (Exception exceptionRetrieveTableDatasR1V1)
            {
                if (objAdminServiceClient != null) objAdminServiceClient.Abort();
                WriteLog(stringInfo, exceptionRetrieveTableDatasR1V1);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exceptionRetrieveTableDatasR1V1.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionRetrieveTableDatasR1V1.Message.ToString();
                stringOutputResult[2] = exceptionRetrieveTableDatasR1V1.ToString();
                return null;
            }
            finally
            {
                if (objAdminServiceClient != null)
                {
                    if (objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objAdminServiceClient.Close();
                    }
                }

                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    stringInfo[0] = stringApplicationName;
                }

                // The data set was already returned, so clearing the local has no effect on the
                // caller.
                objDataSetAllDatas = null;
            }
        }

        /// <summary>
        /// Calls the service's UpdateAllRowDataMigratorR1V1 with the table name and expression
        /// string, passing both through unchanged. It returns the service's string, or null on
        /// failure.
        /// </summary>
        public string UpdateAllRowDataMigratorsR1V1(string stringTableName, string stringExpression, out string stringStatus,
            out string[] stringOutputResult)
        {
            string stringApplicationName = "";
            string stringResult = string.Empty;

            // Allocated before the try so the catch can fill it if the call throws.
            stringOutputResult = new string[3];

            try
            {
                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    stringApplicationName = stringInfo[0];
                    stringInfo[0] = stringInfo[0] + "MIG";
                }

                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objCredential);
                // The service assigns both out parameters on success, replacing the array
                // allocated above.
                stringResult = objAdminServiceClient.UpdateAllRowDataMigratorR1V1(
                out stringStatus, out stringOutputResult, stringTableName, stringExpression, stringInfo
                );
                objAdminServiceClient.Close();

                return stringResult;
            }
            catch (Exception exceptionUpdateAllRowDataMigratorsR1V1)
            {
                if (objAdminServiceClient != null) objAdminServiceClient.Abort();
                // Logged while element 0 still carries any "MIG" suffix, because the restore
                // happens in finally.
                WriteLog(stringInfo, exceptionUpdateAllRowDataMigratorsR1V1);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exceptionUpdateAllRowDataMigratorsR1V1.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionUpdateAllRowDataMigratorsR1V1.Message.ToString();
                stringOutputResult[2] = exceptionUpdateAllRowDataMigratorsR1V1.ToString();
                return null;
            }
            finally
            {
                if (objAdminServiceClient != null)
                {
                    if (objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        objAdminServiceClient.Close();
                    }
                }

                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    // Puts the application name back so that later calls do not append "MIG"
                    // again.
                    stringInfo[0] = stringApplicationName;
                }

                stringResult = null;
            }
        }

        /// <summary>
        /// Asks the service to delete all rows of the table. It uses the same application name swap and
        /// failure reporting as the other methods.
        /// </summary>
        public string DeleteAllRowDataMigratorsR1V1(string stringTableName, out string stringStatus, out string[] stringOutputResult)
        {
            string stringApplicationName = "";
            string stringResult = string.Empty;
            // Allocated before the try for the catch's use, just as in the other methods.
            stringOutputResult = new string[3];

            try
            {
                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    stringApplicationName = stringInfo[0];
                    stringInfo[0] = stringInfo[0] + "MIG";
                }

                objAdminServiceClient = new AdminServiceClient(stringProtocolConfig, objCredential);
                // Only the table name and stringInfo are sent, and no filter expression is passed.
                stringResult = objAdminServiceClient.DeleteAllRowDataMigratorR1V1(
                out stringStatus, out stringOutputResult, stringTableName, stringInfo
                );
                objAdminServiceClient.Close();

                return stringResult;
            }
            catch (Exception exceptionDeleteAllRowDataMigratorsR1V1)
            {
                if (objAdminServiceClient != null) objAdminServiceClient.Abort();
                // The exception is logged and not rethrown. The caller learns of the failure only
                // through the null result, the status and the array.
                WriteLog(stringInfo, exceptionDeleteAllRowDataMigratorsR1V1);
                stringStatus = "FAILED ";
                stringOutputResult[0] = exceptionDeleteAllRowDataMigratorsR1V1.GetType().FullName.ToString();
                stringOutputResult[1] = exceptionDeleteAllRowDataMigratorsR1V1.Message.ToString();
                stringOutputResult[2] = exceptionDeleteAllRowDataMigratorsR1V1.ToString();
                return null;
            }
            finally
            {
                if (objAdminServiceClient != null)
                {
                    if (objAdminServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                    {
                        // Reached only when neither Close in the try nor Abort in the catch left
                        // the client Closed.
                        objAdminServiceClient.Close();
                    }
                }

                if (stringInfo[8] == "FAD1001R1V1" || stringInfo[8] == "FAD1002R1V1")
                {
                    stringInfo[0] = stringApplicationName;
                }

                // Clearing the local here does not alter the string already returned.
                stringResult = null;
            }
        }

        #endregion Public Methods
    }
}
