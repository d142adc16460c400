// Stand-in for DevExpress's BarButtonItem: a WPF button.
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
    public class BarButtonItem : Button
    {
    }
}
