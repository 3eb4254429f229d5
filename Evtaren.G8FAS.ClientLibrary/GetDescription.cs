using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using GSValidationManager;
using Evtaren.G8FAS.Proxy.Validation;

namespace Evtaren.G8FAS.ClientLibrary
{
    #region CLS GetDescription  ******* GetDescription Class declatation
    /// <summary>
    /// This class is used to fetch description from the master based on the code
    /// </summary>
    public class GetDescription
    {
        // private delcarations 
        private BackgroundWorker objBackgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Holds the code collection for the worker thread; it is set from the worker argument when
        /// a run starts, so a second call while the worker is busy does not replace it.
        /// </summary>
        private System.Collections.Specialized.NameValueCollection objInputCollection;

        /// <summary>
        /// Begin in Asyn process get all description from collection
        /// </summary>
        /// <param name="objCollection"></param>
        public void RetreiveAllDescriptions(System.Collections.Specialized.NameValueCollection objCollection)
        {
            try
            {
                //Received collection with description needs to fetch
                // Handed to the worker as its argument and stored when the run starts.

                // Handlers are removed before being added so each worker holds exactly one pair.
                objBackgroundWorker.DoWork -= new DoWorkEventHandler(objBackgroundWorker_DoWork);
                objBackgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(objBackgroundWorker_RunWorkerCompleted);
                objBackgroundWorker.DoWork += new DoWorkEventHandler(objBackgroundWorker_DoWork);
                objBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(objBackgroundWorker_RunWorkerCompleted);
                // RunWorkerAsync throws InvalidOperationException while the worker is still busy;
                // the catch below turns that into a message instead of an error for the caller.
                objBackgroundWorker.RunWorkerAsync(objCollection);
            }
            catch (InvalidOperationException exc)
            {
                CommonFunctions.ShowException(exc);
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
            }
        }


