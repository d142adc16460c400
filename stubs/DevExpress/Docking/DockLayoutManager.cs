// Stand-in for DevExpress's DockLayoutManager: a plain content control.
using System.Windows.Controls;

namespace DevExpress.Xpf.Docking
{
    public class DockLayoutManager : ContentControl
    {
    }
}
