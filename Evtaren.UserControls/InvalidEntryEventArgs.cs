/*
 * Routed event arguments that carry the rejected entry text, exposed read-only through Entry.
 */
namespace Evtaren.UserControls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    public class InvalidEntryEventArgs : RoutedEventArgs
    {
        private string _entry;

        public InvalidEntryEventArgs(RoutedEvent id, string entry)
        {
            // A null event id throws, while a null entry is accepted and returned as is.
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }
            this.RoutedEvent = id;
            this._entry = entry;
        }

        protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
        {
            // Casting directly avoids a late-bound delegate call. A handler of any other delegate
            // type throws an invalid cast.
            InvalidEntryEventHandler handler = (InvalidEntryEventHandler)genericHandler;
            handler(genericTarget, this);
        }

        // Properties
        public string Entry
        {
            get
            {
                return this._entry;
            }
        }
    }
}
