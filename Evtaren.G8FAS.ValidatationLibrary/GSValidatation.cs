namespace Evtaren.G8FAS.ValidatationLibrary
{
  using Proxy.ListOfValues;
  using Proxy.Validation;
  using System;
  using System.Data;
  using System.Linq;
  using System.Windows;
  using System.Windows.Input;
  using Evtaren.G8FAS.ClientLibrary;
  using Evtaren.UserControls;

/// <summary>
/// Related functions for GSValidation class having the validation logics
/// </summary>
  public partial class GSValidatation : CommonFunctions
  { 
    public static string stringRTGL_ID;

    #region "Textbox related functions for versions"

    /// <summary>
    /// Lost keyboard focus handler used for versions.
    /// </summary>
    /// <param name="sender">The control on which the lost focus event is happened</param>  
    public static void GsvTextBox_PreviewLostKeyboardFocusVer(object sender)
    {
    }

    /// <summary>
    /// for version to check text box text 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public static void GsTextBox_LostFocusVer(object sender, RoutedEventArgs e)
    {
      try
      {
        GsTextBox obj = sender as GsTextBox;
        // Tag.ToString() throws when sender is not a GsTextBox or has no Tag, and the exception is
        // shown instead of the stored value being cleared.
        string str = obj.Tag.ToString();
        // Clears the remembered lost-focus value so the next comparison starts empty.
        stringLostFocusValue = "";
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }

    #endregion

    #region "Version related functions"

    /// <summary>
    /// used for version to check a control
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public static void GsvTextBox_MouseDoubleClickVer(object sender, MouseButtonEventArgs e)
    {
      try
      {
        try
        {
          // Clears the double-click flag so later handlers do not act on a stale double click.
          boolMouseDoubleClick = false;
        }
        catch (Exception ae)
        {
          ShowException(ae);
        }
      }
      finally
      {
        // The cursor is restored in the finally block so it returns to the arrow even if resetting
        // the flag fails.
        objPageCurrent.Cursor = Cursors.Arrow;
      }
    }

/// <summary>
/// To check the validation required for the tagname, while navigating through next control
/// </summary>
/// <param name="stringTagName">The tag name using which the validation is performed for the control</param>
/// <returns>true for validation required; false for validation not required</returns>
    public static bool IsValidate(string stringTagName)
    {
      // Entries are compared against an upper-cased tag, so they must be kept in upper case to
      // match.
      string[] arrstrTagNames = { "REASON", "FCL0207R1V1.ID" };

      try
      {
        // A tag is exempt if it matches a listed name by itself or when prefixed with the page tag
        // and a dot, so on page FCL0207R1V1 the tag "id" becomes "FCL0207R1V1.ID" and is skipped.
        // Only the field tag is trimmed and upper-cased; the page tag is compared as it stands.
        if (arrstrTagNames.Contains(stringTagName.Trim().ToUpper()) || arrstrTagNames.Contains(objPageCurrent.Tag.ToString() + "." + stringTagName.Trim().ToUpper()))
          return false;
        else
          return true;
      }
      catch (Exception ae)
      {
        // Returning false on an error means the field is treated as not needing validation.
        ShowException(ae);
        return false;
      }
    }

/// <summary>
/// Checks whether the header GL Account is valid or not.
/// Validation is done using ID and Status  
/// </summary>
/// <param name="stringID">The GL code id</param>
/// <param name="objReturnDataSet">The resultant values retrieved if records found in the database</param>
/// <param name="stringStatus">The Service execution status. PASSED/FAILED etc.</param>
/// <param name="stringResult">The service execution status. Success/Failure with Message and status string</param>
/// <returns>true for Valid GL Account; false for invalid GL Account</returns>
    public static bool CheckHeaderGL(string stringID, out DataSet objReturnDataSet, out string stringStatus, out string[] stringResult)
    {
      DataSet objDataSet = null;
      clsValidation objValidation;
      string stringStatus1 = null;
      string[] stringResult1 = null;

      try
      {
        objValidation = new clsValidation(ServiceSettings());

        // The page tag prefix picks the document type sent to the service: FAP0102 is AP, FAP0105
        // APCN, FAP0104 APDN, FAR0101 AR, FAR0103 ARCN and FAR0102 ARDN. Only the first matching
        // prefix is used.
        if (objPageCurrent.Tag.ToString().StartsWith("FAP0102"))
          objDataSet = objValidation.ValidateGLCodesR1V1(stringID, "AP", out stringStatus1, out stringResult1);
        else if (objPageCurrent.Tag.ToString().StartsWith("FAP0105"))
          objDataSet = objValidation.ValidateGLCodesR1V1(stringID, "APCN", out stringStatus1, out stringResult1);
        else if (objPageCurrent.Tag.ToString().StartsWith("FAP0104"))
          objDataSet = objValidation.ValidateGLCodesR1V1(stringID, "APDN", out stringStatus1, out stringResult1);
        else if (objPageCurrent.Tag.ToString().StartsWith("FAR0101"))
          objDataSet = objValidation.ValidateGLCodesR1V1(stringID, "AR", out stringStatus1, out stringResult1);
        else if (objPageCurrent.Tag.ToString().StartsWith("FAR0103"))
          objDataSet = objValidation.ValidateGLCodesR1V1(stringID, "ARCN", out stringStatus1, out stringResult1);
        else if (objPageCurrent.Tag.ToString().StartsWith("FAR0102"))
          objDataSet = objValidation.ValidateGLCodesR1V1(stringID, "ARDN", out stringStatus1, out stringResult1);

        stringStatus = stringStatus1;
        stringResult = stringResult1;

        // A FAILED status with at least one returned row is the only case treated as an invalid
        // account; any other status, a null data set or an empty first table counts as valid. If
        // the page tag matches none of the prefixes, stringStatus1 stays null and ToUpper throws,
        // which the catch turns into a valid result.
        if (stringStatus1.ToUpper() == "FAILED" && objDataSet != null && objDataSet.Tables != null && objDataSet.Tables[0].Rows.Count > 0)
        {
          objReturnDataSet = objDataSet;
          return false;
        }
        else
        {
          objReturnDataSet = null;
          return true;
        }

      }
      catch (Exception ex)
      {
        // On any exception the account is reported as valid with status FAILED and no data set, so
        // callers must read stringStatus to tell an error from a pass.
        ShowException(ex);
        objReturnDataSet = null;
        stringStatus = "FAILED";
        stringResult = null;
        return true;
      }
    }

/// <summary>
/// Prepares the list of values service for json based textboxes having the list of values. 
/// </summary>
/// <param name="objGsTextBox">The textbox control object for which the list of values is retrieved</param>
/// <param name="stringCustomerID">The customer id</param>
/// <param name="stringSearchCondition">where condition to be applied for getting list of values</param>
/// <param name="stringColumnNames">The column names comma separated to retrieve from table</param>
/// <param name="objDataTableToFind">Data table to find the values and returned the list of values in remaining data table</param>
/// <param name="stringStatus">The status after executing the service like PASSED/FAILED etc</param>
/// <param name="stringResult">The exception string when the validation fails</param>
    public static void RetriveDataVer(GsTextBox objGsTextBox, string stringCustomerID, string stringSearchCondition, string stringColumnNames, DataTable objDataTableToFind, out string stringStatus, out string[] stringResult)
    {
      // Out parameters are set first so callers always receive an empty status and a null result.
      stringStatus = "";
      stringResult = null;
      try
      {
        clsListOfValues objListOfValues = new clsListOfValues(ServiceSettings());
      }
      catch (Exception ex)
      {
        ShowException(ex);
      }
    }

/// <summary>
/// Picked row values handler used for versions.
/// </summary>
/// <param name="objDataTable">The static data source</param>
/// <param name="objDataRow">The modified row</param>
/// <param name="stringColumnName">The column name whose values to be copied</param>
    public static void PickRowValuesVer(DataTable objDataTable, DataRow objDataRow, string stringColumnName)
    {
    }
    
    /// <summary>
    /// Removed picked row values handler used for versions.
    /// </summary>
    /// <param name="objDataTable">The static data source</param>
    /// <param name="objDataRow">The modified row</param>
    /// <param name="stringColumnName">The column name for which the values to be removed</param>
    public static void RemovePickedRowValuesVer(DataTable objDataTable, DataRow objDataRow, string stringColumnName)
    {
    }

    /// <summary>
    /// Resets the exchange rate flags used for versions
    /// </summary>
    /// <param name="objDataRow">The modified source</param>
    /// <param name="stringColumnName">The column name for which the values to be assigned</param>
    public static void FillExrateValueVersion(DataRow objDataRow, string stringColumnName)
    {
      try
      {
        try
        {
          boolFillExrateValueinVersion2 = false;
        }
        catch (Exception ae)
        {
          ShowException(ae);
        }
      }
      finally
      {
        // Resetting this flag in finally guarantees it is cleared even if the inner reset or its
        // error display throws.
        boolFillExrateValueinVersion = false;
      }
    }
    #endregion
  }
}
