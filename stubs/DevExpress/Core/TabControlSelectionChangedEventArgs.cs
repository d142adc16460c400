// Stand-in for DevExpress's TabControlSelectionChangedEventArgs.
using System;

namespace DevExpress.Xpf.Core
{
    public class TabControlSelectionChangedEventArgs : EventArgs
    {
        public TabControlSelectionChangedEventArgs(object oldSelectedItem, object newSelectedItem)
        {
            this.OldSelectedItem = oldSelectedItem;
            this.NewSelectedItem = newSelectedItem;
        }

        public object OldSelectedItem { get; private set; }

        public object NewSelectedItem { get; private set; }
    }
}
