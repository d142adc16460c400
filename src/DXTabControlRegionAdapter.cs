/*
 * Lets a DevExpress DXTabControl host a Prism region; Adapt does no wiring, so all tab and view
 * syncing comes from the behavior attached here.
 */
using DevExpress.Xpf.Core;
using Microsoft.Practices.Prism.Regions;

namespace Shell
{
    public class DXTabControlRegionAdapter : RegionAdapterBase<DXTabControl>
    {
        public DXTabControlRegionAdapter(IRegionBehaviorFactory regionBehaviorFactory)
            : base(regionBehaviorFactory)
        {
        }

        protected override void Adapt(IRegion region, DXTabControl regionTarget)
        {
        }

        protected override void AttachBehaviors(IRegion region, DXTabControl regionTarget)
        {
            var behaviour = new DXTabControlSyncBehavior(regionTarget);
            region.Behaviors.Add(DXTabControlSyncBehavior.BehaviorKey, behaviour);
            base.AttachBehaviors(region, regionTarget);
        }

        protected override IRegion CreateRegion()
        {
            // A plain Region allows several active views at once, so the sync behavior deactivates
            // the previously selected tab's view itself.
            return new Region();
        }
    }
}
