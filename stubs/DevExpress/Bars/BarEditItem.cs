// Stand-in for DevExpress's BarEditItem: a plain content control.
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
    public class BarEditItem : ContentControl
    {
    }
}
