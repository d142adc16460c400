// Stand-in for DevExpress's BarManager: a content control that keeps its bar items, which
// BarItemLink shows where it stands.
using System.Collections.Generic;
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
    public class BarManager : ContentControl
    {
        public BarManager()
        {
            this.Items = new List<object>();
        }

        public List<object> Items { get; set; }
    }
}
