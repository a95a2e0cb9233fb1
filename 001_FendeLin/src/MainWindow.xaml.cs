using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DaldaLia;
using ValbeTia;

namespace FendeLin
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml. Holds what the steps share and moves between them in
    /// the order Start, EntLogIn, Options, UserAcct, Download.
    /// </summary>
    public partial class MainWindow : Window
    {
        public static ServiceClient Client;

        public LoginResult CurrentSession;
        public Account CurrentOrganization;
        public EmployeeLoginResult CurrentEmployee;
        public InstallSettings StartingInstallSettings;
        public InstallSettings NewInstallSettings;

        public EntLogInStepView EntLogInStep;
        public OptionsStepView OptionsStep;
        public UserAcctStepView UserAcctStep;

        private StartStepView startStep;
        private DownloadStepView downloadStep;

        public MainWindow()
        {
            // The log and the client come first, because the steps log and call the service as
            // soon as they are built.
            Logging.configureLogger(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FENDADEXInstall.log"));
            Client = new ServiceClient();

            InitializeComponent();

            startStep = new StartStepView(this);
            startStep.next += (s, e) => showStep(EntLogInStep);

            // Built once: the later steps read EntLogInStep.CurrentSite, and its Loaded handler
            // resets the form each time it is shown again.
            EntLogInStep = new EntLogInStepView(this);
            EntLogInStep.back += (s, e) => showStep(startStep);
            EntLogInStep.next += EntLogInStep_next;

            UserAcctStep = new UserAcctStepView(this);
            UserAcctStep.back += (s, e) => showStep(OptionsStep);
            UserAcctStep.next += UserAcctStep_next;

            showStep(startStep);
        }

        private void EntLogInStep_next(object sender, EventArgs e)
        {
            // A new view each time, because its constructor fills NewInstallSettings from the
            // chosen site's StartingInstallSettings.
            OptionsStep = new OptionsStepView(this);
            OptionsStep.back += (s, a) => showStep(EntLogInStep);
            OptionsStep.next += (s, a) => showStep(UserAcctStep);
            showStep(OptionsStep);
        }

        private void UserAcctStep_next(object sender, EventArgs e)
        {
            // The download step starts its work in its constructor and ends the program itself.
            if (downloadStep == null)
            {
                downloadStep = new DownloadStepView(this);
            }
            showStep(downloadStep);
        }

        private void showStep(UserControl step)
        {
            ccStep.Content = step;
        }

        /// <summary>
        /// Lays the busy view over the current step and blocks input to it. The step stays
        /// attached, so it keeps its state and its Loaded handler does not run again.
        /// </summary>
        public void ShowWorking(WorkingView workingView)
        {
            gWorking.Children.Add(workingView);
            gWorking.Visibility = Visibility.Visible;
            ccStep.IsEnabled = false;
        }

        /// <summary>
        /// A view that is already removed is ignored, since callers may remove the same view twice.
        /// </summary>
        public void RemoveWorking(WorkingView workingView)
        {
            gWorking.Children.Remove(workingView);
            if (gWorking.Children.Count == 0)
            {
                gWorking.Visibility = Visibility.Collapsed;
                ccStep.IsEnabled = true;
            }
        }

        /// <summary>
        /// Lets the dispatcher run the work and input queued so far, so loops that wait on the UI
        /// thread still receive their completions.
        /// </summary>
        public void forceUpdateUI()
        {
            DispatcherFrame frame = new DispatcherFrame();
            Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() => frame.Continue = false));
            Dispatcher.PushFrame(frame);
        }
    }
}
