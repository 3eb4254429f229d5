namespace Evtaren.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary> Provides the dates and dates ranges that have been (un)selected for the
    /// <see cref="T:Evtaren.UserControls.GsMonthCalendar"/>
    /// control.
    /// </summary>
    public class DateSelectionChangedEventArgs : RoutedEventArgs
    {
        // Fields
        private List<DateTime> _addedDates;
        private List<DateTime> _removedDates;

        /// <summary> Constructs an instance of the <see cref="T:Evtaren.UserControls.DateSelectionChangedEventArgs"/>
        /// class using the specified removed and added dates.
        /// </summary>
        /// <param name="id">The routed event ID.</param>
        /// <param name="removedDates">The removed dates.</param>
        /// <param name="addedDates">The added dates.</param>
        public DateSelectionChangedEventArgs(RoutedEvent id, IList<DateTime> removedDates, IList<DateTime> addedDates)
        {
            // Both lists are required; the routed event id is not checked.
            if (removedDates == null)
                throw new ArgumentNullException("removedDates");
            if (addedDates == null)
                throw new ArgumentNullException("addedDates");

            RoutedEvent = id;
            // The lists are copied, so later changes to the caller's lists do not reach the
            // handlers. Handlers that edit RemovedDates or AddedDates change only this instance.
            _removedDates = new List<DateTime>(removedDates);
            _addedDates = new List<DateTime>(addedDates);
        }

        /// <summary>
        /// Binds the args to GsMonthCalendar's DateSelectionChangedEvent.
        /// </summary>
        internal DateSelectionChangedEventArgs(IList<DateTime> removedDates, IList<DateTime> addedDates)
            : this(GsMonthCalendar.DateSelectionChangedEvent, removedDates, addedDates)
        { }

        /// <summary>
        /// Starts with empty lists of capacity 1, for callers that fill them afterwards through the
        /// properties.
        /// </summary>
        internal DateSelectionChangedEventArgs()
        {
            this.RoutedEvent = GsMonthCalendar.DateSelectionChangedEvent;
            _removedDates = new List<DateTime>(1);
            _addedDates = new List<DateTime>(1);
        }

        #region Properties

        /// <summary> The dates that have been unselected.
        /// </summary>
        public IList<DateTime> RemovedDates
        {
            get { return _removedDates; }
        }

        /// <summary> The dates that have been selected.
        /// </summary>
        public IList<DateTime> AddedDates
        {
            get { return _addedDates; }
        }

        #endregion

        /// <summary> Invokes the specified event handler.
        /// </summary>
        /// <param name="genericHandler">The event handler.</param>
        /// <param name="genericTarget">The target on which to invoke the handler.</param>
        protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
        {
            // Handlers must be DateSelectionChangedEventHandler; any other delegate type fails the
            // cast.
            DateSelectionChangedEventHandler eventHandler = (DateSelectionChangedEventHandler)genericHandler;
            eventHandler(genericTarget, this);
        }
    }
}
