/*
 * Builds the main ribbon window: the view model becomes the DataContext, theme gallery clicks go
 * to its SelectedCommand, and session details such as database, web server, user, login time,
 * office and version are appended to labels.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using DevExpress.Xpf.Ribbon;
using Shell.ViewModels;

namespace Shell.Views
{
    /// <summary>
    /// ShellMainView.xaml 的互動邏輯
    /// </summary>
    public partial class ShellMainView : DXRibbonWindow 
    {

        public ShellMainView(ShellMainViewModel viewModel)
        {
            // Set before InitializeComponent so bindings in the markup find the view model when
            // they first resolve.
            this.DataContext = viewModel;
            this.InitializeComponent();
            this.galleryTheme.ItemClick += (sender, e) => viewModel.SelectedCommand.Execute(e);

            this.bbtnDatabaseName.Content += " " + Common.SecurityInfoClient.DatabaseName;
            this.bbtnWebserverName.Content += " " + Common.SecurityInfoClient.Webserver;
            // Shows the time this window was constructed, in the current culture's short time
            // format.
            this.bbtnLoginTime.Content += " " + DateTime.Now.ToShortTimeString();
            this.bbtnDatabaseServer.Content += " " + Common.SecurityInfoClient.DatabaseServer;
            this.bbtnUserName.Content += " " + Common.SecurityInfoClient.UserName;

            this.Title = "ANePDS";
            this.tbWebserver.Text += Common.SecurityInfoClient.Webserver.ToString();
            this.tbDatabaseServer.Text += Common.SecurityInfoClient.DatabaseServer.ToString();
            this.tbDatabaseName.Text += Common.SecurityInfoClient.DatabaseName.ToString();
            // The office name must already be in application properties; a missing entry is null
            // and ToString throws.
            this.tbOffice.Text += Application.Current.Properties["strOfficeName"].ToString();
            this.tbUser.Text += Common.SecurityInfoClient.UserName.ToString();
            this.tbVersion.Text += Common.AppConfig.AppVersion;
        }
    }
}
