// Stand-in for DevExpress's LayoutPanel: a content control; it shows no caption of its own.
using System.Windows.Controls;

namespace DevExpress.Xpf.Docking
{
    public class LayoutPanel : ContentControl
    {
        public bool ShowCaption { get; set; }
    }
}
