/*
 * Checks and confirms unsaved edits on the current page before the user moves on. boolEmptVerify
 * takes one changed DataRow and gets its level from the last digits of its table name. It selects
 * that row in the level's grid, then checks each required column listed for the level; at the
 * first empty one it switches to the tab holding the matching grid, text box or date picker, shows
 * a message and moves focus there. The three confirm methods share one flow: when CheckForUpdates
 * reports changes they ask the user, and on Yes they call a non-public Save by reflection and read
 * boolMsgSaveSucess. On No they reject the dataset's changes, and on Cancel they return false.
 * boolEmptVerify and the two parameterless methods read static state of this partial class, such
 * as objPageCurrent, objDatasetTosave, objDataGridCurrent and objFrameworkElementFocus, so that
 * state must be set before they run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Data;
using System.Windows.Data;
using System.Windows;
using System.Windows.Controls.Primitives;
using Evtaren.UserControls;
using System.Linq;
using System.ComponentModel;
using System.Reflection;

namespace Evtaren.G8FAS.ClientLibrary
{
   public partial class CommonFunctions
    {
       /// <summary>
       /// Returns false when a required column of objDataRow is empty and the user has been sent to
       /// the empty field, and true otherwise. The row's table name must end in its level number,
       /// and objNameValueCollection maps that level, as a string, to the column names that must be
       /// filled.
       /// </summary>
       public static bool boolEmptVerify(DataRow objDataRow)
       {
           try
           {
               // Starts as true and is set false only by a failed check, so a row with no
               // configured level or no empty required column passes.
               bool boolverify = true;
              

               int intLevel = 0;

               // Keeps the last two characters of a name of three or more characters and the last
               // character otherwise. For example, "t12" gives 12, "t05" gives 5 and "t1" gives 1.
               // A name whose kept characters are not digits throws, and the catch at the end then
               // returns true.
               if (objDataRow.Table.TableName.Length >= 3)
               {
                   intLevel = Convert.ToInt32(objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 2));
               }
               else
               {
                   intLevel = Convert.ToInt32(objDataRow.Table.TableName.Remove(0, objDataRow.Table.TableName.Length - 1));
               }

               // Levels with no entry in the collection are not checked at all, and the method
               // returns true.
               if (objNameValueCollection != null && objNameValueCollection[intLevel.ToString()] != null)
               {

                   // A page can give a level a grouped grid named with the "_Group" suffix; that
                   // grid is preferred, and the plain "datagridLevelN" grid is used when it is
                   // absent.
                   DataGrid objDatagrid = ((DataGrid)objPageCurrent.FindName("datagridLevel" + intLevel + "_Group"));

                   if (objDatagrid == null)
                   {
                       objDatagrid = ((DataGrid)objPageCurrent.FindName("datagridLevel" + intLevel));
                   }

                   // Ends up as the row's position in the grid and is used for SelectedIndex
                   // below, and again for the grouped grids of the listed pages.
                   int intvalueIndex = 0;

                   // This path assumes the source is a DataView. The DataView cast below depends on that,
                   // and a BindingListCollectionView goes to the item scan instead.
                   if (objDatagrid.Items.SourceCollection != null && !(objDatagrid.Items.SourceCollection is BindingListCollectionView))
                   {
                       ICollectionView objCollectionView = CollectionViewSource.GetDefaultView(objDatagrid.Items.SourceCollection);

                       // A user sort on the view is cleared for rows that already exist in the
                       // table, so the DataView sort set next decides the order. Added and
                       // detached rows keep the current sort.
                       if (objDataRow.RowState != DataRowState.Added && objDataRow.RowState != DataRowState.Detached && objCollectionView != null && objCollectionView.SortDescriptions.Count > 0)
                       {
                           objCollectionView.SortDescriptions.Clear();
                           objCollectionView.Refresh();
                       }

                       DataView objDataview = (DataView)objDatagrid.Items.SourceCollection;
                       // The grid's Tag holds the key column name. DataView.Find searches only on
                       // the Sort key, so Sort must be set first, and the displayed order changes
                       // with it. Find returns -1 when no row matches.
                       objDataview.Sort = objDatagrid.Tag.ToString();
                       intvalueIndex = objDataview.Find(objDataRow[objDatagrid.Tag.ToString()].ToString());

                       // Fallback for grids other than level 1: when the row's key value is still
                       // empty, for example in a row not yet given a key, and the key search found
                       // nothing, the view is sorted by ROWID and the row is looked up by that
                       // value.
                       if (objDatagrid.Name.ToString() != "datagridLevel1" && objDataRow[objDatagrid.Tag.ToString()].ToString().Length == 0 && intvalueIndex < 0 && objDataRow.Table.Columns.Contains("ROWID")
                           && objDataRow["ROWID"].ToString().Length > 0)
                       {
                           objDataview = (DataView)objDatagrid.Items.SourceCollection;
                           objDataview.Sort = "ROWID";
                           intvalueIndex = objDataview.Find(objDataRow["ROWID"].ToString());
                       }
                   }
                   else
                   {
                       // Counts only DataRowView items up to the first one whose ROWID equals the
                       // row's ROWID, so other items in the list do not shift the index. Without a
                       // match the index ends at the number of DataRowView items.
                       foreach (var objRow in objDatagrid.Items)
                       {
                           if (objRow is DataRowView)
                           {
                               if ((objRow as DataRowView).Row.Table.Columns.Contains("ROWID") && (objRow as DataRowView).Row["ROWID"].ToString() == objDataRow["ROWID"].ToString())
                               {
                                   break;
                               }

                               intvalueIndex += 1;
                           }
                       }
                   }


                   // Selects the row being checked so that the grid and any controls bound to its
                   // current item show the row that failed. An index of -1 from Find clears the
                   // selection.
                   objDatagrid.SelectedIndex = intvalueIndex;

                   if (objDatagrid.SelectedItem is DataRowView)
                   {
                       objDatagrid.ScrollIntoView(objDatagrid.SelectedItem);
                   }

                   // Each value listed for the level names a column of the row. The loop stops at
                   // the first column that fails.
                   foreach (string strTagValue in objNameValueCollection.GetValues(intLevel.ToString()))
                   {
                       // A column is checked only when the row has a DML_INDICATOR column and that
                       // indicator is non-empty, or when boolConfirmEmptyVerification is set.
                       // Blank names in the list are skipped.
                       if (strTagValue.Length > 0 && objDataRow.Table.Columns.Contains("DML_INDICATOR") && ((objDataRow["DML_INDICATOR"].ToString() != "") || boolConfirmEmptyVerification))
                       {


                          

                               // Whitespace counts as empty: a value of "  " trims to length 0 and
                               // fails.
                               if (objDataRow[strTagValue].ToString().Trim().Length < 1)
                               {
                                   // The tab control "tabLevelN" for the row's level is searched
                                   // tab by tab for the control bound to the empty column. Each
                                   // tab's content is expected to be a Grid whose direct children
                                   // are scanned.
                                   object objParent = objPageCurrent.FindName("tabLevel" + intLevel.ToString());

                                   foreach (TabItem objTabItem in ((objParent as TabControl).Items))
                                   {
                                       Grid grd = objTabItem.Content as Grid;

                                       foreach (FrameworkElement objFrameworkElement in grd.Children)
                                       {
                                           if (objFrameworkElement is DataGrid)
                                           {
                                               // From here objDatagrid is the grid found on the
                                               // tab. The later text box and date picker branches
                                               // scroll this grid, for later columns as well.
                                               if (objFrameworkElement != objDatagrid)
                                               {
                                                   objDatagrid = (DataGrid)objFrameworkElement;
                                               }

                                               // On pages whose Tag starts with "FOP", LOT_NO,
                                               // SERIAL_NO and BATCH_NO in tables other than t1 are
                                               // skipped when FlagSettings returns true.
                                               // FlagSettings gets the row's BEI_ID and the
                                               // BECUS_ID from the first row of t1 in
                                               // objDatasetTosave.
                                               if (objPageCurrent.Tag.ToString().StartsWith("FOP") && objDataRow.Table.TableName != "t1" &&
                                                   (strTagValue == "LOT_NO" || strTagValue == "SERIAL_NO" || strTagValue == "BATCH_NO")
                                                &&
                                                   objDataRow.Table.Columns.Contains("BEI_ID") &&
                                                   FlagSettings(objDataRow["BEI_ID"].ToString(),
                                                   objDatasetTosave.Tables["t1"].Rows[0]["BECUS_ID"].ToString(), strTagValue)
                                                  
                                                )
                                                   
                                                continue;
                                               
                                               
                                               // objDataGridCurrent is set before the page handler
                                               // runs, so that handler and later code such as
                                               // NavigationConfirmSaveChanges see the grid being
                                               // checked.
                                               objDataGridCurrent = objDatagrid;
                                               Type type = objPageCurrent.GetType();
                                               // GetMethod with DeclaredOnly finds
                                               // BtnRelation_Click only when the page's own class
                                               // declares it as a non-public instance method.
                                               // Otherwise the call is skipped. It is invoked with
                                               // null for both arguments.
                                               MethodInfo mi = type.GetMethod("BtnRelation_Click",
                                                                              BindingFlags.NonPublic |
                                                                              BindingFlags.Instance |
                                                                              BindingFlags.DeclaredOnly);
                                               if (mi != null)
                                               {
                                                   mi.Invoke(objPageCurrent, new object[] { null, null });
                                               }

                                               // The tab shown before the check is remembered and
                                               // restored below when the grid has no empty cell.
                                               // On failure, the tab holding the empty cell stays
                                               // selected.
                                               int intIndexPresent = (objParent as TabControl).SelectedIndex;
                                               ((objParent as TabControl)).SelectedIndex = (objParent as TabControl).Items.IndexOf(objTabItem);
                                               //FOP0201 : Delevery Confirmation
                                               //FWM0601 : Bin Putaway
                                               //FWM0602 : Bin Picking
                                               //FWM0603 : Manual Transfer
                                               if (objDatagrid.Name == "datagridLevel3" &&
                                                   (objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FWM0601") || objPageCurrent.Tag.ToString().StartsWith("FWM0602") || objPageCurrent.Tag.ToString().StartsWith("FWM0603")))
                                               {
                                                   // On the listed pages, FindEmptyCell works on the
                                                   // level 3 grouped grid instead. That grid is given
                                                   // the same index as the row found earlier.
                                                   DataGrid datagrid = (DataGrid)objPageCurrent.FindName("datagridLevel3_Group");
                                                   datagrid.SelectedIndex = intvalueIndex;
                                                   boolverify = FindEmptyCell(datagrid, strTagValue);
                                               }
                                               else if (objDatagrid.Name == "datagridLevel4" && objPageCurrent.Tag.ToString().StartsWith("FOP0101"))
                                               {
                                                   // Page FOP0101 checks its level 4 grouped grid in
                                                   // the same way.
                                                   DataGrid datagrid = (DataGrid)objPageCurrent.FindName("datagridLevel4_Group");
                                                   datagrid.SelectedIndex = intvalueIndex;
                                                   boolverify = FindEmptyCell(datagrid, strTagValue);
                                               }
                                               else
                                               {
                                                   boolverify = FindEmptyCell(objDatagrid, strTagValue);
                                               }

                                               // A failed cell check ends the scan of this tab. The
                                               // tab loop and the column loop below then stop too,
                                               // so the method returns false.
                                               if (!boolverify)
                                               {
                                                   break;
                                               }

                                               ((objParent as TabControl)).SelectedIndex = intIndexPresent;
                                           }
                                           else if (objFrameworkElement is GsTextBox)
                                           {
                                               // Only the text box whose Tag names the empty column
                                               // counts. Other text boxes are passed over.
                                               if (((GsTextBox)objFrameworkElement).Tag.ToString() != strTagValue)
                                               {
                                                   continue;
                                               }
                                               else
                                               {
                                                   // On these pages an empty TO_BEDC_ID is accepted
                                                   // when its text box is an AutoNumber field.
                                                   if (objPageCurrent.Tag.ToString().StartsWith("FWM0301") ||
                                                       objPageCurrent.Tag.ToString().StartsWith("FWM0306") ||
                                                       objPageCurrent.Tag.ToString().StartsWith("FWM0307") ||
                                                       objPageCurrent.Tag.ToString().StartsWith("FWM0308")
                                                       )
                                                   {
                                                       if (strTagValue == "TO_BEDC_ID")
                                                       {
                                                           if (((GsTextBox)objFrameworkElement).GsFieldType == GsTextBox._FieldType.AutoNumber)
                                                               continue;
                                                       }
                                                   }

                                                   //FCL0701 :TWD
                                                   if (objPageCurrent.Tag.ToString().StartsWith("FCL0701")
                                                       && strTagValue == "BESP_ID" &&
                                                       objDataRow.Table.Columns.Contains(
                                                           "TRANS_TYPE_UIFLAG") &&
                                                       objDataRow["TRANS_TYPE_UIFLAG"].ToString() == "True")
                                                       continue;

                                                   //FSL0106 : MC Memo in FSL
                                                   if (objPageCurrent.Tag.ToString().StartsWith("FSL0106")
                                                       && strTagValue == "BEPDTT_ID" &&
                                                       objDataRow.Table.Columns.Contains(
                                                           "APPLY_BEPDTT_ID") &&
                                                       objDataRow["APPLY_BEPDTT_ID"].ToString() == "Y")
                                                       continue;

                                                   ((objParent as TabControl)).SelectedIndex = ((objParent as TabControl)).Items.IndexOf(objTabItem);
                                                   // Scrolls to the selected row only when there is
                                                   // one. After a failed Find the selection is empty.
                                                   if(objDatagrid.SelectedItem!=null)
                                                   {
                                                       objDatagrid.ScrollIntoView(objDatagrid.SelectedItem);
                                                   }
                                                   // Reports the field by its GsFieldName with any
                                                   // colon removed, for example "Lot No:" becomes "Lot
                                                   // No".
                                                   ShowSystemMessage("SYS_MSG_00065", ((GsTextBox)objFrameworkElement).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                   // boolAvoidRepeatedCall is false while Focus runs
                                                   // and true again afterwards, so any code that reads
                                                   // it during the focus change sees false.
                                                   boolAvoidRepeatedCall = false;
                                                   ((GsTextBox)objFrameworkElement).Focus();
                                                   // The focused control is stored so that the confirm
                                                   // methods below can focus it again after the user
                                                   // answers No or Cancel. objTextBoxCurrent is set
                                                   // only for text boxes.
                                                   objFrameworkElementFocus = objFrameworkElement;
                                                   objTextBoxCurrent = (GsTextBox)objFrameworkElement;
                                                   boolAvoidRepeatedCall = true;
                                                   // Setting false and breaking ends the child scan.
                                                   // The checks below this loop then end the tab and
                                                   // column loops.
                                                   boolverify = false;
                                                   break;
                                               }
                                           }
                                           else if (objFrameworkElement is GsDateTimePicker)
                                           {
                                               // Date pickers follow the text box path without the
                                               // page exceptions, and they do not set
                                               // objTextBoxCurrent.
                                               if (((GsDateTimePicker)objFrameworkElement).Tag.ToString() == strTagValue)
                                               {
                                                   ((objParent as TabControl)).SelectedIndex = ((objParent as TabControl)).Items.IndexOf(objTabItem);
                                                   if (objDatagrid.SelectedItem != null)
                                                   {
                                                       objDatagrid.ScrollIntoView(objDatagrid.SelectedItem);
                                                   }
                                                   ShowSystemMessage("SYS_MSG_00065", ((GsDateTimePicker)objFrameworkElement).GsFieldName.Replace(":", ""), " should not be NULL.", true);
                                                   boolAvoidRepeatedCall = false;
                                                   ((GsDateTimePicker)objFrameworkElement).Focus();
                                                   objFrameworkElementFocus = objFrameworkElement;
                                                   boolAvoidRepeatedCall = true;
                                                   boolverify = false;
                                                   break;
                                               }
                                           }
                                       }
                                       // Stops looking at further tabs once a field has failed.
                                       // Otherwise the next tab of the level is scanned for the
                                       // same column.
                                       if (!boolverify)
                                       {
                                           break;
                                       }
                                   }

                               }
                       }

                       // Ends the column loop at the first failure, so only one message is shown
                       // per call.
                       if (!boolverify)
                       {
                           break;
                       }
                   }

               }

               return boolverify;
           
           }catch(Exception)
           {
               // Any exception during the check, such as a missing grid, tab control or column,
               // makes the method report the row as valid.
               return true;
           }
       }


       /// <summary>
       /// Returns true when the caller may go on: when no changes are pending, after a successful
       /// save, after the user discards changes, or after an open query is cancelled. Returns false
       /// on Cancel, on a failed or missing save, or on any exception.
       /// </summary>
       public static bool ConfirmSaveChanges()
       {
           try
           {
               // boolFind being true means a query is open. That branch cancels the query instead
               // of asking about changes.
               if (!boolFind)
               {
                   ClearFindCopy();

                   if (CheckForUpdates())
                   {
                       // The answer decides the result: Yes saves, No discards, Cancel stops. Any
                       // other result falls through to true.
                       MessageBoxResult objMessageBoxResult = ShowConfirmMessage("SYS_MSG_00020");

                       if (objMessageBoxResult == MessageBoxResult.Yes)
                       {
                           // The flag is reset to false before Save runs, so only a Save that sets
                           // it to true counts as success. If the page declares no non-public
                           // instance Save, it stays false and the method returns false.
                           boolMsgSaveSucess = false;
                           Type type = objPageCurrent.GetType();
                           MethodInfo mi = type.GetMethod("Save",
                                           BindingFlags.NonPublic |
                                           BindingFlags.Instance |
                                           BindingFlags.DeclaredOnly);
                           if (mi != null)
                           {
                               mi.Invoke(objPageCurrent, null);
                           }

                           if (boolMsgSaveSucess == true)
                           {
                               // Reset to null after success, so a later caller cannot read a
                               // stale true.
                               boolMsgSaveSucess = null;
                               return true;
                           }
                           else
                           {
                               return false;
                           }
                       }
                       else if (objMessageBoxResult == MessageBoxResult.No)
                       {
                           // Discards all pending edits in objDatasetTosave, and clears the
                           // updated flag so that the next check does not report them again.
                           objDatasetTosave.RejectChanges();
                           GsControlUpdated.boolUpdate = false;
                       }
                       else if (objMessageBoxResult == MessageBoxResult.Cancel)
                       {
                           return false;
                       }

                       return true;
                   }

                   return true;
               }
               else
               {
                   // Find is called with null and the query copy is cleared before the message is
                   // shown; the caller may then proceed.
                   Find(null);
                   ClearFindCopy();
                   ShowSystemMessage("SYS_MSG_00066", "Query canceled.");
                   return true;
               }
           }


           catch (System.ArgumentOutOfRangeException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Reflection.AmbiguousMatchException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Reflection.TargetException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.ArgumentNullException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.ArgumentException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Data.DuplicateNameException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Reflection.TargetInvocationException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Reflection.TargetParameterCountException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.MethodAccessException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.InvalidOperationException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Exception Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }

       }


       /// <summary>
       /// Used before navigation. It follows ConfirmSaveChanges, but after No or Cancel it also
       /// restores an empty grid and the last focused field, and it returns false when a query was
       /// open, so navigation stops.
       /// </summary>
       public static bool NavigationConfirmSaveChanges()
       {
           try
           {
               if (!boolFind)
               {
                   ClearFindCopy();

                   if (CheckForUpdates())
                   {
                       MessageBoxResult objMessageBoxResult = ShowConfirmMessage("SYS_MSG_00020");

                       if (objMessageBoxResult == MessageBoxResult.Yes)
                       {
                           boolMsgSaveSucess = false;
                           Type type = objPageCurrent.GetType();
                           MethodInfo mi = type.GetMethod("Save",
                                                           BindingFlags.NonPublic |
                                                           BindingFlags.Instance |
                                                           BindingFlags.DeclaredOnly);
                           if (mi != null)
                           {
                               mi.Invoke(objPageCurrent, null);
                           }
                           if (boolMsgSaveSucess == true)
                           {
                               boolMsgSaveSucess = null;
                               return true;
                           }
                           else
                           {
                               return false;
                           }
                       }
                       else if (objMessageBoxResult == MessageBoxResult.No)
                       {
                           // After RejectChanges, a grid whose rows were all new can become empty.
                           // The page's non-public InsertNewRow is then invoked so the grid shows
                           // a blank row again.
                           objDatasetTosave.RejectChanges();
                           //To insert a new row if deleted
                           if (objDataGridCurrent != null)
                           {
                               if (objDataGridCurrent.Items.Count == 0)
                               {
                                   Type type = objPageCurrent.GetType();
                                   MethodInfo mi = type.GetMethod("InsertNewRow",
                                                                   BindingFlags.NonPublic |
                                                                   BindingFlags.Instance |
                                                                   BindingFlags.DeclaredOnly);
                                   if (mi != null)
                                   {
                                       mi.Invoke(objPageCurrent, null);
                                   }
                               }
                           }
                           // Puts focus back on the field that boolEmptVerify last focused, if
                           // any.
                           if (objFrameworkElementFocus != null)
                           {
                               objFrameworkElementFocus.Focus();
                           }
                           GsControlUpdated.boolUpdate = false;
                       }
                       else if (objMessageBoxResult == MessageBoxResult.Cancel)
                       {
                           // Cancel keeps the edits but still refills an empty grid and restores
                           // focus before returning false.
                           if (objDataGridCurrent != null)
                           {
                               if (objDataGridCurrent.Items.Count == 0)
                               {
                                   Type type = objPageCurrent.GetType();
                                   MethodInfo mi = type.GetMethod("InsertNewRow",
                                                                   BindingFlags.NonPublic |
                                                                   BindingFlags.Instance |
                                                                   BindingFlags.DeclaredOnly);
                                   if (mi != null)
                                   {
                                       mi.Invoke(objPageCurrent, null);
                                   }
                               }
                           }
                           if (objFrameworkElementFocus != null)
                           {
                               objFrameworkElementFocus.Focus();
                           }
                           return false;
                       }
                       return true;
                   }
                   return true;
               }
               else
               {
                   Find(null);
                   ClearFindCopy();
                   ShowSystemMessage("SYS_MSG_00066", "Query canceled.");
                   // Unlike ConfirmSaveChanges, a cancelled query returns false here, so the
                   // navigation does not go ahead.
                   return false;
               }
           }


           catch (System.ArgumentOutOfRangeException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Reflection.AmbiguousMatchException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Reflection.TargetException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.ArgumentNullException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.ArgumentException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Data.DuplicateNameException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Reflection.TargetInvocationException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Reflection.TargetParameterCountException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.MethodAccessException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.InvalidOperationException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Exception Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
       }


       /// <summary>
       /// Form for a separate window rather than the current page. It takes the datasets, grid and
       /// table name as arguments and calls Save and InsertNewRow on objWindow. It does not check
       /// boolFind.
       /// </summary>
       public static bool ConfirmSaveChanges(DataSet objDataset, DataSet objDatasetDelete, DataGrid objDatagrid, Window objWindow, string stringTableName)
       {
           try
           {
               // CheckForUpdates gets the edit dataset, the delete dataset and the table name.
               // When it reports nothing pending, the method returns true without asking.
               if (CheckForUpdates(objDataset, objDatasetDelete, stringTableName))
               {
                   MessageBoxResult objMessageBoxResult = ShowConfirmMessage("SYS_MSG_00020");

                   if (objMessageBoxResult == MessageBoxResult.Yes)
                   {
                       // Same rule as above: objWindow's Save must set boolMsgSaveSucess to true
                       // for the save to count.
                       boolMsgSaveSucess = false;
                       Type type = objWindow.GetType();
                       MethodInfo mi = type.GetMethod("Save",
                                           BindingFlags.NonPublic |
                                           BindingFlags.Instance |
                                           BindingFlags.DeclaredOnly);
                       if (mi != null)
                       {
                           mi.Invoke(objWindow, null);
                       }

                       if (boolMsgSaveSucess == true)
                       {
                           boolMsgSaveSucess = null;
                           return true;
                       }
                       else
                       {
                           return false;
                       }
                   }
                   else if (objMessageBoxResult == MessageBoxResult.No)
                   {
                       // Only objDataset is rolled back here; objDatasetDelete is left as it is.
                       // objDatagrid must not be null on this path.
                       objDataset.RejectChanges();
                       //To insert a new row if deleted
                       if (objDatagrid.Items.Count == 0)
                       {
                           // A grid left empty after the rollback gets a new row from the window's
                           // own non-public InsertNewRow, if it declares one.
                           Type type = objWindow.GetType();
                           MethodInfo mi = type.GetMethod("InsertNewRow",
                                                           BindingFlags.NonPublic |
                                                           BindingFlags.Instance |
                                                           BindingFlags.DeclaredOnly);
                           if (mi != null)
                           {
                               mi.Invoke(objWindow, null);
                           }
                       }
                       if (objFrameworkElementFocus != null)
                       {
                           objFrameworkElementFocus.Focus();
                       }
                       GsControlUpdated.boolUpdate = false;
                   }
                   else if (objMessageBoxResult == MessageBoxResult.Cancel)
                   {
                       // Cancel keeps the edits and returns false, and focus is not restored on
                       // this path.
                       return false;
                   }

                   return true;
               }

               // No pending changes: the caller may proceed.
               return true;
           }

           catch (System.ArgumentOutOfRangeException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Reflection.AmbiguousMatchException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Reflection.TargetException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.ArgumentNullException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.ArgumentException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Data.DuplicateNameException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Reflection.TargetInvocationException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Reflection.TargetParameterCountException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.MethodAccessException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.InvalidOperationException Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
           catch (System.Exception Ex)
           {
               ShowException(Ex);
               Ex = null;
               return false;
           }
       }
    }
}
