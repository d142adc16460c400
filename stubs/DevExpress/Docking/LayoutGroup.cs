// Stand-in for DevExpress's LayoutGroup: a WPF dock panel.
using System.Windows.Controls;

namespace DevExpress.Xpf.Docking
{
    public class LayoutGroup : DockPanel
    {
    }
}
