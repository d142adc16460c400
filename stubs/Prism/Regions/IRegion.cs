// Stand-in for Prism's IRegion: the views a region holds and those of them that are active.
using System.Collections.ObjectModel;

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegion
    {
        string Name { get; set; }

        RegionBehaviorCollection Behaviors { get; }

        ReadOnlyObservableCollection<object> Views { get; }

        ReadOnlyObservableCollection<object> ActiveViews { get; }

        void Add(object view);

        void Remove(object view);

        void Activate(object view);

        void Deactivate(object view);
    }
}
