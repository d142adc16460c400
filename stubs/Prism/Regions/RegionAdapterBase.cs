// Stand-in for Prism's RegionAdapterBase<T>: makes a control a region.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Regions
{
    public abstract class RegionAdapterBase<T>
    {
        private readonly IRegionBehaviorFactory regionBehaviorFactory;

        protected RegionAdapterBase(IRegionBehaviorFactory regionBehaviorFactory)
        {
            this.regionBehaviorFactory = regionBehaviorFactory;
        }

        public IRegion Initialize(T regionTarget, string regionName)
        {
            IRegion region = this.CreateRegion();
            region.Name = regionName;
            this.Adapt(region, regionTarget);
            this.AttachBehaviors(region, regionTarget);
            return region;
        }

        protected abstract void Adapt(IRegion region, T regionTarget);

        protected virtual void AttachBehaviors(IRegion region, T regionTarget)
        {
            // Unlike Prism, this stub never sets HostControl on IHostAwareRegionBehavior behaviors
            // to the target.
            foreach (KeyValuePair<string, Func<RegionBehavior>> behavior in this.regionBehaviorFactory)
            {
                region.Behaviors.Add(behavior.Key, behavior.Value());
            }
        }

        protected abstract IRegion CreateRegion();
    }
}
