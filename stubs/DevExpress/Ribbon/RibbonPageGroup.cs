// Stand-in for DevExpress's RibbonPageGroup: a WPF group box.
using System.Windows.Controls;

namespace DevExpress.Xpf.Ribbon
{
    public class RibbonPageGroup : GroupBox
    {
    }
}
