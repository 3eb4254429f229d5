namespace Evtaren.UserControls
{
    /// <summary>
    /// Represents the method that will handle the 'DateSelectionChanged' event of a 'GsDateBox'.
    /// </summary>
    public delegate void DateSelectionChangedEventHandler(object sender, DateSelectionChangedEventArgs e);

    /// <summary>
    /// Represents the method that will handle the 'InvalidEntry' event of a 'GsDateBox'.
    /// </summary>
    public delegate void InvalidEntryEventHandler(object sender, InvalidEntryEventArgs e);
}
