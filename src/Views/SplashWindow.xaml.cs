/*
 * A splash window that shows the configured version number. When loaded, it starts a worker thread
 * that shows a loading message three times with the show storyboard, each followed by the hide
 * storyboard, then closes the window. Each step is one second apart, about six seconds in all.
 * Each UI change is marshalled through Dispatcher.Invoke because the text and storyboards belong
 * to the UI thread.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Media.Animation;

namespace Shell.Views
{
    /// <summary>
    /// Interaction logic for SplashWindow.xaml
    /// </summary>
    public partial class SplashWindow : Window
    {
        Thread loadingThread;
        Storyboard Showboard, Hideboard;
        ShowDelegate showDelegate;
        HideDelegate hideDelegate;

        public SplashWindow()
        {
            InitializeComponent();
            lblVersion.Text = "Version No : " + System.Configuration.ConfigurationManager.AppSettings["strVersion"];
            showDelegate = new ShowDelegate(showText);
            hideDelegate = new HideDelegate(hideText);
            // The storyboards are fetched by key from the window's resources and must be in place
            // before Window_Loaded starts the thread.
            Showboard = Resources["showStoryBoard"] as Storyboard;
            Hideboard = Resources["HideStoryBoard"] as Storyboard;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            loadingThread = new Thread(load);
            loadingThread.Start();
        }

        private void load()
        {
            // Invoke blocks the worker until the UI thread has run the delegate, so each
            // one-second sleep starts after its storyboard has begun.
            this.Dispatcher.Invoke(showDelegate, "SmartePDS is being started...");
            Thread.Sleep(1000);
            this.Dispatcher.Invoke(hideDelegate);
            Thread.Sleep(1000);
            this.Dispatcher.Invoke(showDelegate, "SmartePDS is being started...");
            Thread.Sleep(1000);
            this.Dispatcher.Invoke(hideDelegate);
            Thread.Sleep(1000);
            this.Dispatcher.Invoke(showDelegate, "SmartePDS is being started...");
            Thread.Sleep(1000);
            this.Dispatcher.Invoke(hideDelegate);
            Thread.Sleep(1000);
            // Closing must also run on the UI thread; the worker thread ends once this call
            // returns.
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => { this.Close(); }));
        }

        private delegate void ShowDelegate(string txt);

        private delegate void HideDelegate();

        private void showText(string txt)
        {
            txtLoading.Text = txt;
            this.BeginStoryboard(this.Showboard);
        }

        private void hideText()
        {
            this.BeginStoryboard(this.Hideboard);
        }
    }
}
