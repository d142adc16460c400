// Stand-in for DevExpress's RibbonPage: a WPF tab item.
using System.Windows.Controls;

namespace DevExpress.Xpf.Ribbon
{
    public class RibbonPage : TabItem
    {
    }
}
