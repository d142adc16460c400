// Stand-in for Prism's RegionBehavior.
namespace Microsoft.Practices.Prism.Regions
{
    public abstract class RegionBehavior
    {
        public IRegion Region { get; set; }

        /// <summary>
        /// Prism throws InvalidOperationException here when Region is null; this stub does not.
        /// </summary>
        public void Attach()
        {
            this.OnAttach();
        }

        protected abstract void OnAttach();
    }
}
