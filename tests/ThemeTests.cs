using Common;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using Shell.ViewModels;
using Xunit;

namespace Shell.Tests
{
    public class ThemeTests
    {
        [Fact]
        public void GalleryClickAppliesAndSavesTheTheme()
        {
            var command = new ShellMainViewModel().SelectedCommand;

            // Two themes in turn, so a theme saved by an earlier run cannot pass for this one.
            command.Execute(new GalleryItemEventArgs(new GalleryItem { Caption = "Deep Blue" }));
            Assert.Equal("DeepBlue", SerializeHelper.LoadData("MyTheme"));
            command.Execute(new GalleryItemEventArgs(new GalleryItem { Caption = "Office 2010 Black" }));
            Assert.Equal("Office2010Black", ThemeManager.ApplicationThemeName);
            Assert.Equal("Office2010Black", SerializeHelper.LoadData("MyTheme"));
        }
    }
}
