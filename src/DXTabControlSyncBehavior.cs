/*
 * Keeps a DXTabControl's tabs and selection in step with a Prism region. On attach it merges the
 * tabs already in the control with the region's views. It then listens both ways: added and
 * removed views become tab inserts and removals, activating a view selects its tab, and selecting
 * a tab activates and deactivates views. A shared flag stops the selection handler's own
 * activation changes from being echoed back into the selection.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using DevExpress.Xpf.Core;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Regions.Behaviors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Shell
{
    public class DXTabControlSyncBehavior : RegionBehavior, IHostAwareRegionBehavior
    {
        public static readonly string BehaviorKey = "DXTabControlSyncBehavior";
        /// <summary>
        /// True only while the selection handler is changing active views, so
        /// ActiveViewsCollectionChanged ignores those changes.
        /// </summary>
        private bool updatingActiveViewsInHostControlSelectionChanged = false;

        public DXTabControlSyncBehavior(DXTabControl hostControl)
        {
            this.HostControl = hostControl;
        }

        public DXTabControl HostControl
        {
            get;
            private set;
        }

        protected override void OnAttach()
        {
            // Items cannot be edited while ItemsSource is set or bound, so a data-bound tab
            // control is left unsynced and no handlers are attached.
            if (this.HostControl.ItemsSource != null || BindingOperations.GetBinding(HostControl, ItemsControl.ItemsSourceProperty) != null)
            {
                return;
            }

            // Merging runs before the Views handler is attached, so adding the old tabs to the
            // region does not insert them into Items a second time.
            SynchronizeItems();

            this.HostControl.SelectionChanged += this.HostControlSelectionChanged;
            ((INotifyCollectionChanged)this.Region.ActiveViews).CollectionChanged += this.ActiveViewsCollectionChanged;
            ((INotifyCollectionChanged)this.Region.Views).CollectionChanged += this.ViewsCollectionChanged;
        }

        private void HostControlSelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            try
            {
                // try/finally resets the flag even if Activate or Deactivate throws; otherwise
                // later active-view changes would never move the selection.
                this.updatingActiveViewsInHostControlSelectionChanged = true;

                if (e.OldSelectedItem != null && this.Region.Views.Contains(e.OldSelectedItem) && this.Region.ActiveViews.Contains(e.OldSelectedItem))
                {
                    this.Region.Deactivate(e.OldSelectedItem);
                }

                if (e.NewSelectedItem != null && this.Region.Views.Contains(e.NewSelectedItem) && !this.Region.ActiveViews.Contains(e.NewSelectedItem))
                {
                    this.Region.Activate(e.NewSelectedItem);
                }
            }
            finally
            {
                this.updatingActiveViewsInHostControlSelectionChanged = false;
            }
        }

        private void ActiveViewsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!this.updatingActiveViewsInHostControlSelectionChanged)
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    // Only the first added view is used. Example: tab A is selected and active,
                    // then B is activated in code; A is deactivated and B becomes selected, and
                    // the SelectionChanged that follows finds A inactive and B active, so it does
                    // nothing more.
                    if (HostControl.SelectedItem != null && HostControl.SelectedItem != e.NewItems[0] &&
                        this.Region.ActiveViews.Contains(HostControl.SelectedItem))
                    {
                        this.Region.Deactivate(HostControl.SelectedItem);
                    }
                    this.HostControl.SelectedItem = e.NewItems[0];
                }
                else if (e.Action == NotifyCollectionChangedAction.Remove && e.OldItems.Contains(this.HostControl.SelectedItem))
                {
                    this.HostControl.SelectedItem = null;
                }
            }
        }

        private void ViewsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add and Remove are mirrored; Replace, Move and Reset leave the tabs unchanged.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                int index = e.NewStartingIndex;

                foreach (object newItem in e.NewItems)
                {
                    // Views are inserted from the region's starting index onward, so a block of
                    // several new views keeps its order.
                    this.HostControl.Items.Insert(index++, newItem);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (object oldItem in e.OldItems)
                {
                    this.HostControl.Items.Remove(oldItem);
                }
            }
        }

        private void SynchronizeItems()
        {
            // Tabs are copied out first because the next loop appends the region's views to the
            // same Items collection.
            var existingItems = new List<object>();
            foreach (object item in this.HostControl.Items)
            {
                existingItems.Add(item);
            }

            foreach (object view in this.Region.Views)
            {
                this.HostControl.Items.Add(view);
            }

            foreach (object childItem in existingItems)
            {
                this.Region.Add(childItem);
            }
        }

        DependencyObject IHostAwareRegionBehavior.HostControl
        {
            get { return this.HostControl; }
            set { this.HostControl = value as DXTabControl; }
        }
    }
}
