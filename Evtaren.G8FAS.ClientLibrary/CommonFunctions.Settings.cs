using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Controls;
using System.Windows.Data;
using Evtaren.UserControls;
using Evtaren.G8FAS.Proxy.Admin;
using Evtaren.G8FAS.Proxy.ListOfValues;

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Date Formats

        /// <summary>
        /// The application's date format: the patterns the sign-in loaded from
        /// DateTimeFormatSettings (short pattern = date, long pattern = date and time), or the
        /// current culture's when none were loaded.
        /// </summary>
        public static void DateTimeFormatInformation(out DateTimeFormatInfo objDateTimeFormatInfo)
        {
            if (DateTimeValueConverter.stringDateFormat != "")
            {
                objDateTimeFormatInfo = new DateTimeFormatInfo();
                objDateTimeFormatInfo.ShortDatePattern = DateTimeValueConverter.stringDateFormat;
                objDateTimeFormatInfo.LongDatePattern = DateTimeValueConverter.stringDateFormat + " " + DateTimeValueConverter.stringTimeFormat;
                objDateTimeFormatInfo.TimeSeparator = DateTimeValueConverter.stringTimeSeparator;
                objDateTimeFormatInfo.AMDesignator = DateTimeValueConverter.stringAMSymbol;
                objDateTimeFormatInfo.PMDesignator = DateTimeValueConverter.stringPMSymbol;
            }
            else
            {
                objDateTimeFormatInfo = (DateTimeFormatInfo)CultureInfo.CurrentCulture.DateTimeFormat.Clone();
            }
        }

        /// <summary>
        /// The month-and-year format of the period IDs, such as "JAN/2024": the application's
        /// format with "MMM/yyyy" as its date pattern.
        /// </summary>
        public static void DateTimeFormatInformation1(out DateTimeFormatInfo objDateTimeFormatInfo)
        {
            DateTimeFormatInformation(out objDateTimeFormatInfo);
            objDateTimeFormatInfo.ShortDatePattern = "MMM/yyyy";
            objDateTimeFormatInfo.LongDatePattern = "MMM/yyyy";
        }

        /// <summary>
        /// The latest date a "no future date" picker takes: today on the server, in local time.
        /// </summary>
        public static DateTime MaxDateValue()
        {
            string stringNowTime, stringUtcTime, stringTimeZone, stringServerStatus;
            string[] stringServerResult;
            try
            {
                objListOfValues = new clsListOfValues(ServiceSettings());
                if (objListOfValues.ServerDefaultDateTimeR1V1(out stringNowTime, out stringUtcTime, out stringTimeZone, out stringServerStatus, out stringServerResult) && stringNowTime.Length > 0)
                {
                    return ConvertToLocalDateTime(stringNowTime).Date;
                }
                return DateTime.Today;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                return DateTime.Today;
            }
        }

        #endregion

        #region Rules

        /// <summary>
        /// Loads the accounts rules: the rules record into objDataRowRules, and the posting
        /// rules (table t2) and account periods (table t4) into objDatasetAllRules. A failed call
        /// keeps the rules loaded before.
        /// </summary>
        public static void RetrieveRules()
        {
            clsAccountRules objAccountRules;
            string stringRules;
            string stringRulesStatus;
            string[] stringRulesResult;
            DataSet objDataSet;
            try
            {
                AccountsConfiguration();
                objAccountRules = new clsAccountRules(ServiceSettings());
                stringRules = objAccountRules.RetrieveValidatePostingsR1V1(out stringRulesStatus, out stringRulesResult);
                if (stringRulesStatus == "SUCCESS" && stringRules != null && stringRules.Length > 0)
                {
                    objDataSet = new DataSet();
                    objDataSet.ReadXml(new StringReader(stringRules));
                    objDatasetAllRules = objDataSet;
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
            finally
            {
                objAccountRules = null;
                objDataSet = null;
            }
        }

        #endregion

        #region Default Values

        /// <summary>
        /// Makes the rows selected in the parent grids the defaults of their child tables: every
        /// relation's child columns default to the key of the row selected in the parent's grid
        /// (table tN is shown in datagridLevelN), so a child row inserted next belongs to it.
        /// </summary>
        public static void LoadDefaultValues()
        {
            DataGrid objDataGridParent;
            DataRow objDataRowParent;
            try
            {
                if (objPageCurrent != null && objDatasetTosave != null)
                {
                    foreach (DataRelation objDataRelation in objDatasetTosave.Relations)
                    {
                        objDataGridParent = objPageCurrent.FindName("datagridLevel" + objDataRelation.ParentTable.TableName.Substring(1)) as DataGrid;
                        if (objDataGridParent != null && objDataGridParent.SelectedItem is DataRowView)
                        {
                            objDataRowParent = ((DataRowView)objDataGridParent.SelectedItem).Row;
                            if (objDataRowParent.RowState != DataRowState.Deleted && objDataRowParent.RowState != DataRowState.Detached)
                            {
                                for (int intColumn = 0; intColumn < objDataRelation.ParentColumns.Length; intColumn++)
                                {
                                    objDataRelation.ChildColumns[intColumn].DefaultValue = objDataRowParent[objDataRelation.ParentColumns[intColumn]];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
            finally
            {
                objDataGridParent = null;
                objDataRowParent = null;
            }
        }

        #endregion

        #region Data Binding

        /// <summary>
        /// Binds the data set to the current page: the page's grdContainer shows table t1, the
        /// text boxes and date pickers in it follow the column of its current row that their Tag
        /// names, and each grid datagridLevelN that no binding fills lists table tN.
        /// </summary>
        public static void BindData(DataSet objDataSet)
        {
            Grid objGridContainer;
            DataGrid objDataGrid;
            try
            {
                objGridContainer = objPageCurrent != null ? objPageCurrent.FindName("grdContainer") as Grid : null;
                if (objGridContainer != null && objDataSet != null && objDataSet.Tables.Contains("t1"))
                {
                    objGridContainer.DataContext = CollectionViewSource.GetDefaultView(objDataSet.Tables["t1"]);
                    BindTaggedControls(objGridContainer, objDataSet.Tables["t1"]);
                    foreach (DataTable objDataTable in objDataSet.Tables)
                    {
                        objDataGrid = objPageCurrent.FindName("datagridLevel" + objDataTable.TableName.Substring(1)) as DataGrid;
                        if (objDataGrid != null && BindingOperations.GetBindingExpressionBase(objDataGrid, ItemsControl.ItemsSourceProperty) == null)
                        {
                            objDataGrid.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
            finally
            {
                objGridContainer = null;
                objDataGrid = null;
            }
        }

        /// <summary>
        /// Binds each unbound text box and date picker under the element whose Tag is a column of
        /// the table to that column of the current row of its data context.
        /// </summary>
        private static void BindTaggedControls(System.Windows.DependencyObject objParent, DataTable objDataTable)
        {
            System.Windows.DependencyProperty objProperty;
            System.Windows.FrameworkElement objElement;
            foreach (object objChild in System.Windows.LogicalTreeHelper.GetChildren(objParent))
            {
                objElement = objChild as System.Windows.FrameworkElement;
                objProperty = objChild is GsTextBox ? TextBox.TextProperty : objChild is GsDatePicker ? GsDatePicker.ValueProperty : null;
                if (objProperty != null && objElement.Tag != null && objDataTable.Columns.Contains(objElement.Tag.ToString())
                    && BindingOperations.GetBindingExpressionBase(objElement, objProperty) == null)
                {
                    BindingOperations.SetBinding(objElement, objProperty, new Binding(objElement.Tag.ToString()) { UpdateSourceTrigger = UpdateSourceTrigger.LostFocus });
                }
                if (objChild is System.Windows.DependencyObject)
                {
                    BindTaggedControls((System.Windows.DependencyObject)objChild, objDataTable);
                }
            }
        }

        /// <summary>
        /// Binds one table of the data set to its own level: the grid lists its rows, and the
        /// tab control (and the container, when given) follow its current row.
        /// </summary>
        public static void BindData(DataSet objDataSet, DataGrid objDataGrid, Grid objGridContainer, TabControl objTabControl, string stringTableName)
        {
            System.ComponentModel.ICollectionView objCollectionView;
            try
            {
                objCollectionView = CollectionViewSource.GetDefaultView(objDataSet.Tables[stringTableName]);
                if (objDataGrid != null)
                {
                    objDataGrid.ItemsSource = objCollectionView;
                }
                if (objTabControl != null)
                {
                    objTabControl.DataContext = objCollectionView;
                }
                if (objGridContainer != null)
                {
                    objGridContainer.DataContext = objCollectionView;
                }
            }
            catch (Exception exception)
            {
                ShowException(exception);
            }
            finally
            {
                objCollectionView = null;
            }
        }

        #endregion
    }
}
