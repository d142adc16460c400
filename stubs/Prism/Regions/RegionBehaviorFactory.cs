// Stand-in for Prism's RegionBehaviorFactory: creators of the default behaviors, by key.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Regions
{
    public class RegionBehaviorFactory : Dictionary<string, Func<RegionBehavior>>, IRegionBehaviorFactory
    {
    }
}
