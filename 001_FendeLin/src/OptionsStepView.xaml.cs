/*
 * A WPF wizard step where the user picks how this machine is installed (primary site controller,
 * secondary site controller, node or stand alone), which services it runs and its node number. The
 * constructor chooses a starting install type from the site controller IPs already saved in
 * main.StartingInstallSettings. Checking an install-type radio writes InstType into
 * main.NewInstallSettings and switches between the site controller panel and the node panel. The
 * read-only properties then turn the controls into values for the hosting window. Next and Back
 * only log and raise events, so navigation is left to the subscribers. NodeNumber depends on the
 * InstType set by the radio handler.
 */
using ValbeTia;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace FendeLin
{
    /// <summary>
    /// Interaction logic for OptionsStepView.xaml
    /// </summary>
    public partial class OptionsStepView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Raised by btnNext_Click once the choices are logged; with no subscriber, pressing Next
        /// does nothing further.
        /// </summary>
        public event System.EventHandler<System.EventArgs> next;

        public event System.EventHandler<System.EventArgs> back;

        /// <summary>
        /// Shared with the wizard: StartingInstallSettings is only read,
        /// NewInstallSettings.InstType is written by the radio handler, and EntLogInStep supplies
        /// the site name for the warnings.
        /// </summary>
        MainWindow main;

        public OptionsStepView(MainWindow main)
        {
            // Stored before any install-type radio is checked below, since rbInstallType_Checked
            // reads and writes through main.
            this.main = main;

            InitializeComponent();

            // Setting IsChecked in code does not raise Click, so the locked state that
            // RadioButton_Click gives rbDefault is applied by hand here: print server only,
            // service boxes disabled.
            rbDefault.IsChecked = true;
            cbPrintServer.IsChecked = true;
            cbKDSServer.IsEnabled = false;
            cbPrintServer.IsEnabled =  false;
            cbMAR.IsEnabled = false;

            // POS is the default run mode, and the site controller node box and its buttons stay
            // locked until a non-default service option is clicked.
            rbPOS.IsChecked = true;
            tbPSNodeNo.IsEnabled = false;
            btnPSNodeDown.IsEnabled = false;
            btnPSNodeUp.IsEnabled = false;

            // Checking a radio here can run rbInstallType_Checked, which sets the first InstType.
            // With no primary IP saved, secondary and node are disabled and primary is
            // preselected. Stand alone stays enabled, and because the IP is empty no overwrite
            // warning is shown.
            if(main.StartingInstallSettings.PrimarySiteControllerIP == "")
            {
                Logging.Info("No IP information saved for Primary Site Controller. Must start with this setup first. ");
                rbSecondarySC.IsEnabled = false;
                rbNode.IsEnabled = false;
                rbPrimarySC.IsChecked = true;
            }
            else if (main.StartingInstallSettings.SecondarySiteControllerIP == "")
            {
                Logging.Info("We have IP Information for the primary site controller, but not for the secondary. It is recommended that the secondary site controller is done next. ");
                // A primary is known but no secondary, so every type is enabled and secondary is
                // preselected. A saved primary means rbInstallType_Checked will warn if primary or
                // stand alone is picked later.
                rbSecondarySC.IsEnabled = true;
                rbNode.IsEnabled = true;
                rbSecondarySC.IsChecked = true;
            }
            else
            {
                Logging.Info("We have IP Information for the primary and secondary site controllers. ");
                rbSecondarySC.IsEnabled = true;
                rbNode.IsEnabled = true;
                rbNode.IsChecked = true;
            }


            // Starting values; 100 for the site controller node matches the value that rbDefault
            // restores in RadioButton_Click.
            tbNodeNo.Text = "1";
            tbPSNodeNo.Text = "100";

        }

        public bool PrintServerSelected
        {
            // IsChecked is a bool?, so comparing with true turns an unset (null) state into false.
            get { return cbPrintServer.IsChecked==true;  }
        }


        public bool KDSServerSelected
        {
            get { return cbKDSServer.IsChecked == true; }
        }

        public bool MobileAppRelaySelected
        {
            get { return cbMAR.IsChecked == true; }
        }
        

        /// <summary>
        /// Reads the site controller box for PrimarySiteController and StandAlone, which show that
        /// panel, and the node box for every other type. int.TryParse writes 0 to its out value on
        /// failure, so the initial 1 does not survive text that cannot be parsed.
        /// </summary>
        public int NodeNumber
        {
            get
            {
                int nn = 1;

                if (main.NewInstallSettings.InstType == InstallSettings.InstallType.PrimarySiteController ||
                    main.NewInstallSettings.InstType == InstallSettings.InstallType.StandAlone)
                {
                    int.TryParse(tbPSNodeNo.Text, out nn);
                }
                else
                {
                    int.TryParse(tbNodeNo.Text, out nn);
                }

                return nn;
            }
        }

        /// <summary>
        /// Maps the checked run-mode radio to a number, testing in this order: POS 1, ExpoTable 2,
        /// KDS 4, ExpoKDS 5, Waitlist 6, Kiosk 8. The first checked one wins, and 0 comes back if
        /// none is checked.
        /// </summary>
        public int NodeRunMode
        {
            get
            {
                if(rbPOS.IsChecked == true) { return 1; }
                if (rbExpoTable.IsChecked == true) { return 2; }
                if (rbKDS.IsChecked == true) { return 4; }
                if (rbExpoKDS.IsChecked == true) { return 5; }
                if (rbWaitlist.IsChecked == true) { return 6; }
                if (rbKiosk.IsChecked == true) { return 8; }

                return 0;
            }
        }        

        /// <summary>
        /// Shared Click handler for the service-mode radios. rbDefault resets the choices to print
        /// server only with node 100 and locks them. Any other sender only unlocks the controls and
        /// keeps whatever values they hold.
        /// </summary>
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            if(sender == rbDefault)
            {
                cbKDSServer.IsChecked = false;
                cbPrintServer.IsChecked = true;
                cbMAR.IsChecked = false;
                tbPSNodeNo.Text = "100";

                cbKDSServer.IsEnabled = false;
                cbPrintServer.IsEnabled = false;
                cbMAR.IsEnabled = false;
                tbPSNodeNo.IsEnabled = false;
                btnPSNodeDown.IsEnabled = false;
                btnPSNodeUp.IsEnabled = false;
            }
            else
            {
                cbKDSServer.IsEnabled = true;
                cbPrintServer.IsEnabled = true;
                cbMAR.IsEnabled = true;
                tbPSNodeNo.IsEnabled = true;
                btnPSNodeDown.IsEnabled = true;
                btnPSNodeUp.IsEnabled = true;

            }
        }

        /// <summary>
        /// Logs the chosen install type and the node text from the panel that type uses, then
        /// raises next. The switch has no default, so any other InstType logs nothing here.
        /// </summary>
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            switch (main.NewInstallSettings.InstType)
            {
                case InstallSettings.InstallType.Data:
                    Logging.Info("Performing a Data Only install selected.");
                    break;

                case InstallSettings.InstallType.PrimarySiteController:
                    Logging.Info("***** Primary Site Controller install selected *****");
                    Logging.Info("Node: " + tbPSNodeNo.Text);
                    break;

                case InstallSettings.InstallType.SecondarySiteController:
                    Logging.Info("***** Secondary Site Controller install selected *****");
                    Logging.Info("Node: " + tbNodeNo.Text);
                    break;

                case InstallSettings.InstallType.Node:
                    Logging.Info("***** Performing a Node install selected *****");
                    Logging.Info("Node: " + tbNodeNo.Text);
                    break;

                case InstallSettings.InstallType.StandAlone:
                    Logging.Info("***** Performing a Stand Alone install selected ***** ");
                    Logging.Info("Node: " + tbPSNodeNo.Text);
                    break;

            }

            // Service choices are logged only for the two types that show the site controller
            // panel. For the other types the checkbox values are ignored in the log.
            if (main.NewInstallSettings.InstType == InstallSettings.InstallType.PrimarySiteController || main.NewInstallSettings.InstType == InstallSettings.InstallType.StandAlone)
            {
                if (rbDefault.IsChecked == true)
                {
                    Logging.Info("Default Services Selected.");
                }
                else
                {
                    if (cbPrintServer.IsChecked == true)
                    {
                        Logging.Info("Print Service Selected");
                    }
                    if (cbKDSServer.IsChecked == true)
                    {
                        Logging.Info("KDS Service Selected");
                    }

                    if (cbMAR.IsChecked == true)
                    {
                        Logging.Info("Mobile App Relay Service Selected");
                    }
                }

               

            }

            // Without a subscriber the step stays put; the null check avoids invoking an empty
            // event.
            if (next != null)
            {
                next(this, new System.EventArgs());
            }

        }

    private void btnBack_Click(object sender, RoutedEventArgs e)
    {
      // Back only raises the event; no settings are changed or reset here.
      if (back != null)
      {
        back( this, new System.EventArgs() );
      }
    }

        /// <summary>
        /// Checked handler shared by the four install-type radios. Only the branch that runs sets
        /// InstType, so a declined primary or stand alone never writes its own type.
        /// </summary>
        private void rbInstallType_Checked(object sender, RoutedEventArgs e)
        {
            if(sender == rbPrimarySC)
            {
                bool okToProceed = true;
                // A non-empty saved primary IP means a site controller exists. Both confirmation
                // dialogs must be answered Yes; a No on either sets okToProceed to false.
                if (main.StartingInstallSettings.PrimarySiteControllerIP.Length > 0)
                {
                    tbDescription.Text = "This will overwrite current Site Controller settings and replace the current site controller with this one.";

                    // The site name is read from main.EntLogInStep.CurrentSite three times to
                    // build the warning text.
                    if (MessageBox.Show("A Primary Site Controller has already been set up for '" + main.EntLogInStep.CurrentSite.Name + ". If you continue with this setup, it will replace the previous site controller. If you have a live restaurant and this is not for replacing " +
                        "the primary site controller for " + main.EntLogInStep.CurrentSite.Name +
                        ", it will take out that restaurant.  Are you " +
                        "absolutely sure you are staging a new primary site controller for " + main.EntLogInStep.CurrentSite.Name + "? ", " *** WARNING!!!! ***", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) != MessageBoxResult.Yes)
                    {

                        okToProceed = false;

                    }
                    else
                    {
                        if (MessageBox.Show("You are about to wipe out live data from the existing site controller and take it offline. Are your ABSOLUTELY SURE?", "ARE YOU SURE?", MessageBoxButton.YesNo, MessageBoxImage.Question) !=
                            MessageBoxResult.Yes)
                        {
                            okToProceed = false;
                        }
                    }
                }
                else
                {
                    tbDescription.Text = "The first item to install is a Primary Site Controller." +
                    "This setup will install the required services and options to make this computer a Site Controller.";
                    
                }

                if(okToProceed==true)
                {

                    main.NewInstallSettings.InstType = ValbeTia.InstallSettings.InstallType.PrimarySiteController;
                    gSiteControllerOptions.Visibility = System.Windows.Visibility.Visible;
                    gNodeOptions.Visibility = System.Windows.Visibility.Hidden;

                }
                else
                {
                    // On refusal the selection falls back to rbNode. Checking it re-enters this
                    // handler with rbNode as sender, which sets InstType to Node and shows the
                    // node panel.
                    rbNode.IsChecked = true;

                }
            }
            else if(sender == rbSecondarySC)
            {
                // Secondary shares the node panel with Node; they differ only in InstType and
                // description.
                main.NewInstallSettings.InstType = ValbeTia.InstallSettings.InstallType.SecondarySiteController;
                tbDescription.Text = "This setup will make this machine a node which can be a Point of Sale, Kitchen Display, or an Expo Terminal and a backup to the primary site controller.";
                gSiteControllerOptions.Visibility = System.Windows.Visibility.Hidden;
                gNodeOptions.Visibility = System.Windows.Visibility.Visible;
            }
            else if(sender == rbNode)
            {
                main.NewInstallSettings.InstType = ValbeTia.InstallSettings.InstallType.Node;
                tbDescription.Text = "This setup will make this machine a node which can be a Point of Sale, Kitchen Display, or an Expo Terminal";
                gSiteControllerOptions.Visibility = System.Windows.Visibility.Hidden;
                gNodeOptions.Visibility = System.Windows.Visibility.Visible;
            }
            else if(sender == rbStandAlone)
            {
                // Same two-step confirmation as the primary branch, because stand alone also
                // replaces an existing site controller. A refusal also falls back to rbNode.
                bool okToProceed = true;

                if (main.StartingInstallSettings.PrimarySiteControllerIP.Length > 0)
                {
                    tbDescription.Text = "This will overwrite current Site Controller settings and replace the current site controller with this one.";

                    if (MessageBox.Show("A Primary Site Controller has already been set up for '" + main.EntLogInStep.CurrentSite.Name + ". If you continue with this setup, it will replace the previous site controller. If you have a live restaurant and this is not for replacing " +
                        "the primary site controller for " + main.EntLogInStep.CurrentSite.Name +
                        ", it will take out that restaurant.  Are you " +
                        "absolutely sure you are staging a new site controller for " + main.EntLogInStep.CurrentSite.Name + "? ", " *** WARNING!!!! ***", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) != MessageBoxResult.Yes)
                    {
                        okToProceed = false;
                    }
                    else
                    {
                        if (MessageBox.Show("You are about to wipe out live data from the existing site controller and take it offline. Are your ABSOLUTELY SURE?", "ARE YOU SURE?", MessageBoxButton.YesNo, MessageBoxImage.Question) !=
                            MessageBoxResult.Yes)
                        {
                            okToProceed = false;
                        }
                    }
                }
                else
                {
                    // With no saved primary IP, no prompt is needed and the selection goes ahead
                    // at once.
                    tbDescription.Text = "This setup will make this machine a primary site controll and a node.  Use this for a system to test on only.";
                }

                if(okToProceed == true)
                {
                    main.NewInstallSettings.InstType = ValbeTia.InstallSettings.InstallType.StandAlone;
                    gSiteControllerOptions.Visibility = System.Windows.Visibility.Visible;
                    gNodeOptions.Visibility = System.Windows.Visibility.Hidden;
                   
                }
                else
                {
                    rbNode.IsChecked = true;

                }


            }

        }

        /// <summary>
        /// One handler for both up buttons; sender picks the text box, where btnNodeUp means
        /// tbNodeNo and anything else means tbPSNodeNo.
        /// </summary>
        private void btnNodeUp_Click(object sender, RoutedEventArgs e)
        {
            TextBox t;

            if(sender == btnNodeUp)
            {
                t = tbNodeNo;
            }
            else
            {
                t = tbPSNodeNo;
            }

            int nn = 0;
            // A failed parse leaves nn at 0, so unparsable text is treated like "0".
            int.TryParse(t.Text, out nn);


            // Caps the value at 255: "100" becomes "101", "255" stays "255", "0" or unparsable
            // text becomes "1", and a negative value is left unchanged.
            if (nn < 255 && nn > 0)
            {
                nn = nn + 1;
                t.Text = nn.ToString();
            }
            else if(nn == 0)
            { t.Text = "1"; }

        }

        /// <summary>
        /// Mirror of btnNodeUp_Click using the down buttons, with 1 as the floor.
        /// </summary>
        private void btnNodeDown_Click(object sender, RoutedEventArgs e)
        {
            TextBox t;

            if (sender == btnNodeDown)
            {
                t = tbNodeNo;
            }
            else
            {
                t = tbPSNodeNo;
            }

            int nn = 0;
            int.TryParse(t.Text, out nn);


            // "5" becomes "4", "1" stays "1", "0" or unparsable text becomes "1", and negatives
            // are left unchanged.
            if (nn > 1)
            {
                nn = nn - 1;
                t.Text = nn.ToString();
            }
            else if(nn == 0)
            { t.Text = "1"; }
        }

        /// <summary>
        /// Keeps a node box digits only. Each pass removes every copy of the first non-digit it
        /// finds and then stops. Assigning Text raises TextChanged again, so "1a2b" becomes "12b"
        /// and then "12", and "-5" becomes "5".
        /// </summary>
        private void tbNodeNo_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox t = ((TextBox)sender);

            if (t.Text.Length > 0)
            {
              

                foreach (char c in t.Text)
                {
                    if (!("1234567890").Contains(c))
                    {
                        // Replace removes all copies of that character at once. The break is
                        // needed because the loop would otherwise go on over a string that was
                        // just reassigned.
                        t.Text = t.Text.Replace(c.ToString(), "");
                        break;
                    }
                }

               
            }


            // An emptied box is refilled with "1", so NodeNumber and the up and down buttons never
            // see empty text. That assignment also re-runs this handler, and "1" passes unchanged.
            if (t.Text.Length == 0)
            {
                t.Text = "1";
            }

        }
    }


}
