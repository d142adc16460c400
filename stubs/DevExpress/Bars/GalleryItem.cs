// Stand-in for DevExpress's GalleryItem.
namespace DevExpress.Xpf.Bars
{
    public class GalleryItem
    {
        public object Caption { get; set; }
    }
}
