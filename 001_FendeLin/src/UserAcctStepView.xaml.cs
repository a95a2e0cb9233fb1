using System;
using System.Windows;
using System.Windows.Controls;

namespace FendeLin
{
    /// <summary>
    /// Interaction logic for UserAcctStepView.xaml: the Windows account that logs on automatically
    /// and runs the services.
    /// </summary>
    public partial class UserAcctStepView : UserControl
    {
        private MainWindow main;

        public event EventHandler<EventArgs> next;
        public event EventHandler<EventArgs> back;

        public UserAcctStepView(MainWindow main)
        {
            this.main = main;
            InitializeComponent();
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // Copied only when moving on, so the settings sent to the service carry the account.
            main.NewInstallSettings.WindowsAcctUser = tbUserName.Text;
            main.NewInstallSettings.WindowsAcctPassword = tbUserPassword.Password;
            if (next != null)
            {
                next(this, new EventArgs());
            }
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            if (back != null)
            {
                back(this, new EventArgs());
            }
        }
    }
}
