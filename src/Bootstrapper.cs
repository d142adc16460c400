using Common;
using DevExpress.Xpf.Core;
using Microsoft.Practices.Prism.Regions;
using Shell.ViewModels;
using Shell.Views;

namespace Shell
{
    /// <summary>
    /// Starts the shell after a good login.
    /// </summary>
    public class Bootstrapper
    {
        public void Run()
        {
            // The theme chosen in the gallery on an earlier start, if any, replaces the login's.
            string theme = SerializeHelper.LoadData("MyTheme");
            if (theme != null)
            {
                ThemeManager.ApplicationThemeName = theme;
            }

            // The shell is the first window made after App cleared MainWindow, so it becomes the
            // main window.
            ShellMainView shell = new ShellMainView(new ShellMainViewModel());
            new DXTabControlRegionAdapter(new RegionBehaviorFactory()).Initialize(shell.dXTabControl1, "MainRegion");
            shell.Show();
            new SplashWindow().Show();
        }
    }
}
