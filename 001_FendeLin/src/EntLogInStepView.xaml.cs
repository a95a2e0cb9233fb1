/*
 * Drives the login step of a wizard. It takes an email and password, asks the remote service for
 * the user's organizations, the employee record and the sites, and ends with one chosen site whose
 * details and install settings are loaded. Each remote call is asynchronous and continues in a
 * callback: logIn leads to receivedUser, then receivedEmployee, then getSites and receivedSites,
 * then getSite and receivedSite. A shared busy view shows while each call is pending. The results
 * are stored on the MainWindow passed in, and the Next button stays disabled until both site
 * responses have arrived.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using DaldaLia;
using ValbeTia;

namespace FendeLin
{
    /// <summary>
    /// Interaction logic for EntLogInStepView.xaml
    /// </summary>
    public partial class EntLogInStepView : UserControl
    {
        private MainWindow main;
        /// <summary>
        /// Busy overlay for the request in flight. Each call replaces it, so canceledWorking and
        /// the callbacks always act on the most recent one.
        /// </summary>
        private WorkingView workingView;
        public User CurrentUser;
        public Site CurrentSite;

        /// <summary>
        /// Counts the non-null, non-exception responses to the paired GetSite and GetSettings
        /// calls. getSite resets it to 0, and receivedSite finishes the step once it passes 1.
        /// </summary>
        private int siteInfoCalls = 0;

        /// <summary>
        /// Raised by the Next button after the credentials are copied into main.NewInstallSettings;
        /// raised only when something has subscribed.
        /// </summary>
        public event EventHandler<EventArgs> next;
        public event EventHandler<EventArgs> back;

        /// <summary>
        /// The combo boxes bind their value and text to the Id/Name of Account and the ID/Name of
        /// SimpleSite, which are the item types receivedUser and receivedSites later assign.
        /// </summary>
        public EntLogInStepView(MainWindow main)
        {
            this.main = main;
            this.Loaded += EntLogInStepView_Loaded;
            InitializeComponent();
            cbOrgs.SelectedValuePath = "Id";
            cbOrgs.DisplayMemberPath = "Name";
            cbSites.SelectedValuePath = nameof(SimpleSite.ID);
            cbSites.DisplayMemberPath = nameof(SimpleSite.Name);
            tbPassword.KeyDown += TbPassword_KeyDown;

        }

        /// <summary>
        /// Pressing Enter in the password box acts like the login button, but only while that
        /// button is visible. After a granted login hides it, Enter does nothing.
        /// </summary>
        private void TbPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Return)
            {
                if(btnLogin.Visibility == Visibility.Visible)
                {
                    logIn();
                }
            }
        }

        /// <summary>
        /// Runs every time the control is loaded, so returning to this step resets the credentials,
        /// the choices, the cached user and site, and the Next button.
        /// </summary>
        private void EntLogInStepView_Loaded(object sender, RoutedEventArgs e)
        {
            //clear controls
            tbEmail.Text = "";
            tbPassword.Password = "";
            tbEmail.IsReadOnly = false;
            tbPassword.IsEnabled = true;
            tbSelectOrg.Visibility = Visibility.Collapsed;
            cbOrgs.Visibility = Visibility.Collapsed;
            tbSelectSite.Visibility = Visibility.Collapsed;
            cbSites.Visibility = Visibility.Collapsed;

            cbOrgs.ItemsSource = null;
            cbSites.ItemsSource = null;
            CurrentUser = null;
            CurrentSite = null;
            btnLogin.Visibility = Visibility.Visible;
            btNext.IsEnabled = false;
        }

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            logIn();
        }

        /// <summary>
        /// Shows a cancelable busy view and starts the asynchronous user lookup, which reports back
        /// through receivedUser. Only exceptions thrown while starting the call are caught here.
        /// Failures during the call arrive as an Exception result in the callback.
        /// </summary>
        private void logIn()
        {
            workingView = new WorkingView("Contacting Enterprise", true);
            Logging.Info("Logging into Enterprise with user account '" + tbEmail.Text + "'");
            workingView.canceled += WorkingView_canceled;
            main.ShowWorking(workingView);
            try
            {
                MainWindow.Client.GetUser(tbEmail.Text, tbPassword.Password, receivedUser);
            }
            catch (Exception ce)
            {
                canceledWorking();
                MessageBox.Show("Error connecting to Enterprise: " + ce.Message);
                Logging.Error("Error connecting to Enterprise to get Organizations: " + ce.Message);
            }
        }

        private void WorkingView_canceled(object sender, EventArgs e)
        {
            canceledWorking();
        }

        /// <summary>
        /// Hides the current busy view and detaches the cancel handler. It does not stop the remote
        /// call, so its callback can still arrive later.
        /// </summary>
        private void canceledWorking()
        {
            main.RemoveWorking(workingView);
            workingView.canceled -= WorkingView_canceled;
        }

        /// <summary>
        /// Callback for GetUser, which receives a LoginResult or an Exception. On an exception it
        /// shows the message, plus the inner exception's message if there is one.
        /// </summary>
        private void receivedUser(Object result)
        {
            main.RemoveWorking(workingView);
            if (result is Exception)
            {
                String msg = "Error connecting to Enterprise: " + ((Exception)result).Message;
                if (((Exception)result).InnerException != null)
                {
                    msg += "\n" + ((Exception)result).InnerException.Message;
                }
                MessageBox.Show(msg);
                return;
            }
            // Unsubscribe so a later cancel on this busy view does not run canceledWorking again.
            workingView.canceled -= WorkingView_canceled;
            if (result != null && result is LoginResult)
            {
                main.CurrentSession = (LoginResult)result;
                // When login is granted, the inputs are locked. The number of accounts then
                // decides the path: with several, the user picks one; with exactly one, the
                // employee lookup starts directly; with none, a message is shown.
                if (main.CurrentSession.Status == LoginResult.Statuses.Granted)
                {
                    CurrentUser = main.CurrentSession.User;

                    btnLogin.Visibility = Visibility.Collapsed;
                    tbEmail.IsReadOnly = true;
                    tbPassword.IsEnabled = false;
                    Logging.Info("Received " + main.CurrentSession.Accounts.Count + " organizations.");
                    if (main.CurrentSession.Accounts.Count > 1)
                    {
                        // Inserts a placeholder with Id 0 at the front of the session's own
                        // Accounts list. With two real accounts the list becomes three, and index
                        // 0 is the placeholder, which cbOrgs_SelectionChanged ignores.
                        main.CurrentSession.Accounts.Insert(0, new Account());
                        main.CurrentSession.Accounts[0].Id = 0;
                        main.CurrentSession.Accounts[0].Name = "Select One";

                        tbSelectOrg.Visibility = Visibility.Visible;
                        cbOrgs.Visibility = Visibility.Visible;
                        cbOrgs.ItemsSource = main.CurrentSession.Accounts;
                        cbOrgs.SelectedIndex = 0;
                    }
                    else if (main.CurrentSession.Accounts.Count == 1)
                    {
                        main.CurrentOrganization = main.CurrentSession.Accounts[0];
                        // Points the client at the first product URL of the chosen organization
                        // before the employee lookup, so later calls go to that organization's
                        // host.
                        MainWindow.Client.Host = "https://" + main.CurrentOrganization.Products[0].URL + "/InstallerService.svc/";
                        MainWindow.Client.GetEmployee(main.CurrentSession, main.CurrentOrganization, receivedEmployee);
                    }
                    else
                    {
                        MessageBox.Show("There are no sites assigned to this user account.");
                        Logging.Info("There are no sites assigned to this user account.");
                    }

                }else
                {
                    MessageBox.Show("Incorrect User Name or Password.");
                    Logging.Info("Incorrect User Name or Password.");
                }
            }
        }

        /// <summary>
        /// Any change of organization first clears the site choice and disables Next. Only a real
        /// account (index above 0, past the placeholder) sets the host and starts the employee
        /// lookup.
        /// </summary>
        private void cbOrgs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            btNext.IsEnabled = false;
            CurrentSite = null;
            cbSites.ItemsSource = null;
            tbSelectSite.Visibility = Visibility.Collapsed;
            cbSites.Visibility = Visibility.Collapsed;

            if (cbOrgs.SelectedIndex > 0)
            {
                main.CurrentOrganization = (Account)cbOrgs.SelectedItem;
                MainWindow.Client.Host = "https://" + main.CurrentOrganization.Products[0].URL + "/InstallerService.svc/";
                MainWindow.Client.GetEmployee(main.CurrentSession, main.CurrentOrganization, receivedEmployee);
            }
        }

        /// <summary>
        /// Callback for GetEmployee. Site loading continues only when the result is an
        /// EmployeeLoginResult with Success. Any other result, including an exception, shows the
        /// same no-sites message.
        /// </summary>
        private void receivedEmployee(Object results)
        {
            if(results is EmployeeLoginResult)
            {
                main.CurrentEmployee = (EmployeeLoginResult)results;
                if (main.CurrentEmployee.Result == EmployeeLoginResult.Results.Success)
                {
                    getSites();
                }else
                {
                    MessageBox.Show("This user account does not have any sites assigned to it for the Organization of '" + main.CurrentOrganization.Name + "'. Please check the setup in Enterprise. ");
                    Logging.Error("This user account does not have any sites assigned to it for the Organization of '" + main.CurrentOrganization.Name + "'. Please check the setup in Enterprise. ");
                }
            }else
            {
                MessageBox.Show("This user account does not have any sites assigned to it for the Organization of '" + main.CurrentOrganization.Name + "'. Please check the setup in Enterprise. ");
                Logging.Error("This user account does not have any sites assigned to it for the Organization of '" + main.CurrentOrganization.Name + "'. Please check the setup in Enterprise. ");
            }
        }

        /// <summary>
        /// Requests the site list using the organization Id plus the OrgID and employee ID from
        /// main.CurrentEmployee, so receivedEmployee must have set that first.
        /// </summary>
        private void getSites()
        {
            try
            {
                workingView = new WorkingView("Getting Sites", true);
                workingView.canceled += WorkingView_canceled;
                main.ShowWorking(workingView);
                Logging.Info("Getting sites for Organizaiton " + main.CurrentOrganization.Id + " " + main.CurrentOrganization.Name);
                MainWindow.Client.GetSites(main.CurrentSession, main.CurrentOrganization.Id, main.CurrentEmployee.UserOrg.OrgID,  main.CurrentEmployee.Employee.ID, receivedSites);
            }
            catch (Exception se)
            {
                canceledWorking();
                MessageBox.Show("Error connecting to Enterprise: " + se.Message);
                Logging.Error("Error connecting to enterprise to get sites :" + se.Message);
            }
        }

        /// <summary>
        /// Callback for GetSites. It keeps only sites whose ID is above 1000000000, then either
        /// offers a choice, selects the single site, or reports that there are none.
        /// </summary>
        private void receivedSites(Object results)
        {
            main.RemoveWorking(workingView);
            workingView.canceled -= WorkingView_canceled;
            if (results is Exception)
            {
                MessageBox.Show("Error connecting to Enterprise: " + ((Exception)results).Message);
                return;
            }
            if (results != null && results is List<SimpleSite>)
            {

                List<SimpleSite> list = new List<SimpleSite>();
                foreach (SimpleSite s in (List<SimpleSite>)results)
                {
                    if (s.ID > 1000000000)
                    {
                        list.Add(s);
                    }
                }
                if (list.Count > 1)
                {
                    tbSelectSite.Visibility = Visibility.Visible;
                    cbSites.Visibility = Visibility.Visible;
                    // Placeholder with ID 0 at index 0, so cbSites_SelectionChanged does not fetch
                    // anything until the user picks a real site.
                    list.Insert(0, new SimpleSite());
                    list[0].ID = 0;
                    list[0].Name = "Select One";
                    cbSites.ItemsSource = list;
                    cbSites.SelectedIndex = 0;
                }
                else if (list.Count == 1)
                {
                    cbSites.Visibility = Visibility.Visible;
                    cbSites.ItemsSource = list;
                    // Setting index 0 fires cbSites_SelectionChanged, but that handler ignores
                    // index 0. That is why getSite is called explicitly for the single site.
                    cbSites.SelectedIndex = 0;
                    getSite(list[0]);
                }
                else
                {
                    MessageBox.Show("This user account does not have any sites assigned to it for the Organization of '" + main.CurrentOrganization.Name + "'. Please check the setup in Enterprise. ");
                    Logging.Error("This user account does not have any sites assigned to it for the Organization of '" + main.CurrentOrganization.Name + "'. Please check the setup in Enterprise. ");
                }
            }

        }

        /// <summary>
        /// Starts two parallel requests, one for the site and one for its install settings, and
        /// both report to receivedSite. The ID is offset back before sending: a listed ID of
        /// 1000000042 is requested as 42.
        /// </summary>
        private void getSite(SimpleSite site)
        {
            workingView = new WorkingView("Contacting Enterprise", true);
            workingView.canceled += WorkingView_canceled;
            main.ShowWorking(workingView);
            // Reset before either call is made, so responses from an earlier site choice do not
            // count toward this one.
            siteInfoCalls = 0;
            try
            {
                Logging.Info("Getting site " + site.ID + " " + site.Name);
                MainWindow.Client.GetSite(main.CurrentSession, main.CurrentOrganization.Id, site.ID - 1000000000, receivedSite);
                MainWindow.Client.GetSettings(main.CurrentSession, main.CurrentOrganization.Id, site.ID - 1000000000, receivedSite);
            }
            catch (Exception se)
            {
                canceledWorking();
                MessageBox.Show("Error connecting to Enterprise: " + se.Message);
                Logging.Error("Error connecting to enterprise to get site :" + se.Message);
            }
        }

        /// <summary>
        /// Shared callback for GetSite and GetSettings. Each non-null result is stored by its type
        /// and counted. When the second one arrives, the busy view is removed and the step
        /// completes. An exception from either call removes the busy view immediately and returns
        /// without counting.
        /// </summary>
        private void receivedSite(Object results)
        {
            if (results is Exception)
            {
                main.RemoveWorking(workingView);
                workingView.canceled -= WorkingView_canceled;
                MessageBox.Show("Error connecting to Enterprise: " + ((Exception)results).Message);
                return;
            }
            if (results != null)
            {
                siteInfoCalls++;
                if (results is Site)
                {
                    Logging.Info("Received site information from Enteprise");
                    CurrentSite = (Site)results;
                }
                else if (results is InstallSettings)
                {
                    Logging.Info("Received site installation information from Enteprise");
                    main.StartingInstallSettings = (InstallSettings)results;
                }
                if (siteInfoCalls > 1)
                {
                    main.RemoveWorking(workingView);
                    workingView.canceled -= WorkingView_canceled;

                    // This only warns about a POS version below 6. Next is still enabled below.
                    if (CurrentSite.POSVersion < 6)
                    {
                        MessageBox.Show("The site you selected is not set to version 6 or higher.  Currently only version 6 of POS is supported by the installer. This can be fixed by loggin into Enterprise and go to ");
                    }
                    btNext.IsEnabled = true;
                    // A fresh InstallSettings carrying the chosen site's ID. btnNext_Click writes
                    // into it, which is why Next stays disabled until this point.
                    main.NewInstallSettings = new InstallSettings();
                    main.NewInstallSettings.SiteID = CurrentSite.ID;
                }
            }else
            {
                Logging.Error("Failed to retreive site information. Try going back a step and re-attempt this step. Also, please check the configuration for this site in Enterprise and make sure it is setup and active.  If the problem continues, please contact support.");
            }
        }

        /// <summary>
        /// Index 0 is the placeholder, or the single site that receivedSites has already loaded, so
        /// only a higher index starts a fetch.
        /// </summary>
        private void cbSites_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbSites.SelectedIndex > 0)
            {
                getSite((SimpleSite)cbSites.SelectedItem);
            }
        }

        /// <summary>
        /// Copies the typed email and password into the settings built in receivedSite, then hands
        /// control to whoever subscribed to next.
        /// </summary>
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            main.NewInstallSettings.UserEmail = tbEmail.Text;
            main.NewInstallSettings.UserPassword = tbPassword.Password;
            if (next != null)
            {
                next(this, new EventArgs());
            }
        }

        /// <summary>
        /// Raises back for the subscriber without changing any state. The Loaded handler resets the
        /// fields if this view is shown again.
        /// </summary>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            if (back != null)
            {
                back(this, new EventArgs());
            }
        }


    }
}
