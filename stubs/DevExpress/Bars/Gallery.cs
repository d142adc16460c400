// Stand-in for DevExpress's Gallery: an items control that shows each GalleryItem as a button
// and raises ItemClick when one is clicked.
using System;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
    public class Gallery : ItemsControl
    {
        public event EventHandler<GalleryItemEventArgs> ItemClick;

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new Button();
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            GalleryItem galleryItem = (GalleryItem)item;
            Button button = (Button)element;
            button.Content = galleryItem.Caption;
            button.Click += (sender, e) =>
            {
                if (this.ItemClick != null)
                {
                    this.ItemClick(this, new GalleryItemEventArgs(galleryItem));
                }
            };
        }
    }
}
