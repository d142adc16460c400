// Stand-in for DevExpress's RibbonControl: a WPF tab control whose tabs are the ribbon pages.
using System.Windows.Controls;

namespace DevExpress.Xpf.Ribbon
{
    public class RibbonControl : TabControl
    {
    }
}
