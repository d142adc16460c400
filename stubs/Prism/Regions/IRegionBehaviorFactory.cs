// Stand-in for Prism's IRegionBehaviorFactory: the behaviors every adapted region gets, by key.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionBehaviorFactory : IEnumerable<KeyValuePair<string, Func<RegionBehavior>>>
    {
    }
}
