// Stand-in for the Extended WPF Toolkit's BusyIndicator: a plain content control.
using System.Windows.Controls;

namespace Microsoft.Windows.Controls
{
    public class BusyIndicator : ContentControl
    {
    }
}
