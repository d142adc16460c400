// Stand-in for Prism's IHostAwareRegionBehavior: a behavior that knows the control it serves.
using System.Windows;

namespace Microsoft.Practices.Prism.Regions.Behaviors
{
    public interface IHostAwareRegionBehavior
    {
        DependencyObject HostControl { get; set; }
    }
}
