// Stand-in for DevExpress's DXRibbonWindow: a plain WPF window.
using DevExpress.Xpf.Core;

namespace DevExpress.Xpf.Ribbon
{
    public class DXRibbonWindow : DXWindow
    {
    }
}