        /// <summary>
        /// This function will be fired when the async process is completed
        /// </summary>
        /// <param name="sender">Object that raises the Event (Here it is BackgraoundWorker)</param>
        /// <param name="e">Instance contains the event data</param>
        private void objBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // An exception thrown inside GetAllDescriptions is caught there and never reaches
                // e.Error; this branch only sees failures that escape DoWork itself.
                if (e.Error != null)
                {
                    // On an error the delegate is not called, so the caller gets no callback at
                    // all for this run.
                    System.Windows.Forms.MessageBox.Show(e.Error.Message);
                }
                else
                {
                    //Pass the return value of DoWork method to the caller
                    InvokeDelegate(e.Result);
                }
            }
            catch (System.Reflection.TargetInvocationException exc)
            {
                CommonFunctions.ShowException(exc);
            }
            catch (InvalidOperationException exc)
            {
                CommonFunctions.ShowException(exc);
            }
            catch (Exception exc)
            {
                CommonFunctions.ShowException(exc);
            }
        }

        /// <summary>
        /// Runs on the worker thread when RunWorkerAsync starts the run, with the collection as its
        /// argument.
        /// We need to collect the column name and code from our hidden Dataset and pass it to the
        /// Function that retreives the value from master
        /// </summary>
        /// <param name="sender">Object that raises the Event (Here it is BackgraoundWorker)</param>
        /// <param name="e">Instance contains the event data</param>
        private void objBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread, so anything called from here, including ShowException,
            // runs off the UI thread.
            try
            {
                objInputCollection = (System.Collections.Specialized.NameValueCollection)e.Argument;
                //Assign the retreived array to dowork result
                e.Result = GetAllDescriptions();
            }
            catch (Exception exc)
            {
                // If this catch runs, e.Result stays null and the completed handler passes null to
                // the delegate.
                CommonFunctions.ShowException(exc);
            }
        }

        /// <summary>
        /// Looks up the description for one code, picking the validation service method from the
        /// column name. Returns an empty string for empty input, an unknown column, a failed or
        /// error status, "NOT FOUND", or any exception, so callers cannot tell a missing code from
        /// a failure.
        /// </summary>
        public string GetDescriptions(string stringColumnName, string stringInput)
        {
            string strStatus = "";
            // The service returns its messages through the out parameter, replacing this array;
            // they are only read for error display.
            string[] strMessages = new string[7];
            clsValidation objValidation = new clsValidation(CommonFunctions.ServiceSettingsWithoutFormID());

            string strReturnDescription = "";
            try
            {
                // A null input throws here and lands in the catch, which shows the exception and
                // returns an empty string.
                if (stringInput.Length > 0)
                {
                    #region Retreive data
                    // Column names are compared exactly and case-sensitively; a name that matches
                    // no branch leaves strStatus empty, so none of the status checks below match
                    // and the method returns an empty string.
                    if ((stringColumnName == "OWN_ID" || stringColumnName == "BEO_ID"))
                    {
                        //OWNSHIPS
                        strReturnDescription = objValidation.ReteriveConsignee(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BECTY_ID" || stringColumnName == "BECTY_ID_1"))
                    {
                        //COUNTRY
                        strReturnDescription = objValidation.ReteriveCountries(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BECUR_ID"))
                    {
                        //CURRENCY
                        strReturnDescription = objValidation.ReteriveCurrency(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BECUS_ID" || stringColumnName == "CUS_ID"))
                    {
                        //CUSTOMER
                        strReturnDescription = objValidation.ReteriveCustomer(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BECUST_ID"))
                    {
                        //CUSTOMER_TYPE
                        strReturnDescription = objValidation.ReteriveCustomerTypes(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BELOC_ID" || stringColumnName == "LOC_ID"))
                    {
                        //LOCATION
                        strReturnDescription = objValidation.ReteriveLocation(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BELCAT_ID"))
                    {
                        //LOCATION_CATEGORY
                        strReturnDescription = objValidation.ReteriveLocationCategory(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BEPF_ID"))
                    {
                        //PACKING_FORMAT
                        strReturnDescription = objValidation.ReterivePackingFormat(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BEPYTT_ID"))
                    {
                        //PAYMENT_TYPE
                        strReturnDescription = objValidation.ReterivePaymentsTypes(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BEI_ID" || stringColumnName == "ITE_ID"))
                    {
                        //PRODUCT
                        strReturnDescription = objValidation.ReteriveProduct(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BEPDTT_ID"))
                    {
                        //PRODUCT_TYPE
                        strReturnDescription = objValidation.ReteriveProductTypes(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BEREV_ID"))
                    {
                        //REVISION
                        strReturnDescription = objValidation.ReteriveRevision(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BEIQT_ID"))
                    {
                        //STOCK_CODE
                        strReturnDescription = objValidation.ReteriveStockCode(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BESUP_ID" || stringColumnName == "SUP_ID"))
                    {
                        //SUPPLIER
                        strReturnDescription = objValidation.ReteriveSupplier(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BEST_ID"))
                    {
                        //SUPPLIER_TYPE
                        strReturnDescription = objValidation.ReteriveSupplierType(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "UOM_ID" || stringColumnName == "BASE_UOM_ID" || stringColumnName == "TRANS_UOM_ID" || stringColumnName == "SALES_UOM_ID"))
                    {
                        //UOM
                        strReturnDescription = objValidation.ReteriveUOM(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "DC_ID" || stringColumnName == "BEDC_ID"))
                    {
                        //WARE_HOUSE
                        strReturnDescription = objValidation.ReteriveWareHouse(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BEZON_ID"))
                    {
                        //ZONE
                        strReturnDescription = objValidation.ReteriveZone(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BEZONT_ID"))
                    {
                        //ZONE_TYPE
                        strReturnDescription = objValidation.ReteriveZoneType(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BESP_ID" || stringColumnName == "BESP_ID_1" || stringColumnName == "BESP_ID_2"))
                    {
                        //SERVICE_PROVIDER
                        strReturnDescription = objValidation.ReteriveServiceProvider(stringInput, out strStatus, out strMessages);
                    }
                    else if ((stringColumnName == "BESERPO_ID_1" || stringColumnName == "BESERPO_ID"))
                    {
                        //SERVICE_POINT
                        strReturnDescription = objValidation.ReteriveServicePoint(stringInput, out strStatus, out strMessages);
                    }

                    // The service reports its outcome through strStatus; any status other than the
                    // three checked falls through to the final return of an empty string.
                    if (strStatus == "FAILED")
                    {
                        CommonFunctions.ShowErrorMessage(strMessages);
                        return "";
                    }
                    else if (strStatus == "SUCCESS")
                    {
                        // "NOT FOUND" is a sentinel from the service, not a real description, so
                        // it is mapped to an empty string like null.
                        if (strReturnDescription != "NOT FOUND" && strReturnDescription != null)
                        {
                            return strReturnDescription;
                        }
                        else
                        {
                            return "";
                        }
                    }
                    else if (strStatus == "ERROR")
                    {
                        CommonFunctions.ShowErrorMessage(strMessages);
                        return "";
                    }
                    #endregion
                }
                return "";
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return "";
            }
        }

        /// <summary>
        /// Retreive all description from available master in collection
        /// </summary>
        /// <returns>Return the Description in order</returns>
        private string[] GetAllDescriptions()
        {
            // Builds one description per key, in key order, so the caller can line results up with
            // the collection it passed in.
            string[] stringDescription;
            try
            { 
                stringDescription = new string[objInputCollection.Keys.Count];

                // A key that appears more than once in a NameValueCollection is one entry with
                // comma-joined values, so that whole joined string is sent as a single code.
                // Example: adding "LOC_ID" with "A" and then with "B" gives one slot for "A,B".
                for (int intIndex = 0; intIndex < objInputCollection.Keys.Count; intIndex++)
                {
                    stringDescription[intIndex] = GetDescriptions(objInputCollection.Keys[intIndex], objInputCollection[intIndex]);
                }
                return stringDescription;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                // Any failure drops every result collected so far, and the delegate then receives
                // null instead of a partial array.
                return null;
            }
        }

        /// <summary>
        /// Callback that receives the descriptions in the same order as the keys in the input
        /// collection.
        /// </summary>
        public delegate void RetreiveDescrptions(string[] stringDescriptons);
        public RetreiveDescrptions delRetreiveDescriptions;

        /// <summary>
        /// Invoke the delegate that fired from async process to the caller of the function
        /// </summary>
        /// <param name="objResult">Object that need to be transferred to the caller</param>
        private void InvokeDelegate(object objResult)
        {
            try
            {
                if (delRetreiveDescriptions != null)
                {
                    // Runs on the thread that started the worker, which is the UI thread when
                    // RetreiveAllDescriptions is called from the UI.
                    delRetreiveDescriptions((string[])objResult);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
    }
    #endregion
}
