namespace Evtaren.UserControls
{
    /// <summary>
    /// Represents the method that will handle the 'DateSelectionChanged' event of a 'GsMonthCalendar'.
    /// </summary>
    public delegate void DateSelectionChangedEventHandler(object sender, DateSelectionChangedEventArgs e);

    /// <summary>
    /// Represents the method that will handle the 'InvalidEntry' event.
    /// </summary>
    public delegate void InvalidEntryEventHandler(object sender, InvalidEntryEventArgs e);
}
