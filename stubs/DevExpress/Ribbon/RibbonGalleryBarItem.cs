// Stand-in for DevExpress's RibbonGalleryBarItem: a content control holding its gallery.
using System.Windows.Controls;

namespace DevExpress.Xpf.Ribbon
{
    public class RibbonGalleryBarItem : ContentControl
    {
    }
}
