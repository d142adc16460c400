using System;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace PleaseWait
{
    /// <summary>
    /// A "please wait" window on a UI thread of its own, so it keeps drawing while the main thread
    /// is busy.
    /// </summary>
    public static class WaitClass
    {
        private static Window window;

        public static void showPleaseWait()
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                window = new Window
                {
                    Content = "Please wait...",
                    Padding = new Thickness(20),
                    SizeToContent = SizeToContent.WidthAndHeight,
                    WindowStyle = WindowStyle.ToolWindow,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    Topmost = true,
                    ShowInTaskbar = false
                };
                window.Closed += (sender, e) => Dispatcher.CurrentDispatcher.InvokeShutdown();
                window.Show();
                shown.Set();
                Dispatcher.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            shown.WaitOne();
        }

        /// <summary>
        /// Does nothing when no window is shown.
        /// </summary>
        public static void closePleaseWait()
        {
            if (window != null)
            {
                window.Dispatcher.Invoke(new Action(window.Close));
                window = null;
            }
        }
    }
}
