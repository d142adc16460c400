// Stand-in for Prism's region behavior collection: a behavior added under its key is attached to
// the region.
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Regions
{
    public class RegionBehaviorCollection : Dictionary<string, RegionBehavior>
    {
        private readonly IRegion region;

        public RegionBehaviorCollection(IRegion region)
        {
            this.region = region;
        }

        public new void Add(string key, RegionBehavior behavior)
        {
            base.Add(key, behavior);
            behavior.Region = this.region;
            behavior.Attach();
        }
    }
}
