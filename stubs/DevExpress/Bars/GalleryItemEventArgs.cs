// Stand-in for DevExpress's GalleryItemEventArgs.
using System;

namespace DevExpress.Xpf.Bars
{
    public class GalleryItemEventArgs : EventArgs
    {
        public GalleryItemEventArgs(GalleryItem item)
        {
            this.Item = item;
        }

        public GalleryItem Item { get; private set; }
    }
}
