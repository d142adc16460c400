/*
 * Starts the app by minimizing open windows, showing the login dialog modally and starting the
 * bootstrapper only when the dialog returns true. A failed or cancelled login exits with code 1.
 * On success, shutdown switches to follow the main window before the bootstrapper runs.
 */
using Shell.Views;
using System.Runtime.InteropServices;
using System.Windows;

namespace Shell
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        public App()
        {
            ShowDesktop();
            // Without explicit shutdown, closing the login dialog, the only window, would end the
            // application before the bootstrapper runs.
            Application.Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;
            LoginView objlogin = new LoginView();
            MainWindow.Activate();
            if (objlogin.ShowDialog() != true)
            {
                this.Shutdown(1);
            }
            else
            {
                StartupContainer();
                PleaseWait.WaitClass.closePleaseWait();
            }
        }

        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, int dwExtraInfo);

        /// <summary>
        /// Sends key-down for the Windows key and M, then key-up for both, which is the Windows+M
        /// shortcut that minimizes open windows.
        /// </summary>
        public static void ShowDesktop()
        {
            keybd_event(0x5B, 0, 0, 0);
            keybd_event((byte)'M', 0, 0, 0);
            // Flag 0x2 is key-up: M is released, then the Windows key.
            keybd_event((byte)'M', 0, 0x2, 0);
            keybd_event(0x5B, 0, 0x2, 0);
        }

        private void StartupContainer()
        {
            Application.Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;
            // The login window became MainWindow as the first window created; clearing it lets a
            // later window own the main-window shutdown rule.
            Application.Current.MainWindow = null;
            Application.Current.ShutdownMode = ShutdownMode.OnMainWindowClose;
            var bootstrapper = new Bootstrapper();
            bootstrapper.Run();
        }

        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {

        }
    }
}
