// Stand-in for DevExpress's bar item links: shows the bar item named BarItemName where the link
// stands.
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
    public class BarItemLink : ContentControl
    {
        public BarItemLink()
        {
            this.Loaded += (sender, e) => this.Content = this.FindName(this.BarItemName);
        }

        public string BarItemName { get; set; }
    }
}
