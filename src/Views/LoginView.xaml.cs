/*
 * A two-step login dialog that checks credentials through the service agent. It fills the static
 * SecurityInfoClient session fields and Application.Current.Properties, then closes with
 * DialogResult true once an office is fixed. The constructor stores configuration values and hides
 * the office picker. Verify runs VerifyClick, which loads the user, then the state, then the
 * user's offices. With one office, login completes at once; with several, the picker appears and
 * btnLoginClick completes login from the chosen office. A negative user id with no offices logs in
 * as head office.
 */
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Core;
using System;
using System.Reflection;
using Common;
using Common.ServiceAgent.MasterWCFAgent ;
using Common.SmartePDSService;
using System.Windows.Controls;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Shell.Views
{
    /// <summary>
    /// Interaction logic for LoginView.xaml
    /// </summary>
    public partial class LoginView : DXWindow, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised by the two list properties so bindings see a replaced collection.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A new agent is created at the start of VerifyClick and again for each returned user.
        /// </summary>
        private Common.ServiceAgent.MasterWCFAgent.MasterWCFagent Agent;
        ObservableCollection<dbmlUser> _objListdbmlUser = new ObservableCollection<dbmlUser>();
        public ObservableCollection<dbmlUser> objListdbmlUser
        {
            get { return _objListdbmlUser; }
            set
            {
                _objListdbmlUser = value;
                RaisePropertyChanged("objListdbmlUser");
            }
        }

        ObservableCollection<dbmlOfficeView> _objListdbmlOfficeView = new ObservableCollection<dbmlOfficeView>();
        public ObservableCollection<dbmlOfficeView> objListdbmlOfficeView
        {
            get { return _objListdbmlOfficeView; }
            set
            {
                _objListdbmlOfficeView = value;
                RaisePropertyChanged("objListdbmlOfficeView");
            }
        }
     
        /// <summary>
        /// The office label, picker and Login button start hidden, so Verify is the only action
        /// until VerifyClick finds more than one office.
        /// </summary>
        public LoginView()
        {
            InitializeComponent();
            ThemeManager.ApplicationThemeName = "DeepBlue";
            Application.Current.Properties["intDeveloperId"] = AppConfig.DeveloperId;
            Application.Current.Properties["intAdminId"] = AppConfig.AdminId;
            Application.Current.Properties["intStateId"] = CommonHardCodeFunctions .GetStateId();
            Application.Current.Properties["strReportUserName"] = AppConfig.ReportUserName;
            Application.Current.Properties["strReportPassword"] = AppConfig.ReportPassword;
                  
            this.ddlOffice.Visibility = Visibility.Hidden ;
            this.lblOffice.Visibility = Visibility.Hidden;
            this.btnLogin.Visibility = Visibility.Hidden;

            // Webserver is set here and again in VerifyClick before any service call.
            SecurityInfoClient.Webserver = AppConfig.Webserver;            
            lblVersionNo.Content = "Version : " + AppConfig.AppVersion;
            txtLoginId.Focus();
        }

        /// <summary>
        /// Trims both inputs, copies connection, file-server and format settings into
        /// SecurityInfoClient, then asks the agent for the user. Success needs a non-null user
        /// list, StatusId 1 and at least one entry. Otherwise the password box is cleared and the
        /// returned status text is shown.
        /// </summary>
        void VerifyClick()
        {
            Agent = new MasterWCFagent();

            String strLoginId = txtLoginId.Text.Trim();
            String strPassword = txtPassword.Text.Trim();
         
            SecurityInfoClient.HTTPImageUrl = AppConfig.HTTPImageUrl;
            SecurityInfoClient.StrFTPServer = AppConfig.FTPServer;
            SecurityInfoClient.StrFTPUserName = AppConfig.FTPUserName;
            SecurityInfoClient.StrFTPUserPassword = AppConfig.FTPUserPassword;

            SecurityInfoClient.DateFormat = "dd/MM/yyyy";
            SecurityInfoClient.TimeFormat = "hh:mm tt";
            SecurityInfoClient.KYR_DatabaseName = AppConfig.KYR_DatabaseName;
            SecurityInfoClient.Webserver = AppConfig.Webserver;
            SecurityInfoClient.DatabaseServer = AppConfig.DatabaseServer;
            SecurityInfoClient.DatabaseName = AppConfig.DatabaseName;


            SecurityInfoClient.CompanyName = "ZALVATIA";
            SecurityInfoClient.CompanyId = 0;

            Application.Current.Properties["strWebServer"] = AppConfig.Webserver;
            Application.Current.Properties["strReportUrl"] = AppConfig.ReportUrl;
            Application.Current.Properties["strReportPath"] = AppConfig.ReportPath;
            Application.Current.Properties["strReportDomainName"] = AppConfig.ReportDomainName;

            string strDatabaseIDWithMAC = "";

            returndbmlUser objresult = Agent.UserGetByLoginId(strDatabaseIDWithMAC, strPassword, strLoginId);

            if (objresult.objdbmlUser != null && objresult.objdbmlStatus.StatusId == 1 && objresult.objdbmlUser.Count > 0)
            {
                objListdbmlUser = objresult.objdbmlUser;

                // Every user in the list writes the same SecurityInfoClient fields in turn.
                foreach (dbmlUser user in objListdbmlUser)
                {
                    // Only UserId -2 sets the Developer flag; any other id clears it.
                    if (user.UserId == -2)
                    {
                        SecurityInfoClient.Developer = true;
                    }
                    else
                    {
                        SecurityInfoClient.Developer = false;
                    }
                    SecurityInfoClient.DBId = 1;

                    SecurityInfoClient.UserId = user.UserId;
                    SecurityInfoClient.UserName = user.UserName;
                    SecurityInfoClient.Password = user.Password;
                    SecurityInfoClient.PortLoginId = user.PortalLoginId;
                    SecurityInfoClient.PortLoginTypePropId = user.PortalLoginTypePropId;
                    // OfficeId is reset to 0 first, so it stays 0 when the user has no office, as
                    // on the head-office path.
                    SecurityInfoClient.OfficeId = 0;

                    Agent = new MasterWCFagent();
                    // State fields come from the first entry of the result and are left unchanged
                    // when StatusId is not 1.
                    returndbmlState objState = Agent.StateGetByStateId(CommonHardCodeFunctions.GetStateId());
                    if (objState != null && objState.objdbmlStatus.StatusId == 1)
                    {
                        SecurityInfoClient.StateId = objState.objdbmlState.FirstOrDefault().StateId;
                        SecurityInfoClient.StateHindi = objState.objdbmlState.FirstOrDefault().StateHindi;
                        SecurityInfoClient.StateEnglish = objState.objdbmlState.FirstOrDefault().StateEnglish;
                    }

                    returndbmlOffice objOffice = Agent.OfficeGetByUserId(user.UserId);
                  

                    // The office list is bound to the picker before its count decides between
                    // completing login now and asking the user to choose.
                    if (objOffice.objdbmlOfficeView != null && objOffice.objdbmlOfficeView.Count > 0)
                    {
                        objListdbmlOfficeView = objOffice.objdbmlOfficeView;
                        ddlOffice.ItemsSource = objListdbmlOfficeView;
                        // With exactly one office, its id, district and tehsil fields are copied
                        // directly and login completes without showing the picker.
                        if (objOffice.objdbmlOfficeView.Count == 1)
                        {
                            // The wait indicator opened here stays up until App closes it after
                            // the bootstrapper has run.
                            PleaseWait.WaitClass.showPleaseWait();

                            SecurityInfoClient.OfficeId=  objListdbmlOfficeView.FirstOrDefault().OfficeId;
                            Application.Current.Properties["strOfficeName"] = objOffice.objdbmlOfficeView.First().OfficeName;
                            SecurityInfoClient.DistrictId = objListdbmlOfficeView.FirstOrDefault().DistrictId;
                            SecurityInfoClient.TehsilId = objListdbmlOfficeView.FirstOrDefault().TehsilId;
                            SecurityInfoClient.DistrictEnglish = objListdbmlOfficeView.FirstOrDefault().DistrictEnglish;
                            SecurityInfoClient.DistrictHindi = objListdbmlOfficeView.FirstOrDefault().DistrictHindi;
                            SecurityInfoClient.TehsilEnglish = objListdbmlOfficeView.FirstOrDefault().Tehsil;
                            SecurityInfoClient.TehsilHindi = objListdbmlOfficeView.FirstOrDefault().TehsilHindi;

                            // Setting DialogResult on a modal window closes it, and ShowDialog in
                            // App returns true.
                            DialogResult = true;
                        }
                        else
                        {
                            // Swapping Verify for Login moves the second step to btnLoginClick,
                            // which reads the picker's selection.
                            this.ddlOffice.Visibility = Visibility.Visible;
                            this.lblOffice.Visibility = Visibility.Visible;
                            this.btnLogin.Visibility = Visibility.Visible;
                            btnVerify.Visibility = Visibility.Hidden ;

                            ddlOffice.Focus();
                        }

                    }
                    else if (user.UserId < 0)
                    {

                        PleaseWait.WaitClass.showPleaseWait();
                        Application.Current.Properties["strOfficeName"] = "Head Office";
                        DialogResult = true;
                    }
                }
            }
            else
            {
                 txtPassword.Text = "";
                 commonStatic.MessageBoxInformation("Invalid User Name/Password! \n " + objresult.objdbmlStatus.Status);
                 txtLoginId.Focus();
            }
        }    
        

        /// <summary>
        /// Any exception from the service calls is reported with the assembly, class and method
        /// names. The dialog then stays open for another try.
        /// </summary>
        private void btnVerifyClick(object sender, RoutedEventArgs e)
        {
            try
            {
                VerifyClick();
            }
            catch (Exception ex)
            {
                ExceptionHandleClassNew.MessageBoxExceptionHandle(Assembly.GetExecutingAssembly().GetName().Name, MethodBase.GetCurrentMethod().ReflectedType.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                return;
            }
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is chosen. The chosen OfficeId is looked up again in
        /// objListdbmlOfficeView to copy district and tehsil fields; if no match is found, those
        /// fields keep their earlier values. The office name is always read from the selected item
        /// itself.
        /// </summary>
        private void btnLoginClick(object sender, RoutedEventArgs e)
        {
            if (ddlOffice.SelectedIndex >= 0)
            {                
                PleaseWait.WaitClass.showPleaseWait();

                SecurityInfoClient.OfficeId = ((dbmlOfficeView)(ddlOffice.SelectedItem)).OfficeId;
                if (objListdbmlOfficeView != null && objListdbmlOfficeView.Count > 0)
                {
                    dbmlOfficeView obj = objListdbmlOfficeView.FirstOrDefault(a => a.OfficeId == SecurityInfoClient.OfficeId);
                    if (obj != null)
                    {
                        SecurityInfoClient.DistrictId = obj.DistrictId;
                        SecurityInfoClient.TehsilId = obj.TehsilId;
                        SecurityInfoClient.DistrictEnglish = obj.DistrictEnglish;
                        SecurityInfoClient.DistrictHindi = obj.DistrictHindi ;
                        SecurityInfoClient.TehsilEnglish = obj.Tehsil;
                        SecurityInfoClient.TehsilHindi = obj.TehsilHindi;
                    }
                }
                Application.Current.Properties["strOfficeName"] = ((dbmlOfficeView)(ddlOffice.SelectedItem)).OfficeName;
                DialogResult = true;
            }
            else
            {
                commonStatic.MessageBoxInformation("Please Select Office");
                ddlOffice.Focus();
            }

        }

        /// <summary>
        /// Enter or Return, or a Tab handled by the input method, moves focus to the next control.
        /// Marking the key handled stops the focused control from receiving it.
        /// </summary>
        private void Grid_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            UIElement theControl = e.OriginalSource as UIElement;
            if (e.Key == Key.Enter || (e.ImeProcessedKey == Key.Tab) || e.Key == Key.Return)
            {
                e.Handled = true;
                theControl.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }

        }
    }
}
