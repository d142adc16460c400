// Stand-in for Prism's Region: any number of its views may be active at once.
using System.Collections.ObjectModel;

namespace Microsoft.Practices.Prism.Regions
{
    public class Region : IRegion
    {
        private readonly ObservableCollection<object> views = new ObservableCollection<object>();
        private readonly ObservableCollection<object> activeViews = new ObservableCollection<object>();

        public Region()
        {
            this.Behaviors = new RegionBehaviorCollection(this);
            this.Views = new ReadOnlyObservableCollection<object>(this.views);
            this.ActiveViews = new ReadOnlyObservableCollection<object>(this.activeViews);
        }

        public string Name { get; set; }

        public RegionBehaviorCollection Behaviors { get; private set; }

        public ReadOnlyObservableCollection<object> Views { get; private set; }

        public ReadOnlyObservableCollection<object> ActiveViews { get; private set; }

        /// <summary>
        /// A view added twice is kept twice here, while Prism's Region throws
        /// InvalidOperationException.
        /// </summary>
        public void Add(object view)
        {
            this.views.Add(view);
        }

        public void Remove(object view)
        {
            this.Deactivate(view);
            this.views.Remove(view);
        }

        /// <summary>
        /// A view that was never added is still made active here, while Prism throws
        /// ArgumentException.
        /// </summary>
        public void Activate(object view)
        {
            if (!this.activeViews.Contains(view))
            {
                this.activeViews.Add(view);
            }
        }

        public void Deactivate(object view)
        {
            this.activeViews.Remove(view);
        }
    }
}
