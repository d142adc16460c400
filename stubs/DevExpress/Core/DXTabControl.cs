// Stand-in for DevExpress's DXTabControl: a WPF tab control whose own SelectionChanged event
// tells the item that was selected before and the one selected now.
using System;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core
{
    public class DXTabControl : TabControl
    {
        public new event EventHandler<TabControlSelectionChangedEventArgs> SelectionChanged;

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (this.SelectionChanged != null)
            {
                object oldItem = e.RemovedItems.Count > 0 ? e.RemovedItems[0] : null;
                object newItem = e.AddedItems.Count > 0 ? e.AddedItems[0] : null;
                this.SelectionChanged(this, new TabControlSelectionChangedEventArgs(oldItem, newItem));
            }
        }
    }
}
