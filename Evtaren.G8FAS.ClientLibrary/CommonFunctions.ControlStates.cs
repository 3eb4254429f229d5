/*
 * Switches WPF data-entry controls between presentation states. EnableGroupControls walks a grid's
 * direct children and, for a level from 1 to 4, shows the text boxes named txt1 up to that level
 * and the matching captions in an inner grid. It writes a name from stringLabelNames into each
 * shown field and hides the others. SetMandatory, SetReadOnly and SetOptional restyle each
 * GsTextBox, GsTextBlock or GsDatePicker passed to them, using brushes found in objPageCurrent's
 * resources, and set each control's field type and tab stop. All four methods hand any exception
 * to ShowException instead of throwing, so a failure can leave some controls changed and others
 * not.
 */
#region Using Directives

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Evtaren.UserControls;

#endregion

namespace Evtaren.G8FAS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region Methods
        #region Methods: Public
        /// <summary>
        /// Shows the first intLevels entry fields of objGrid and hides the rest. stringLabelNames
        /// must hold at least intLevels entries, or the indexing throws and the exception is shown
        /// to the user. An intLevels outside 1 to 4 matches no case, so nothing changes. Only
        /// direct children of objGrid are checked for GsTextBox, and labels are found only one Grid
        /// level down.
        /// </summary>
        public static void EnableGroupControls(int intLevels, string[] stringLabelNames,Grid objGrid)
        {
            // The try wraps the whole switch, so an exception on one child stops the loop there.
            // Children before it keep their new state, and later children keep their old state.
            try
            {
                // Each level is self-contained, so a screen can move from 4 fields back to 1 and
                // the extra fields are hidden again.
                switch (intLevels)
                {
                    #region Level 1
                    // Traced with stringLabelNames ["Code"]: txt1 becomes visible with GsFieldName
                    // "Code", lbl1 shows "Code:", and txt2 to txt4 and lbl2 to lbl4 are hidden.
                    // The visible txt1 keeps whatever field type it already had; only the hidden
                    // text boxes have their field type changed.
                    case 1:
                        // The foreach casts each child to FrameworkElement, so a child of another
                        // UIElement type throws InvalidCastException into the general handler. A
                        // null objGrid throws NullReferenceException into the same handler.
                        foreach (FrameworkElement objGenaralFrameworks in objGrid.Children)
                        {
                            // Children that are neither GsTextBox nor Grid are skipped, so a label
                            // placed directly in objGrid is never shown, hidden or renamed.
                            if (objGenaralFrameworks is GsTextBox)
                            {
                                // Fields are matched by their XAML names "txt1" to "txt4".
                                // Renaming a field in the layout breaks this silently, because
                                // unmatched names fall into the hide branch.
                                if ((objGenaralFrameworks as GsTextBox).Name == "txt1")
                                {
                                    (objGenaralFrameworks as GsTextBox).Visibility = Visibility.Visible;
                                    (objGenaralFrameworks as GsTextBox).GsFieldName = stringLabelNames[0];
                                }
                                else
                                {
                                    (objGenaralFrameworks as GsTextBox).Visibility = Visibility.Hidden;
                                    (objGenaralFrameworks as GsTextBox).GsFieldType = GsTextBox._FieldType.ReadOnly;
                                }
                            }
                            // Captions sit in an inner Grid, not beside the text boxes, so this
                            // second loop is what reaches them.
                            if (objGenaralFrameworks is Grid)
                                foreach (FrameworkElement objLable in (objGenaralFrameworks as Grid).Children)
                                {
                                    // A GsTextBox inside the inner grid is not reached by the text
                                    // box branch, and grids nested deeper than this are not
                                    // searched.
                                    if (objLable is GsLabel)
                                    {
                                        // Hidden labels keep their old caption and only lose
                                        // visibility. Every level that shows one of lbl1 to lbl4
                                        // writes a fresh caption for it.
                                        if ((objLable as GsLabel).Name == "lbl1")
                                        {
                                            (objLable as GsLabel).Visibility = Visibility.Visible;
                                            (objLable as GsLabel).Content = stringLabelNames[0] + ":";
                                        }
                                        else
                                        {
                                            (objLable as GsLabel).Visibility = Visibility.Hidden;
                                        }
                                    }
                                }
                        }
                        break;
                    #endregion
                    #region Level 2
                    // Traced with ["Code", "Name"]: txt1 gets "Code" and txt2 gets "Name", lbl1
                    // and lbl2 show "Code:" and "Name:", and txt3, txt4, lbl3 and lbl4 are hidden.
                    // stringLabelNames needs two entries here, and any further entries are
                    // ignored.
                    case 2:
                        foreach (FrameworkElement objGenaralFrameworks in objGrid.Children)
                        {
                            if (objGenaralFrameworks is GsTextBox)
                            {

                                // With two levels, "txt1" and "txt2" stay visible. Every other
                                // text box is hidden and set to ReadOnly.
                                if ((objGenaralFrameworks as GsTextBox).Name == "txt1" || (objGenaralFrameworks as GsTextBox).Name == "txt2")
                                {
                                    (objGenaralFrameworks as GsTextBox).Visibility = Visibility.Visible;
                                    // The outer test already limits the name to txt1 or txt2, so
                                    // the else branch can only be txt2.
                                    if ((objGenaralFrameworks as GsTextBox).Name == "txt1")
                                        (objGenaralFrameworks as GsTextBox).GsFieldName = stringLabelNames[0];
                                    else
                                        (objGenaralFrameworks as GsTextBox).GsFieldName = stringLabelNames[1];
                                }
                                else
                                {
                                    (objGenaralFrameworks as GsTextBox).Visibility = Visibility.Hidden;
                                    (objGenaralFrameworks as GsTextBox).GsFieldType = GsTextBox._FieldType.ReadOnly;
                                }
                            }
                            if (objGenaralFrameworks is Grid)
                                foreach (FrameworkElement objLable in (objGenaralFrameworks as Grid).Children)
                                {
                                    if (objLable is GsLabel)
                                    {
                                        // Any GsLabel with another name, including one that does
                                        // not follow the lbl pattern, falls into the hide branch
                                        // at this level.
                                        if ((objLable as GsLabel).Name == "lbl1" || (objLable as GsLabel).Name == "lbl2")
                                        {
                                            (objLable as GsLabel).Visibility = Visibility.Visible;
                                            // A label that reaches this point is always lbl1 or
                                            // lbl2, so the second test always matches when the
                                            // first does not.
                                            if ((objLable as GsLabel).Name == "lbl1")
                                                (objLable as GsLabel).Content = stringLabelNames[0] + ":";
                                            else if ((objLable as GsLabel).Name == "lbl2")
                                                (objLable as GsLabel).Content = stringLabelNames[1] + ":";
                                        }
                                        else
                                        {
                                            (objLable as GsLabel).Visibility = Visibility.Hidden;
                                        }
                                    }
                                }
                        }
                        break;
                    #endregion
                    #region Level 3
                    // Levels 3 and 4 test for the fields to hide rather than the fields to show,
                    // so a child with an unexpected name is shown at these levels but hidden at
                    // levels 1 and 2. Traced with ["Code", "Name", "Date"]: txt3 gets "Date", lbl3
                    // shows "Date:", and txt4 and lbl4 are hidden.
                    case 3:
                        foreach (FrameworkElement objGenaralFrameworks in objGrid.Children)
                        {
                            if (objGenaralFrameworks is GsTextBox)
                            {
                                // With three levels, only "txt4" is hidden. Every other GsTextBox
                                // stays visible.
                                if ((objGenaralFrameworks as GsTextBox).Name == "txt4")
                                {
                                    (objGenaralFrameworks as GsTextBox).Visibility = Visibility.Hidden;
                                    (objGenaralFrameworks as GsTextBox).GsFieldType = GsTextBox._FieldType.ReadOnly;
                                }
                                else
                                {
                                    (objGenaralFrameworks as GsTextBox).Visibility = Visibility.Visible;
                                    // Any visible text box that is not "txt1" or "txt2" takes the
                                    // third name. An extra text box in the grid would therefore
                                    // also show stringLabelNames[2].
                                    if ((objGenaralFrameworks as GsTextBox).Name == "txt1")
                                        (objGenaralFrameworks as GsTextBox).GsFieldName = stringLabelNames[0];
                                    else if ((objGenaralFrameworks as GsTextBox).Name == "txt2")
                                        (objGenaralFrameworks as GsTextBox).GsFieldName = stringLabelNames[1];
                                    else
                                        (objGenaralFrameworks as GsTextBox).GsFieldName = stringLabelNames[2];
                                }
                            }
                            if (objGenaralFrameworks is Grid)
                                foreach (FrameworkElement objLable in (objGenaralFrameworks as Grid).Children)
                                {
                                    if (objLable is GsLabel)
                                    {
                                        // Only lbl4 is hidden here; lbl1 to lbl3 are shown with
                                        // captions built from the first three names.
                                        if ((objLable as GsLabel).Name == "lbl4")
                                        {
                                            (objLable as GsLabel).Visibility = Visibility.Hidden;
                                        }
                                        else
                                        {
                                            (objLable as GsLabel).Visibility = Visibility.Visible;
                                            // A label named outside lbl1 to lbl3 is made visible
                                            // but keeps its old caption.
                                            if ((objLable as GsLabel).Name == "lbl1")
                                                (objLable as GsLabel).Content = stringLabelNames[0] + ":";
                                            else if ((objLable as GsLabel).Name == "lbl2")
                                                (objLable as GsLabel).Content = stringLabelNames[1] + ":";
                                            else if ((objLable as GsLabel).Name == "lbl3")
                                                (objLable as GsLabel).Content = stringLabelNames[2] + ":";
                                        }
                                    }
                                }

                        }
                        break;
                    #endregion
                    #region Level 4
                    // Every GsTextBox, and every GsLabel in the inner grid, is made visible.
                    // Nothing is hidden at this level, so stringLabelNames must hold four entries.
                    case 4:
                        foreach (FrameworkElement objGenaralFrameworks in objGrid.Children)
                        {

                            // The visibility and field type set here are not restored to an
                            // earlier state. A field hidden at a lower level becomes visible
                            // again, but it stays ReadOnly until the caller sets a new field type.
                            if (objGenaralFrameworks is GsTextBox)
                            {
                                (objGenaralFrameworks as GsTextBox).Visibility = Visibility.Visible;
                                // Any text box other than txt1 to txt3 takes stringLabelNames[3].
                                // If only three names are passed, the first such box throws
                                // IndexOutOfRangeException. Depending on child order, txt1 to txt3
                                // may already have been updated by then.
                                if ((objGenaralFrameworks as GsTextBox).Name == "txt1")
                                    (objGenaralFrameworks as GsTextBox).GsFieldName = stringLabelNames[0];
                                else if ((objGenaralFrameworks as GsTextBox).Name == "txt2")
                                    (objGenaralFrameworks as GsTextBox).GsFieldName = stringLabelNames[1];
                                else if ((objGenaralFrameworks as GsTextBox).Name == "txt3")
                                    (objGenaralFrameworks as GsTextBox).GsFieldName = stringLabelNames[2];
                                else
                                    (objGenaralFrameworks as GsTextBox).GsFieldName = stringLabelNames[3];

                            }
                            if (objGenaralFrameworks is Grid)
                                foreach (FrameworkElement objLable in (objGenaralFrameworks as Grid).Children)
                                {
                                    // Labels that match none of the four names are still made
                                    // visible and keep their existing Content.
                                    if (objLable is GsLabel)
                                    {
                                        (objLable as GsLabel).Visibility = Visibility.Visible;
                                        if ((objLable as GsLabel).Name == "lbl1")
                                            (objLable as GsLabel).Content = stringLabelNames[0] + ":";
                                        else if ((objLable as GsLabel).Name == "lbl2")
                                            (objLable as GsLabel).Content = stringLabelNames[1] + ":";
                                        else if ((objLable as GsLabel).Name == "lbl3")
                                            (objLable as GsLabel).Content = stringLabelNames[2] + ":";
                                        else if ((objLable as GsLabel).Name == "lbl4")
                                            (objLable as GsLabel).Content = stringLabelNames[3] + ":";
                                    }
                                }
                        }
                        break;
                    #endregion
                }

            }
            catch (Exception exp)
            {

                // Errors are shown to the user rather than rethrown, so the caller cannot tell
                // that only part of the grid was updated.
                ShowException(exp);
                // Setting exp to null clears only this local variable. The exception has already
                // gone to ShowException, and nothing reaches the caller.
                exp = null;
            }
        }
        /// <summary>
        /// To set look of MasterDataEntry controls 
        /// </summary>
        /// <param name="objControls">To manage with the control in UI</param>
        public static void SetMandatory(params object[] objControls)
        {
            // Called with any mix of controls, for example SetMandatory(txtCode, dpFrom). Items of
            // other types, and null items, fail every type test and are skipped. Unlike
            // SetReadOnly, this method does not consult boolFind, so it restyles controls in any
            // state.
            try
            {
                // Brushes are looked up from the current page's resources. With no current page,
                // the call does nothing.
                if (objPageCurrent != null)
                {
                    // A null objControls throws here and ends up in the general handler.
                    foreach (object item in objControls)
                    {
                        // Each property is set before the next brush lookup, so a missing resource
                        // key throws partway through an item. That control can be left with
                        // IsTabStop changed but its old brushes, while earlier items are fully
                        // restyled and later ones are untouched. A GsTextBlock only gets the
                        // background; its border and field type are left alone.
                        if (item is GsTextBox)
                        {
                            (item as GsTextBox).IsTabStop = true;
                            (item as GsTextBox).Background = (Brush)objPageCurrent.FindResource("GSMandatoryTextBoxBrush");
                            (item as GsTextBox).BorderBrush = (Brush)objPageCurrent.FindResource("GSManditoyBorder");
                            (item as GsTextBox).GsFieldType = GsTextBox._FieldType.Mandatory;
                        }
                        else if (item is GsTextBlock)
                        {
                            (item as GsTextBlock).Background = (Brush)objPageCurrent.FindResource("GSMandatoryTextBoxBrush");
                        }
                        else if (item is GsDatePicker)
                        {
                            (item as GsDatePicker).IsTabStop = true;
                            (item as GsDatePicker).CanEdit = true;
                            (item as GsDatePicker).Background = (Brush)objPageCurrent.FindResource("GSMandatoryTextBoxBrush");
                            (item as GsDatePicker).BorderBrush = (Brush)objPageCurrent.FindResource("GSManditoyBorder");
                            (item as GsDatePicker).GsFieldType = GsDatePicker._FieldType.Mandatory;
                        }
                    }

                }
            }
            catch (ResourceReferenceKeyNotFoundException exp)
            {
                // FindResource throws ResourceReferenceKeyNotFoundException when a key such as
                // GSMandatoryTextBoxBrush cannot be resolved from the page. The three handlers
                // behave the same way. The specific types must come before Exception, because C#
                // rejects a catch clause that an earlier one already covers.
                ShowException(exp);
                exp = null;
            }
            catch (ArgumentNullException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// To set look of MasterDataEntry controls 
        /// </summary>
        /// <param name="objControls">To manage with the control in UI</param>
        public static void SetReadOnly(params object[] objControls)
        {
            // Mirrors SetMandatory with the read-only brushes and field types. It sets IsTabStop
            // to false so the controls drop out of keyboard navigation, and it sets CanEdit to
            // false on date pickers.
            try
            {
                // As in SetMandatory, a null objPageCurrent makes the call do nothing, and this
                // test comes before the boolFind check.
                if (objPageCurrent != null)
                {
                    // When boolFind is true the controls are left as they are, so the call has no
                    // effect in that state.
                    if (boolFind == false)
                    {
                        // A null objControls, as in SetReadOnly(null), throws here and reaches the
                        // general handler.
                        foreach (object item in objControls)
                        {
                            // Items are styled in argument order. A failed lookup on one item
                            // leaves the items before it read-only and the items after it
                            // unchanged.
                            if (item is GsTextBox)
                            {
                                (item as GsTextBox).IsTabStop = false;
                                (item as GsTextBox).Background = (Brush)objPageCurrent.FindResource("GSReadOnlyTextBoxBrush");
                                (item as GsTextBox).BorderBrush = (Brush)objPageCurrent.FindResource("GSReadOnlyBorder");
                                (item as GsTextBox).GsFieldType = GsTextBox._FieldType.ReadOnly;
                            }
                            else if (item is GsTextBlock)
                            {
                                (item as GsTextBlock).Background = (Brush)objPageCurrent.FindResource("GSReadOnlyTextBoxBrush");
                            }
                            else if (item is GsDatePicker)
                            {
                                (item as GsDatePicker).IsTabStop = false;
                                (item as GsDatePicker).CanEdit = false;
                                (item as GsDatePicker).Background = (Brush)objPageCurrent.FindResource("GSReadOnlyTextBoxBrush");
                                (item as GsDatePicker).BorderBrush = (Brush)objPageCurrent.FindResource("GSReadOnlyBorder");
                                (item as GsDatePicker).GsFieldType = GsDatePicker._FieldType.ReadOnly;
                            }
                        }
                    }
                }
            }
            catch (ResourceReferenceKeyNotFoundException exp)
            {
                // Handles the same three exception types as SetMandatory, each shown through
                // ShowException; none is rethrown.
                ShowException(exp);
                exp = null;
            }
            catch (ArgumentNullException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                ShowException(exp);
                exp = null;
            }
        }

        /// <summary>
        /// To set look of MasterDataEntry controls 
        /// </summary>
        /// <param name="objControls">To manage with the control in UI</param>
        public static void SetOptional(params object[] objControls)
        {
            // Follows the same flow as SetMandatory with the optional brushes and field type. Tab
            // stops and date picker editing are turned back on, which reverses SetReadOnly for
            // GsTextBox and GsDatePicker controls. boolFind is not checked here either.
            try
            {
                // With no current page, nothing is restyled and no error is shown.
                if (objPageCurrent != null)
                {
                    foreach (object item in objControls)
                    {
                        // A GsTextBlock further down only gets the optional background; its border
                        // and field type are not touched.
                        if (item is GsTextBox)
                        {
                            (item as GsTextBox).IsTabStop = true;
                            (item as GsTextBox).Background = (Brush)objPageCurrent.FindResource("GSOptionalTextBoxBrush");
                            (item as GsTextBox).BorderBrush = (Brush)objPageCurrent.FindResource("GSOptionalBorder");
                            (item as GsTextBox).GsFieldType = GsTextBox._FieldType.Optional;
                        }
                        else if (item is GsTextBlock)
                        {
                            (item as GsTextBlock).Background = (Brush)objPageCurrent.FindResource("GSOptionalTextBoxBrush");
                        }
                        else if (item is GsDatePicker)
                        {
                            (item as GsDatePicker).IsTabStop = true;
                            (item as GsDatePicker).CanEdit = true;
                            (item as GsDatePicker).Background = (Brush)objPageCurrent.FindResource("GSOptionalTextBoxBrush");
                            (item as GsDatePicker).BorderBrush = (Brush)objPageCurrent.FindResource("GSOptionalBorder");
                            (item as GsDatePicker).GsFieldType = GsDatePicker._FieldType.Optional;
                        }
                    }

                }
            }
            catch (ResourceReferenceKeyNotFoundException exp)
            {
                // Exceptions end here instead of propagating, so a caller that styles several
                // groups in turn carries on even after one group has failed.
                ShowException(exp);
                exp = null;
            }
            catch (ArgumentNullException exp)
            {
                ShowException(exp);
                exp = null;
            }
            catch (Exception exp)
            {
                ShowException(exp);
                exp = null;
            }
        }
        #endregion
        #endregion
    }
}
