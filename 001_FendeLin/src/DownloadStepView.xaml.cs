/*
 * Runs the final install step: it asks the server for the list of install files, downloads each
 * one into fixed folders under c:\pos, and then configures the machine. For primary site
 * controllers and stand-alone installs it also triggers the server-side data download, fetches
 * driver and toolbox files, and finishes. Control passes through asynchronous callbacks.
 * getFileListing leads to receivedFileListing and startDownloads, and each file's completion
 * handler advances a progress bar. When a bar reaches its maximum, the next stage starts:
 * postDownloadTasks, then kickOffDownloads, getDrivers, startToolboxDownload and completedSteps.
 * The download loops and completion handlers share the static downloadCount and bDlError fields.
 * stopProcessing, set by the Next button before the install finishes, cuts loops and stages short,
 * and the install type in main.NewInstallSettings decides which folders, registry values, services
 * and later stages apply.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using System.Windows.Shapes;
using System.Management.Automation;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Diagnostics;
using System.ServiceProcess;
using NetFwTypeLib;
using System.ComponentModel;
using System.Windows.Threading;
using System.Timers;

namespace FendeLin
{
    /// <summary>
    /// Interaction logic for DownloadStepView.xaml
    /// </summary>
    public partial class DownloadStepView : UserControl
    {
        /// <summary>
        /// Server base location for install files, kept only so that a failed-download log line can
        /// say where the file was requested from.
        /// </summary>
        String fileSource = "";
        /// <summary>
        /// Owner window. It supplies the install settings, session, organization and the other
        /// wizard steps' inputs, plus forceUpdateUI, which the wait loops call between sleeps.
        /// </summary>
        MainWindow main;
        /// <summary>
        /// Stage icons. The green check marks a finished stage, and the red X is put back on every
        /// stage by the Retry button.
        /// </summary>
        BitmapImage biGreenCheck;
        BitmapImage biRedX;
        /// <summary>
        /// False until completedSteps runs. btNext_Click reads it to choose between exiting the
        /// installer and stopping the install in progress.
        /// </summary>
        bool bFinished;
        /// <summary>
        /// Static, so it is shared by every instance of this view. Any failed download or attribute
        /// change sets it, startDownloads and startToolboxDownloads clear it, and the wait loops,
        /// the completion handlers and btNext_Click read it.
        /// </summary>
        static bool bDlError;
        /// <summary>
        /// Static count of downloads started but not yet completed. Each loop raises it once per
        /// started download and each completion handler lowers it once per call; the loops throttle
        /// on this number.
        /// </summary>
        static int downloadCount;
        /// <summary>
        /// Set by btNext_Click while the install is still running. It breaks the download wait
        /// loops and keeps postDownloadTasks from entering any further stage.
        /// </summary>
        bool stopProcessing;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="main"></param>
        public DownloadStepView(MainWindow main)
        {
            this.InitializeComponent();
            // Retry stays hidden until a failure path or the user's stop makes it visible.
            this.btnRetryDownload.Visibility = Visibility.Hidden;
            this.main = main;
            // Both icons are loaded once from application resources through pack URIs and reused
            // as the source for every stage icon.
            biGreenCheck = new BitmapImage(new Uri("pack://application:,,,/images/greenCheck.png"));
            biRedX = new BitmapImage(new Uri("pack://application:,,,/images/redX.png"));
            // Enabled from the start because, before the install finishes, the button acts as a
            // stop control.
            btNext.IsEnabled = true;

            // Nodes and secondary site controllers use the optional row for Windows touch and
            // notification settings. Primary and stand-alone installs use the same row for
            // starting services.
            if ((this.main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.Node) || 
                this.main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.SecondarySiteController)
            {
                tbOptional1.Text = "Configure Windows";
            }

            // Only primary site controllers and stand-alone installs run the enterprise download,
            // driver and toolbox stages, so every other type collapses those labels and bars.
            if ((this.main.NewInstallSettings.InstType != ValbeTia.InstallSettings.InstallType.PrimarySiteController) && 
                (this.main.NewInstallSettings.InstType != ValbeTia.InstallSettings.InstallType.StandAlone))
            {
                tbEnterpriseDownload.Visibility = Visibility.Collapsed;
                tbDriverDownload.Visibility = Visibility.Collapsed;
                pbDriverFilesCompleted.Visibility = Visibility.Collapsed;
                tbToolboxDownload.Visibility = Visibility.Collapsed;
                pbToolboxFilesCompleted.Visibility = Visibility.Collapsed;
            }

            // Each stage icon starts collapsed and is shown by the stage that uses it, so a
            // visible icon means that stage has at least begun.
            iStatusAuthorizeApp.Visibility = Visibility.Collapsed;
            iStatusEntDownload.Visibility = Visibility.Collapsed;
            iStatusGetList.Visibility = Visibility.Collapsed;
            iStatusInstallServices.Visibility = Visibility.Collapsed;
            iStatusOptional1.Visibility = Visibility.Collapsed;
            iStatusRegistery.Visibility = Visibility.Collapsed;
            iStatusSendReq.Visibility = Visibility.Collapsed;
            iStatusWindowsDefender.Visibility = Visibility.Collapsed;

            // Failure notes appear only when their stage reports a problem; otherwise only the
            // icon changes.
            tbWindowsDefenderFailed.Visibility = Visibility.Collapsed;
            tbAuthorizeProgramsFailed.Visibility = Visibility.Collapsed;
            tbStartServicesFailed.Visibility = Visibility.Collapsed;

            // The file list request goes out while the view is being built, so this step starts
            // without any user action.
            getFileListing();

        } // end constructor

        #region "Process"
        /// <summary>
        /// Get List of files to download from server
        /// </summary>
        public void getFileListing()
        {
            // Shown at once. The icon becomes a green check as soon as the request call returns
            // without throwing, before any answer arrives.
            iStatusSendReq.Visibility = Visibility.Visible;

            try
            {
                // The passcode must be set before NewInstallSettings is sent below, because the
                // same settings object goes to GetInstallFiles and is later written to the
                // registry as SitePasscode. A retry passes through here again and makes a fresh
                // GUID.
                if ((main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.PrimarySiteController) || (main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.StandAlone))
                {
                    // generate the pass code, because neither exists for this site and the passcode is needed before creating a site from the install.
                    main.NewInstallSettings.TCPassCode = Guid.NewGuid().ToString();
                }

                iStatusSendReq.Source = biGreenCheck;
                // Asynchronous request. receivedFileListing later gets either the file list or an
                // Exception object, so server-side failures arrive there, not in the catch below.
                MainWindow.Client.GetInstallFiles(main.CurrentSession, main.CurrentOrganization.Id, main.NewInstallSettings, receivedFileListing);
                // The list icon is shown while waiting and turns green in receivedFileListing.
                iStatusGetList.Visibility = Visibility.Visible;
            }
            catch (Exception er)
            {
                // Only errors thrown while issuing the request land here. The message directs the
                // user to the Retry button, which calls this method again.
                Logging.Error("Error getting list of files to download. ", er);
                MessageBox.Show("Could not get a list of files to download. The most likely cause is this machine cannot connect to the cloud. Try clicking on Retry Download. ");
            }
        } // end getFilesListing

        /// <summary>
        /// Receieved back list to files.  This function filters the file download for File Services to act asyc
        /// </summary>
        /// <param name="results"></param>
        private void receivedFileListing(object results)
        {
            // The callback hands back an Exception object instead of throwing; this branch shows
            // Retry so the user can ask for the list again. A null result, or one of any other
            // type, matches neither branch and is dropped without a message.
            if (results is Exception)
            {
                Logging.Error("Received error from server: " + ((Exception)results).Message);
                MessageBox.Show("Had to stop downloading files. Try going back a step and try this step again. The most likely cause is this machine cannot connect to the cloud. Test by clicking on the test connection link on this form. ");
                this.btnRetryDownload.Visibility = Visibility.Visible;

            }
            else if (results != null & results is ValbeTia.InstallFiles)
            {
                // startDownloads touches controls and runs the blocking wait loop, so it is
                // marshalled to the application dispatcher. Invoke blocks this callback's thread
                // until the whole download loop has returned.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    iStatusGetList.Source = biGreenCheck;
                    startDownloads((ValbeTia.InstallFiles)results);
                });
            }
        } // end receieved file listing

        /// <summary>
        /// 
        /// </summary>
        /// <param name="files"></param>
        private void startDownloads(ValbeTia.InstallFiles files)
        {
            // Cleared for each run, so a retry starts without the error from the previous attempt.
            // The completion handler's final check reads it once the bar is full.
            bDlError = false;

            // The whole c:\pos tree is created up front because the downloads write straight into
            // these folders. Each folder is created only if missing, and only a real creation is
            // logged.
            if (!Directory.Exists(@"c:\pos\bin"))
            {
                Directory.CreateDirectory(@"c:\pos\bin");
                Logging.Info("Created c:\\pos\\bin");
            }
            if (!Directory.Exists(@"c:\pos\data"))
            {
                Directory.CreateDirectory(@"c:\pos\data");
                Logging.Info("Created c:\\pos\\data");
            }
            if (!Directory.Exists(@"c:\pos\data\download"))
            {
                Directory.CreateDirectory(@"c:\pos\data\download");
                Logging.Info("Created c:\\pos\\data\\download");
            }
            if (!Directory.Exists(@"c:\pos\data\graphics"))
            {
                Directory.CreateDirectory(@"c:\pos\data\graphics");
                Logging.Info("Created c:\\pos\\data\\graphics");
            }
            if (!Directory.Exists(@"c:\pos\data\graphics\menu"))
            {
                Directory.CreateDirectory(@"c:\pos\data\graphics\menu");
                Logging.Info("Created c:\\pos\\data\\graphics\\menu");
            }
            if (!Directory.Exists(@"c:\pos\data\graphics\tables"))
            {
                Directory.CreateDirectory(@"c:\pos\data\graphics\tables");
                Logging.Info("Created c:\\pos\\data\\graphics\\tables");
            }
            if (!Directory.Exists(@"c:\pos\data\graphics\bbs"))
            {
                Directory.CreateDirectory(@"c:\pos\data\graphics\bbs");
                Logging.Info("Created c:\\pos\\data\\graphics\\bbs");
            }
            if (!Directory.Exists(@"c:\pos\client"))
            {
                Directory.CreateDirectory(@"c:\pos\client");
            }
            if (!Directory.Exists(@"c:\pos\client\bin"))
            {
                Directory.CreateDirectory(@"c:\pos\client\bin");
                Logging.Info("Created c:\\pos\\client\\bin");
            }
            if (!Directory.Exists(@"c:\pos\logs"))
            {
                Directory.CreateDirectory(@"c:\pos\logs");
                Logging.Info("Created c:\\pos\\logs");
            }
            if (!Directory.Exists(@"c:\pos\data\msg"))
            {
                Directory.CreateDirectory(@"c:\pos\data\msg");
                Logging.Info("Created c:\\pos\\data\\msg");
            }
            if (!Directory.Exists(@"c:\pos\toolbox"))
            {
                Directory.CreateDirectory(@"c:\pos\toolbox");
                Logging.Info("Created c:\\pos\\toolbox");
            }
            // The bar counts both downloaded and already present files. When Value reaches this
            // count the completion handler moves on; for example, a list of 12 files needs exactly
            // 12 handler calls.
            pbFilesCompleted.Maximum = files.Files.Count;
            // Saved before the separator is appended below, so log lines show the location as the
            // server sent it.
            this.fileSource = files.FileLocation;
            pbFilesCompleted.Value = 0;
            Logging.Info("Received a list of " + files.Files.Count.ToString() + " to download");

            // An empty list is treated as a site setup problem, not as success. With Maximum at
            // zero, no completion call would ever move the install forward.
            if (files.Files.Count > 0)
            {
                // adjust file location to end in '/'
                try
                {
                    // Each download address is this location with the file's GUID appended
                    // directly. A location ending in 'install' becomes 'install/' before the GUID
                    // is added, so the two never run together.
                    if (!files.FileLocation.EndsWith("/"))
                    {
                        files.FileLocation += "/";
                    }

                    // Both are reset at the start of this loop, so a stop pressed before this
                    // point does not end the new run.
                    stopProcessing = false;
                    downloadCount = 0;

                    foreach (ValbeTia.InstallFiles.InstallFile file in files.Files)
                    {
                        String fName = "";

                        // The file type picks the target folder. pathInFolder throws if the
                        // server's file name would land outside that folder, and the exception
                        // ends the whole loop through the catch below.
                        switch (file.FileType)
                        {
                            case ValbeTia.InstallFiles.FileType.Services:
                                fName = pathInFolder("c:\\pos\\bin\\", file.FileName);
                                break;

                            case ValbeTia.InstallFiles.FileType.Client:

                                // Client files go to the separate client folder only on a primary
                                // site controller; every other type keeps them with the services.
                                if (main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.PrimarySiteController)
                                {
                                    fName = pathInFolder("c:\\pos\\client\\bin\\", file.FileName);
                                }
                                else
                                {
                                    fName = pathInFolder("c:\\pos\\bin\\", file.FileName);
                                }
                                break;

                            case ValbeTia.InstallFiles.FileType.Data:
                                fName = pathInFolder("c:\\pos\\data\\", file.FileName);
                                break;

                            case ValbeTia.InstallFiles.FileType.POSSync:
                                fName = pathInFolder("c:\\pos\\", file.FileName);
                                break;

                            case ValbeTia.InstallFiles.FileType.Support:
                                fName = pathInFolder("c:\\pos\\bin\\", file.FileName);
                                break;

                            // Both driver types are written to one fixed path in the toolbox
                            // folder instead of to a name taken from the server.
                            case ValbeTia.InstallFiles.FileType.FPDriver32:
                            case ValbeTia.InstallFiles.FileType.FPDriver64:
                                fName = "c:\\pos\\Toolbox\\FPInstall";
                                break;
                        }

                        // stand alone installs may already have the client download, if so don't download the same thing twice.
                        if (((main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.StandAlone) || (main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.SecondarySiteController)) && (File.Exists(fName)))
                        {
                            // A file already on disk still calls the completion handler, with null
                            // arguments. That advances the bar without touching attributes or
                            // permissions, so the count still reaches Maximum.
                            Logging.Info("File '" + fName + " already existed");
                            this.Web_DownloadFileCompleted(this, null);
                        }
                        else
                        {
                            Logging.Info("Downloading '" + fName + "'");

                            // One WebClient per file. The target path is passed as the user state
                            // so the completion handler knows which file to fix up.
                            WebClient web = new WebClient();
                            web.DownloadFileCompleted += this.Web_DownloadFileCompleted;
                            web.DownloadFileAsync(new System.Uri(files.FileLocation + file.GUID), fName, fName);
                            main.forceUpdateUI();

                            // Counted after the download is started; the completion handler
                            // subtracts it again.
                            downloadCount += 1;

                            // The loop always sleeps at least once, so each started file costs at
                            // least 100 ms. It keeps waiting only while no error is flagged, no
                            // stop is requested and more than 40 downloads are outstanding. For
                            // example, with 41 in flight it waits until one completion brings the
                            // count back to 40.
                            do
                            {
                                Thread.Sleep(100);
                                main.forceUpdateUI();
                            }
                            while ((!bDlError) && ((!this.stopProcessing) && (downloadCount > 40)));
                        }
                    } // foreach

                } // try
                catch (Exception er)
                {
                    // Any exception, including one from pathInFolder, ends the loop: files after
                    // the failing one are not started. Downloads already started still complete
                    // and call the handler.
                    Logging.Error("Error downloading files. " + er.Message);
                    MessageBox.Show("Had to stop downloading files. Try going back a step and try this step again. The most likely cause is this machine cannot connect to the cloud. Test by clicking on the test connection link on this form. ");
                    bDlError = true;
                }
            }
            else
            {
                // Retry is offered here, and bDlError is set so that btNext_Click later skips the
                // restart prompt.
                Logging.Error("Error downloading files. There are no files listed to download");
                MessageBox.Show("There is something wrong with the setup of this site.  Please try running the installer again or contact Lumenfield Support. ");
                this.btnRetryDownload.Visibility = Visibility.Visible;
                bDlError = true;
            }

        } // end startDownloads

        /// <summary>
        /// Callback for each file downloaded completes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Web_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {

            // Lowered on every call, including the null-argument calls made for files that already
            // existed.
            downloadCount -= 1;

            try
            {
                // Null arguments come from the direct calls for existing files. Those files keep
                // their current attributes and permissions.
                if (e != null)
                {
                    if (e.Error != null)
                    {
                        // Marks the run as failed. When the bar fills, the check below then shows
                        // the failure message and Retry instead of running postDownloadTasks.
                        bDlError = true;
                        Logging.Error("Error downloading file " + (!String.IsNullOrEmpty(e.UserState.ToString()) ? e.UserState.ToString() : "") + " from '" + this.fileSource + "' :" + e.Error.Message);
                        if (e.Error.InnerException != null)
                        {
                            Logging.Error("Error downloading file: " + e.Error.InnerException.Message);
                        }
                    }
                    else
                    {
                        // UserState is the full target path that startDownloads passed to
                        // DownloadFileAsync.
                        String fName = e.UserState.ToString();

                        // Clears read-only and any other attributes, then GrantAccess adds read
                        // and execute rights for everyone.
                        File.SetAttributes(fName, FileAttributes.Normal);
                        GrantAccess(fName);
                    }
                }
            } // try
            catch (Exception er)
            {
                // A failure while fixing attributes or permissions counts the same as a failed
                // download.
                bDlError = true;
                Logging.Error("Error setting file atributes: " + er.Message);
            }

            // The bar update and the final check run through the dispatcher of the current thread.
            // The check fires once, on the call that makes Value equal Maximum; for a 12-file list
            // that is the 12th call, whichever file it belongs to.
            Dispatcher.CurrentDispatcher.Invoke((() =>
            {
                pbFilesCompleted.Value += 1;

                if (pbFilesCompleted.Value == pbFilesCompleted.Maximum)
                {
                    if (bDlError)
                    {
                        tbClosingMsg.Text = "Some files failed to download.  Please either retry the download or start the install over.  Also, see the FENDADEXInstall.log file for more details.";
                        MessageBox.Show("Some files failed to download.  Please either retry the download or start the install over.  Also, see the FENDADEXInstall.log file for more details.");
                        this.btnRetryDownload.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Every file is in place without error, so machine configuration starts
                        // from here.
                        this.postDownloadTasks();
                    }
                }
            }));
        }

        /// <summary>
        /// 
        /// </summary>
        private void postDownloadTasks()
        {
            // Registry setup gates every later stage. If it fails, none of the blocks below run
            // and the user sees only the registry error.
            Boolean bSuccess = setupRegistry();
            if (bSuccess && (!this.stopProcessing))
            {
                // These three mark their own status, but their results are not used, so none of
                // them can stop the install.
                windowsDefenderExceptions();
                authorizePrograms();
                installFont();
            }

            // stopProcessing is checked before each stage, so a stop pressed during a long step
            // takes effect at the next stage boundary.
            if (bSuccess && (!this.stopProcessing))
            {
                // A failed service install ends the chain; no services are started and no
                // shortcuts are made.
                bSuccess = installServices();
            }

            if (bSuccess && (!this.stopProcessing))
            {
                // Primary and stand-alone installs start services, and stand-alone also gets
                // shortcuts. Nodes and secondary site controllers get the Windows touch and
                // notification settings plus shortcuts instead.
                if ((main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.PrimarySiteController) || (main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.StandAlone))
                {
                    StatusStartServices();

                    if (main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.StandAlone)
                    {
                        createShortCuts();
                    }
                }
                else
                {
                    configureWindowsForNodes();
                    createShortCuts();
                }
            }

            if (bSuccess && (!this.stopProcessing))
            {
                // Only primary and stand-alone installs continue to the server data download,
                // drivers and toolbox, a chain that ends in completedSteps. Every other type
                // finishes here.
                if ((main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.PrimarySiteController) || (main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.StandAlone))
                {
                    kickOffDownloads();
                }
                else
                {
                    completedSteps();
                }
            }

            // A stop shows Retry, sends the log and tells the user the machine is not fully set
            // up.
            if (this.stopProcessing)
            {
                stoppedInstallation();
            }

        } // end postDownloadTasks

        /// <summary>
        /// On 32 and 64 bit OS, setup registry values and do Auto Logon per user input
        /// </summary>
        /// <returns></returns>
        private bool setupRegistry()
        {
            // The icon is shown at the start and turns into a green check only if every write
            // below completes without throwing.
            iStatusRegistery.Visibility = Visibility.Visible;
            try
            {
                RegistryKey rKey = null;
                // On 64-bit Windows the product key is created under Wow6432Node, the 32-bit view
                // of HKLM. The key is created, closed and then reopened writable.
                if (Environment.Is64BitOperatingSystem)
                {
                    Logging.Info("Setting up registry on 64 bit machine.");

                    // Errors from creating or reopening the key are swallowed here. If OpenSubKey
                    // finds no key it leaves rKey null, and then no product values are written.
                    try
                    {
                        rKey = Registry.LocalMachine.CreateSubKey(@"Software\Wow6432Node\FENTATIX");
                        // this next line isn't need, all it does is flush immediately instead of wait for next write OS decision
                        rKey.Close();
                    }
                    catch { }

                    try
                    {
                        rKey = Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\FENTATIX", true);
                    }
                    catch { }
                }
                else
                {
                    // On 32-bit Windows the same key lives directly under Software.
                    Logging.Info("Setting up registry on 32 bit machine.");

                    try
                    {
                        rKey = Registry.LocalMachine.CreateSubKey(@"Software\FENTATIX");
                        // this next line isn't need, all it does is flush immediately instead of wait for next write OS decision
                        rKey.Close();
                    }
                    catch { }

                    try
                    {
                        rKey = Registry.LocalMachine.OpenSubKey(@"Software\FENTATIX", true);
                    }
                    catch { }
                }

                if (rKey != null)
                {
                    // SiteController is the local drive for stand-alone, the address entered for
                    // this primary install, or, for every other type, the primary address from the
                    // starting settings.
                    if (main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.StandAlone)
                    {
                        // for stand alone value is always point to local directory / drive
                        rKey.SetValue("SiteController", @"c:\", RegistryValueKind.String);
                    }
                    else if (main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.PrimarySiteController)
                    {
                        // if a primary install use the current ip, since they might have it set to a different address
                        rKey.SetValue("SiteController", main.NewInstallSettings.PrimarySiteControllerIP, RegistryValueKind.String);
                    }
                    else
                    {
                        // for all other types use the starting installs primary ip
                        rKey.SetValue("SiteController", main.StartingInstallSettings.PrimarySiteControllerIP, RegistryValueKind.String);
                    }

                    // A secondary install records its own address; other types copy the starting
                    // secondary address only when it is non-empty. Length is read directly, so
                    // these starting values must not be null.
                    if (main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.SecondarySiteController)
                    {
                        rKey.SetValue("SecondarySC", main.NewInstallSettings.SecondarySiteControllerIP, RegistryValueKind.String);
                    }
                    else if (main.StartingInstallSettings.SecondarySiteControllerIP.Length > 0)
                    {
                        rKey.SetValue("SecondarySC", main.StartingInstallSettings.SecondarySiteControllerIP, RegistryValueKind.String);
                    }

                    // The server address and passcode follow the same rule and are written only
                    // when non-empty. The exception is the passcode for primary and stand-alone
                    // installs, which is the GUID created in getFileListing.
                    if (main.StartingInstallSettings.TinCanAddress.Length > 0)
                    {
                        rKey.SetValue("TinCanServer", main.StartingInstallSettings.TinCanAddress, RegistryValueKind.String);
                    }

                    if ((main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.PrimarySiteController) || 
                        (main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.StandAlone))
                    {
                        rKey.SetValue("SitePasscode", main.NewInstallSettings.TCPassCode, RegistryValueKind.String);
                    }
                    else if (main.StartingInstallSettings.TCPassCode.Length > 0)
                    {
                        rKey.SetValue("SitePasscode", main.StartingInstallSettings.TCPassCode, RegistryValueKind.String);
                    }

                    // SiteID is stored as a string, and only when the new settings carry an id
                    // greater than zero.
                    if (main.NewInstallSettings.SiteID > 0)
                    {
                        rKey.SetValue("SiteID", main.StartingInstallSettings.SiteID, RegistryValueKind.String);
                    }
                    // RunMode is written for every type except primary site controllers. Node is
                    // written for every type. Both are DWORD values from the options step.
                    if (main.NewInstallSettings.InstType != ValbeTia.InstallSettings.InstallType.PrimarySiteController)
                    {
                        rKey.SetValue("RunMode", main.OptionsStep.NodeRunMode, RegistryValueKind.DWord);
                    }
                    rKey.SetValue("Node", main.OptionsStep.NodeNumber, RegistryValueKind.DWord);

                    // Nodes and secondary site controllers get automatic logon with the account
                    // from the user account step, a one-time startup entry for the hardware
                    // program, and the edge swipe policy.
                    if ((main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.Node) || 
                        (main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.SecondarySiteController))
                    {
                        if (Environment.Is64BitOperatingSystem)
                        {
                            // Setup Autologon.
                            RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                            // The Winlogon key is opened in the registry view that matches the OS
                            // bitness. All three values are stored as strings, so the integer 1 is
                            // written as the text "1".
                            RegistryKey autoLogon = baseKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", true);

                            autoLogon.SetValue("AutoAdminLogon", 1, RegistryValueKind.String);
                            autoLogon.SetValue("DefaultUserName", main.UserAcctStep.tbUserName.Text, RegistryValueKind.String);
                            autoLogon.SetValue("DefaultPassword", main.UserAcctStep.tbUserPassword.Password, RegistryValueKind.String);

                            // Only the logon flag is read back and logged, never the user name or
                            // password.
                            Logging.Info("Set 64 bit registry value for AutoAdminLogon: " + autoLogon.GetValue("AutoAdminLogon")?.ToString());

                            autoLogon.Dispose();
                            baseKey.Dispose();

                            // setup hw run name value.
                            RegistryKey hwRun = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\RunOnce", true);
                            // RunOnce entries run at the next logon and are then removed by
                            // Windows. On 64-bit the entry goes into the 32-bit view of the key.
                            hwRun.SetValue("GEMpos", @"c:\pos\bin\IWHardware.exe", RegistryValueKind.String);

                            hwRun.Dispose();
                        }
                        else
                        {

                            // Setup Autologon.
                            RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                            RegistryKey autoLogon = baseKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", true);

                            autoLogon.SetValue("AutoAdminLogon", 1, RegistryValueKind.String);
                            autoLogon.SetValue("DefaultUserName", main.UserAcctStep.tbUserName.Text, RegistryValueKind.String);
                            autoLogon.SetValue("DefaultPassword", main.UserAcctStep.tbUserPassword.Password, RegistryValueKind.String);

                            autoLogon.Dispose();
                            baseKey.Dispose();

                             // setup hw run name value.
                            RegistryKey hwRun = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\RunOnce", true);
                            hwRun.SetValue("FENTATIX", @"c:\pos\bin\IWHardware.exe", RegistryValueKind.String);
                            hwRun.Dispose();
                        }

                        // Allow edge Swipe to be disabled in user mode
                        RegistryKey edgeSwipe = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Policies\Microsoft\Windows", true).CreateSubKey("EdgeUI");
                        // CreateSubKey opens EdgeUI or creates it if missing. An AllowEdgeSwipe
                        // value of 0 turns edge swipes off through policy.
                        if (edgeSwipe != null)
                        {
                            edgeSwipe.SetValue("AllowEdgeSwipe", 0, RegistryValueKind.DWord);
                        }
                    }
                    // Only the product key is released here; each other key is disposed right
                    // after its own writes.
                    rKey.Dispose();
                }
                iStatusRegistery.Source = biGreenCheck;
                return true;
            }
            catch (Exception er)
            {
                // Any write failure returns false, which makes postDownloadTasks skip every
                // remaining stage.
                Logging.Error("Exception Error writing to the registry: " + er.Message);
                MessageBox.Show("Cannot update registry.  Setup cannot completed.  See log for more details.");
                return false;
            }
        } // end setupRegistry

        /// <summary>
        /// Executes script in powershell to add a processname defender exception
        /// </summary>
        /// <param name="process"></param>
        /// <returns></returns>
        private bool pssExcludeProcess(string process)
        {
            bool bSuccess = true;
            using (PowerShell powShell = PowerShell.Create())
            {
                powShell.AddCommand("Add-MpReference -ExclusionProcess $process;");
                powShell.AddParameter("process", process);

                powShell.Invoke();

                if (powShell.Streams.Error.Count > 0)
                {
                    bSuccess = false;
                    foreach (ErrorRecord er in powShell.Streams.Error)
                    {
                        Logging.Error("Exception executing PS Script for '" + process + "': " + er.Exception.Message);
                    }
                }
                return bSuccess;
            }
        } // end pssExlcudeProcess

        /// <summary>
        /// Executes script in powershell to add a path defender exception
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private bool pssExcludePath(string path)
        {
            bool bSuccess = true;
            using (PowerShell powShell = PowerShell.Create())
            {
                powShell.AddCommand("Add-MpReference -ExclusionPath $process;");
                powShell.AddParameter("process", path);

                powShell.Invoke();

                if (powShell.Streams.Error.Count > 0)
                {
                    bSuccess = false;
                    foreach (ErrorRecord er in powShell.Streams.Error)
                    {
                        Logging.Error("Exception executing PS Script for '" + path + "': " + er.Exception.Message);
                    }
                }
                return bSuccess;
            }
        } // end pssExcludePath

        /// <summary>
        /// Checks the registry whether the Defender exceptions for the applications and paths exist already
        /// </summary>
        /// <returns></returns>
        private Boolean windowsDefenderExceptions()
        {
            iStatusWindowsDefender.Visibility = Visibility.Visible;

            Boolean bSuccess = true;

            // Only reads the Defender exclusion keys and adds nothing. The result shows whether
            // the exclusions were already in place on this machine.
            try
            {
                RegistryKey openKey = null;
                RegistryKey openKey2 = null;

                 // The same two key paths are read from the 64-bit or 32-bit registry view to
                 // match the OS.
                 if (Environment.Is64BitOperatingSystem)
                {
                    RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                    openKey = baseKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows Defender\Exclusions\Processes", false);
                    openKey2 = baseKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows Defender\Exclusions\Paths", false);
                }
                else
                {
                    RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                    openKey = baseKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows Defender\Exclusions\Processes", false);
                    openKey2 = baseKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows Defender\Exclusions\Paths", false);
                }

                // Each listed process needs an exclusion value of "0". A missing value reads as
                // the empty default, which is not "0", so one absent process clears bSuccess. If
                // the key itself cannot be opened, its checks are skipped and do not count against
                // the result.
                if (openKey != null)
                {
                    if (openKey.GetValue("gempos.exe", "").ToString() != "0")
                    {
                        bSuccess = false;
                    }
                    if (openKey.GetValue("fendadex.exe", "").ToString() != "0")
                    {
                        bSuccess = false;
                    }
                    if (openKey.GetValue("iwsprintservice.exe", "").ToString() != "0")
                    {
                        bSuccess = false;
                    } 
                    if (openKey.GetValue("IWSEntCommunication.exe", "").ToString() != "0")
                    {
                        bSuccess = false;
                    } 
                    if (openKey.GetValue("IWSKDS.exe", "").ToString() != "0")
                    {
                        bSuccess = false;
                    } 
                    if (openKey.GetValue("IWSPOSService.exe", "").ToString() != "0")
                    {
                        bSuccess = false;
                    } 
                    if (openKey.GetValue("IWSSCMonitorNSync.exe", "").ToString() != "0")
                    {
                        bSuccess = false;
                    }
                    if (openKey.GetValue("GOConnect.exe", "").ToString() != "0")
                    {
                        bSuccess = false;
                    }
                    openKey.Close();
                }
                // The same rule applies to the three data paths.
                if (openKey2 != null)
                {
                    if (openKey2.GetValue(@"c:\pos\data\spool", "").ToString().ToLower() != "0")
                    {
                        bSuccess = false;
                    }
                    if (openKey2.GetValue(@"c:\pos\data", "").ToString() != "0"   )
                    {
                        
                        bSuccess = false;
                    }
                    if (openKey2.GetValue(@"c:\pos\data\msg" , "").ToString() != "0")
                    {
                        bSuccess = false;
                    }
                    openKey2.Close();
                }
            }
            catch (Exception  er)
            {
                Logging.Error("Could not open registry while trying to add Windows Defender Exceptions: " + er.Message);
                bSuccess = false;
            }

            // A failed check shows only the failure note, and the icon keeps its default image;
            // the caller is not stopped either way.
            if (bSuccess)
            {
                iStatusWindowsDefender.Source = biGreenCheck;
            }
            else
            {
                tbWindowsDefenderFailed.Visibility = Visibility.Visible;

            }
            return true; // Don't need to return false, just tell user
        } // end windowsDefenderExceptions

        /// <summary>
        /// adds the POS programs to the firewall
        /// </summary>
        /// <returns></returns>
        private Boolean authorizePrograms()
        {
            iStatusAuthorizeApp.Visibility = Visibility.Visible;

            // Only the second call's result decides the green check and the return value. The
            // first program is attempted and logged either way.
            authorizeProgram("FENDADEX.exe");
            Boolean bResults = authorizeProgram("GEMpos.exe");
            if (bResults)
            {
                iStatusAuthorizeApp.Source = biGreenCheck;
            }

            return bResults;
        } // end authorizePrograms

        /// <summary>
        /// Adds the application to the Windows Firewall authorized applications
        /// </summary>
        /// <param name="application"></param>
        /// <returns></returns>

        private static Boolean authorizeProgram(String application)
        {
            try
            {
                Logging.Info("Atempting to add Firewall Appication Authorization for '" + application + "'");

                // Builds an authorized-application entry through the Windows Firewall COM
                // interface, created from its ProgID.
                INetFwAuthorizedApplication auth = Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwAuthorizedApplication")) as INetFwAuthorizedApplication;
                auth.Name = "GEMpos - " + application + " (Authorization)";
                // The main POS executable sits directly in c:\pos; every other program is taken
                // from c:\pos\bin.
                if (application.ToUpper() == "GEMPOS.EXE")
                {
                    auth.ProcessImageFileName = @"c:\pos\" + application;
                }
                else
                {
                    auth.ProcessImageFileName = @"c:\pos\bin\" + application;
                }
                // The entry allows traffic from any address and over both IP versions.
                auth.Scope = NET_FW_SCOPE_.NET_FW_SCOPE_ALL;
                auth.IpVersion = NET_FW_IP_VERSION_.NET_FW_IP_VERSION_ANY;
                auth.Enabled = true;

                // The firewall manager is created from a fixed class id, and the entry is added to
                // the current profile only.
                INetFwMgr manager  = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("{304CE942-6E39-40D8-943A-B913C40C9CD4}"))) as INetFwMgr;
                manager.LocalPolicy.CurrentProfile.AuthorizedApplications.Add(auth);

                Logging.Info("Added Firewall Appication Authorization '" + auth.Name + "'");
            }
            catch (Exception er)
            {
                // Any COM or permission failure is logged and reported as false.
                Logging.Error("Error Authorizing Application in Windows Firewall: " + er.Message);
                return false;
            }
            return true;
        } // end authorizeProgram

        /// <summary>
        /// 
        /// </summary>
        private void configureWindowsForNodes()
        {
            // Reuses the optional row, which the constructor relabels for nodes and secondaries.
            // The three registry changes catch and log their own errors, so the green check is
            // always set.
            iStatusOptional1.Visibility = Visibility.Visible;
            turnOffNotificationCenter();
            turnOffScrollBouncing();
            turnOffTouchRightClick();

            iStatusOptional1.Source = biGreenCheck;
        } // end configureWindowsForNodes

        /// <summary>
        /// 
        /// </summary>
        private void StatusStartServices()
        {
            iStatusOptional1.Visibility = Visibility.Visible;

            Logging.Info("Starting Receive Services");

            // Waits five seconds on the UI thread before starting the receive service.
            Thread.Sleep(5000);

            // Only the receive service is started here, and its result alone decides between the
            // green check and the failure note.
            bool bSuccess = startService("IWSEntReceive");

            // The print service stays enabled only on a primary site controller with the print
            // server option chosen. KDS and the relay service are disabled unless their options
            // were chosen.
            if (!(main.OptionsStep.PrintServerSelected) ||
                (main.NewInstallSettings.InstType != ValbeTia.InstallSettings.InstallType.PrimarySiteController))
            {
                WindowsServiceControl.DisableService("IWSPrintService");
            }
            if (!(main.OptionsStep.KDSServerSelected))
            {
                WindowsServiceControl.DisableService("IWSKDS");
            }
            if (!(main.OptionsStep.MobileAppRelaySelected))
            {
                WindowsServiceControl.DisableService("IWSMAR");
            }
            Logging.Info("Starting Services Completed.");

            if (bSuccess)
            {
                iStatusOptional1.Source = biGreenCheck;
            }
            else
            {
                tbStartServicesFailed.Visibility = Visibility.Visible;
            }

        } // end StatusStartServices

        /// <summary>
        /// 
        /// </summary>
        private void kickOffDownloads()
        {
            iStatusEntDownload.Visibility = Visibility.Visible;

            Logging.Info("Kicking off data and configuration downloads.");

            // Asks the server to begin sending this site's data; the answer arrives in
            // kickOffDownloadsCompleted.
            MainWindow.Client.KickOffInstallDownload(main.CurrentSession, main.CurrentOrganization.Id, main.EntLogInStep.CurrentSite.ID, main.CurrentEmployee.Employee.ID, kickOffDownloadsCompleted);
        } // end kickOffDownloads

        /// <summary>
        /// Callback from ServiceClient
        /// </summary>
        /// <param name="results"></param>
        private void kickOffDownloadsCompleted(object results)
        {
            // An Exception, a false value or any non-bool result each show a message but do not
            // stop the flow. The driver and toolbox stages start in every case.
            if (results is Exception)
            {
                Logging.Error("Error received from server when asked to Kick off the download: " + ((Exception)results).Message);
                MessageBox.Show("Received an error from server: " + ((Exception)results).Message);
            }
            else if ((results != null) && (results is bool) && ((bool)results))
            {
                // Icon changes go through the application dispatcher because this callback is not
                // assumed to run on the UI thread.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    iStatusEntDownload.Source = biGreenCheck;
                }));

                Logging.Info("Kicked off downloads completed successfully.");
            }
            else
            {
                Logging.Info("Failed to kick of install download.");
                MessageBox.Show("Failed to kick of install download.");
            }

            // Runs whether or not the kick-off succeeded. It shows the closing note, sends the log
            // entries collected so far, then starts the driver stage.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                this.tbClosingMsg.Text = "Primary Site Contoller and Stand Alone Installations require a download of data from ENTERPRISE.  This download has been started automatically.  Please check FENTATIX ENTERPRISE | Point of Sale | Downloads to see the progress of the download.  The download must be completed with a status of 'Sent' before starting Node or Secondary Installs. This usually takes 3 to 5 minutes.";
                this.tbClosingMsg.Visibility = Visibility.Visible;

                // write any log entries
                Logging.SendLogEntries(main.CurrentSession, main.CurrentOrganization.Id, main.EntLogInStep.CurrentSite.ID);

                getDrivers();
            }));

        } // end kickOffDownloadsCompleted
        #endregion "Process"

        #region "Drivers"
        /// <summary>
        /// 
        /// </summary>
        private void getDrivers()
        {
            // Requests the driver list for this site using its id and passcode; the answer arrives
            // in receivedDriversList.
            MainWindow.Client.GetDrivers(main.NewInstallSettings.SiteID, main.NewInstallSettings.TCPassCode, 0, receivedDriversList);
        } // end getDrivers

        /// <summary>
        /// 
        /// </summary>
        /// <param name="results"></param>
        private void receivedDriversList(object results)
        {
            // A null, an Exception or any other result skips the driver stage and moves straight
            // to the toolbox.
            if (results != null && results is List<ValbeTia.Drivers>)
            {
                if (((List<ValbeTia.Drivers>)results).Count > 0)
                {
                    Logging.Info("Received Drivers List successfully with " + ((List<ValbeTia.Drivers>)results).Count.ToString() + " drivers");
                    // adjust file location to end in '\'
                    try
                    {
                        String fileLocation = "";
                        List<ValbeTia.Drivers.DriverFile> driverFiles = new List<ValbeTia.Drivers.DriverFile>();
                        // Files from every driver are gathered into one list. fileLocation keeps
                        // the last driver's location, and every driver file is requested from
                        // there.
                        foreach (ValbeTia.Drivers driver in (List<ValbeTia.Drivers>)results)
                        {
                            Logging.Info("Getting files to download for " + driver.Decription);
                            fileLocation = driver.FileLocation;
                            foreach (ValbeTia.Drivers.DriverFile df in driver.DriverFiles)
                            {
                                driverFiles.Add(df);
                            }
                        }

                        // Driver addresses are built by appending the file GUID, so a backslash is
                        // added when the location lacks one.
                        if (!fileLocation.EndsWith(@"\"))
                        {
                            fileLocation += @"\";
                        }

                        // Shares the static counter and stop flag with the other loops; both are
                        // reset before this loop starts.
                        stopProcessing = false;
                        downloadCount = 0;

                        pbDriverFilesCompleted.Maximum = driverFiles.Count;
                        pbDriverFilesCompleted.Value = 0;

                        if (driverFiles.Count > 0)
                        {
                            foreach (ValbeTia.Drivers.DriverFile file in driverFiles)
                            {
                                // Driver files go into the toolbox folder, and pathInFolder
                                // rejects names that would land outside it.
                                String fName = pathInFolder(@"c:\pos\toolbox\", file.FileName);

                                // An existing file is not downloaded again but still advances the
                                // driver bar through a null-argument call.
                                if (File.Exists(fName))
                                {
                                    Logging.Info("File '" + fName + " already existed");
                                    this.Web_DownloadDriverCompleted(this, null);
                                }
                                else
                                {
                                    Logging.Info("Downloading '" + fName + "'");

                                    WebClient web = new WebClient();
                                    web.DownloadFileCompleted += this.Web_DownloadDriverCompleted;
                                    web.DownloadFileAsync(new System.Uri(fileLocation + file.FileGUID), fName, fName);
                                    main.forceUpdateUI();

                                    downloadCount += 1;

                                    // Same throttling as the install files but with a limit of 2.
                                    // The loop waits while more than 2 downloads are outstanding,
                                    // so starting a third blocks until one of the three completes.
                                    do
                                    {
                                        Thread.Sleep(100);
                                        main.forceUpdateUI();
                                    }
                                    while ((!bDlError) && ((!this.stopProcessing) && (downloadCount > 2)));
                                }
                            } // foreach

                        }
                        else
                        {
                            // The bar is set to 1 of 1 so it shows complete when there is nothing
                            // to download.
                            Logging.Info("Received Drivers List, but none had an associated setup files. Skip to Toolbox download.");
                            pbDriverFilesCompleted.Maximum = 1;
                            pbDriverFilesCompleted.Value = 1;
                            startToolboxDownload();
                        }

                    } // try
                    catch (Exception er)
                    {
                        // The catch itself does not start the toolbox stage.
                        Logging.Error("Error downloading files. " + er.Message);
                        MessageBox.Show("Had to stop downloading files. Try going back a step and try this step again. The most likely cause is this machine cannot connect to the cloud. Test by clicking on the test connection link on this form. ");
                        bDlError = true;
                    }
                }
                else
                {
                    Logging.Info("Received Drivers List successfully with no drivers. Skip to Toolbox download.");
                    pbDriverFilesCompleted.Maximum = 1;
                    pbDriverFilesCompleted.Value = 1;
                    startToolboxDownload();
                }
            }
            else
            {
                Logging.Error("Could not get drivers list from server" + (results is Exception ? ": " + ((Exception)results).Message : ". Skip to Toolbox download."));
                startToolboxDownload();
            }

        } // end receivedDriversList


        /// <summary>
        /// Callback for each file downloaded completes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Web_DownloadDriverCompleted(object sender, AsyncCompletedEventArgs e)
        {

            // Same bookkeeping as the install-file handler: the counter goes down, real downloads
            // get attributes and permissions fixed, and null arguments mark files that already
            // existed.
            downloadCount -= 1;

            try
            {
                if (e != null)
                {
                    if (e.Error != null)
                    {
                        bDlError = true;
                        Logging.Error("Error downloading driver file: " + e.Error.Message);
                        if (e.Error.InnerException != null)
                        {
                            Logging.Error("Error downloading driver file: " + e.Error.InnerException.Message);
                        }
                    }
                    else
                    {
                        String fName = e.UserState.ToString();

                        File.SetAttributes(fName, FileAttributes.Normal);
                        GrantAccess(fName);
                    }
                }
            } // try
            catch (Exception er)
            {
                bDlError = true;
                Logging.Error("Error setting driver file atributes: " + er.Message);
            }

            // When the last driver file is counted, the toolbox stage starts even after a failure;
            // an error only adds a message and the Retry button.
            Dispatcher.CurrentDispatcher.Invoke((() =>
            {
                pbDriverFilesCompleted.Value += 1;

                if (pbDriverFilesCompleted.Value == pbDriverFilesCompleted.Maximum)
                {
                    if (bDlError)
                    {
                        MessageBox.Show("Some driver files failed to download.   See the FENDADEXInstall.log file for more details.");
                        this.btnRetryDownload.Visibility = Visibility.Visible;
                    }

                    this.startToolboxDownload();
                }
            }));
        }
        #endregion "Drivers"

        #region "Toolbox"
        /// <summary>
        /// 
        /// </summary>
        private void startToolboxDownload()
        {
            // Requests the toolbox list with the same session, organization and settings used for
            // the install files; receivedToolboxFileListing gets the result.
            MainWindow.Client.GetToolboxFiles(main.CurrentSession, main.CurrentOrganization.Id, main.NewInstallSettings, receivedToolboxFileListing);
        } // end startToolboxDownload

        /// <summary>
        /// 
        /// </summary>
        /// <param name="results"></param>
        private void receivedToolboxFileListing(object results)
        {
            // A server error ends the toolbox stage with a message, and completedSteps is not
            // called on this path. A null result, or one of another type, is dropped.
            if (results is Exception)
            {
                Logging.Error("Received error from server: " + ((Exception)results).Message);
                MessageBox.Show("Had to stop downloading files. Try downloading the toolbox at a later time.");
            }
            else if (results != null & results is ValbeTia.InstallFiles)
            {
                // Marshalled to the application dispatcher because startToolboxDownloads updates
                // controls and blocks in its wait loop.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    startToolboxDownloads((ValbeTia.InstallFiles)results);
                }));
            }
        } // end receivedToolboxFileListing

        /// <summary>
        /// 
        /// </summary>
        /// <param name="files"></param>
        private void startToolboxDownloads(ValbeTia.InstallFiles files)
        {
            // Clears the shared error flag so the toolbox stage is judged on its own files.
            iStatusGetList.Source = biGreenCheck;
            bDlError = false;

            if (!Directory.Exists(@"c:\pos\toolbox"))
            {
                Directory.CreateDirectory(@"c:\pos\toolbox");
                Logging.Info("Created c:\\pos\\toolbox");
            }

            pbToolboxFilesCompleted.Maximum = files.Files.Count;
            pbToolboxFilesCompleted.Value = 0;
            Logging.Info("Received a list of " + files.Files.Count.ToString() + " toolbox files to download");

            // An empty toolbox list finishes the install at once, since no completion would ever
            // fill the bar.
            if (files.Files.Count == 0)
            {
                this.completedSteps();
                return;
            }

            try
            {
                // Toolbox addresses get a backslash added before the GUID when the location lacks
                // one.
                if (!files.FileLocation.EndsWith(@"\"))
                {
                    files.FileLocation += @"\";
                }

                stopProcessing = false;
                downloadCount = 0;

                foreach (ValbeTia.InstallFiles.InstallFile file in files.Files)
                {
                    String fName = pathInFolder(@"c:\pos\toolbox\", file.FileName);

                    if (File.Exists(fName))
                    {
                        Logging.Info("File '" + fName + " already existed");
                        this.Web_ToolboxFileCompleted(this, null);
                    }
                    else
                    {
                        Logging.Info("Downloading '" + fName + "'");

                        WebClient web = new WebClient();
                        web.DownloadFileCompleted += this.Web_ToolboxFileCompleted;
                        web.DownloadFileAsync(new System.Uri(files.FileLocation + file.GUID), fName, fName);
                        main.forceUpdateUI();

                        downloadCount += 1;

                        // Same throttling as the install files: the loop waits while more than 40
                        // downloads are outstanding and no error or stop is flagged.
                        do
                        {
                            Thread.Sleep(100);
                            main.forceUpdateUI();
                        }
                        while ((!bDlError) && ((!this.stopProcessing) && (downloadCount > 40)));
                    }
                } // foreach

            } // try
            catch (Exception er)
            {
                Logging.Error("Error downloading file. " + er.Message);
                MessageBox.Show("Had to stop downloading files. Try going back a step and try this step again. The most likely cause is this machine cannot connect to the cloud. Test by clicking on the test connection link on this form. ");
                bDlError = true;
            }
        } // end startToolboxDownloads

        /// <summary>
        /// Callback for each file downloaded completes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Web_ToolboxFileCompleted(object sender, AsyncCompletedEventArgs e)
        {

            downloadCount -= 1;

            try
            {
                if (e != null)
                {
                    if (e.Error != null)
                    {
                        bDlError = true;
                        Logging.Error("Error downloading file: " + e.Error.Message);
                        if (e.Error.InnerException != null)
                        {
                            Logging.Error("Error downloading file: " + e.Error.InnerException.Message);
                        }

                    }
                    else
                    {
                        String fName = e.UserState.ToString();

                        File.SetAttributes(fName, FileAttributes.Normal);
                        GrantAccess(fName);
                    }
                }
                else
                {
                    // The null-argument path for files already on disk is only logged.
                    Logging.Info("File already existed");
                }
            } // try
            catch (Exception er)
            {
                bDlError = true;
                Logging.Error("Error setting file atributes: " + er.Message);
            }

            Dispatcher.CurrentDispatcher.Invoke((() =>
            {
                pbToolboxFilesCompleted.Value += 1;

                // The last toolbox file always leads to completedSteps; a failure changes only the
                // closing note.
                if (pbToolboxFilesCompleted.Value == pbToolboxFilesCompleted.Maximum)
                {
                    if (bDlError)
                    {
                        tbClosingMsg.Text = "There were issues with downloading toolbox files from Enterprise.  Some or all files fail to download.  Please start the installer over.";
                    }

                    this.completedSteps();
                }

            }));
        }

        #endregion "Toolbox"

        #region "Complete"
        /// <summary>
        /// 
        /// </summary>
        private void completedSteps()
        {
            // Applies to primary and stand-alone installs whose starting settings carry credit
            // processor 4 or 6. The user is offered the credit processing installer when it is in
            // the toolbox but its program is not yet installed.
            if ((main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.PrimarySiteController) || 
                (main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.StandAlone))
            {
                if ((main.StartingInstallSettings.CreditProcessor == 4) || (main.StartingInstallSettings.CreditProcessor == 6))
                {
                    // if not installed but file in toolbox, prompt to install
                    if (!File.Exists(@"C:\Program Files (x86)\Datacap Systems\NETePay\DSIMonetaryIP_Host.exe") && 
                        (File.Exists(@"C:\pos\toolbox\NETePay-Monetary.exe")))
                    {
                        if (MessageBox.Show("Would you like to install NETePAY for Monetary Credit (Datacap) Processing now?", "Install NETePay?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            Logging.Info("Kicking off NETePay Installation.");
                            // Started without waiting, so that installer runs on its own while
                            // this step finishes.
                            Process.Start(@"C:\pos\toolbox\NETePay-Monetary.exe");
                        }
                    }
                }
            }

            // From here btNext_Click exits instead of stopping, and the button text shows the
            // install is done.
            bFinished = true;
            this.btNext.Content = "FINISHED!";
            Logging.Info("****** Install Completed ******");

            // Sends the collected log entries now; btNext_Click sends any later ones before
            // exiting.
            Logging.SendLogEntries(main.CurrentSession, main.CurrentOrganization.Id, main.EntLogInStep.CurrentSite.ID);
        } // end completedSteps

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btNext_Click(object sender, RoutedEventArgs e)
        {
            if (this.bFinished)
            {
                // Only node and secondary installs with no download error are offered an immediate
                // restart. shutdown -r -t 0 restarts with no delay.
                if ((main.NewInstallSettings.InstType != ValbeTia.InstallSettings.InstallType.PrimarySiteController) &&
                    (main.NewInstallSettings.InstType != ValbeTia.InstallSettings.InstallType.StandAlone) && (!bDlError))
                {
                    if (MessageBox.Show("The POS needs to be restarted to completed the installation.  Restart now?", "Restart?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        Process.Start("shutdown.exe", "-r -t 0");
                    }
                }

                // write any log entries
                Logging.SendLogEntries(main.CurrentSession, main.CurrentOrganization.Id, main.EntLogInStep.CurrentSite.ID); 

                // Exits the whole process with code -1 after the log is sent, whatever the install
                // type or the user's answer.
                Environment.Exit(-1);
            }
            else
            {
                Logging.Info("User Stopped Installation.");
                // Before completion the button acts as Stop. Wait loops end after their current
                // sleep, postDownloadTasks skips its remaining stages, and Retry is shown so the
                // user can start over.
                stopProcessing = true;
                this.btnRetryDownload.Visibility = Visibility.Visible;
            }

        } // end btNext_Click

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRetryDownload_Click(object sender, RoutedEventArgs e)
        {
            Logging.Info("Retrying Finalize Installation.");
            this.btnRetryDownload.Visibility = Visibility.Hidden;
            // Only the main bar is reset here; startDownloads sets its maximum again from the new
            // list.
            pbFilesCompleted.Value = 0;

            // Every stage icon goes back to the red X so the rerun shows its progress afresh.
            // Visibility is left unchanged, so icons already shown stay shown.
            iStatusGetList.Source = biRedX;
            iStatusInstallServices.Source = biRedX;
            iStatusOptional1.Source = biRedX;
            iStatusEntDownload.Source = biRedX;
            iStatusRegistery.Source = biRedX; ;
            iStatusRegistery.Source = biRedX;
            iStatusSendReq.Source = biRedX;
            iStatusWindowsDefender.Source = biRedX;

            main.forceUpdateUI();

            // Restarts from the file list request, which creates a new passcode again for primary
            // and stand-alone installs.
            getFileListing();
        } // end btnRetryDownload_Click
        #endregion "Complete"

        #region "Services"
        /// <summary>
        /// adds proper start up services for this instance type
        /// </summary>
        /// <returns></returns>
        private bool installServices()
        {
            Logging.Info("Installing Services");

            iStatusInstallServices.Visibility = Visibility.Visible;
            try
            {

                // Each service is installed only if it does not exist yet. Its result is not
                // checked, so the start-mode calls below run either way. The receive and send
                // services share one executable, told apart by the -r and -t arguments.
                addService(@"""c:\pos\bin\IWSEntCommunication.exe"" -r", "IWSEntReceive", "IWS Enterprise Receive Service", "Gets incoming data from FENTATIX Enterprise");
                addService(@"""c:\pos\bin\IWSEntCommunication.exe"" -t", "IWSEntSend", "IWS Enterprise Send Service", "Sends data up to FENTATIX Enterprise");
                addService(@"""c:\pos\bin\IWSSCMonitorNSync.exe""", "IWSSCMonitorNSync", "IWS SC Monitor and Sync Service", "Handles syncing of data between the primary and secondary site controllers. (Must Log on as user account) ");
                addService(@"""c:\pos\bin\IWSPrintService.exe""", "IWSPrintService", "IWS Print Service", "Gives the Site Controller the ability to perform POS Printing.");
                addService(@"""c:\pos\bin\IWSKDS.exe""", "IWSKDS", "IWS Kitchen Display Service", "Handles Kitchen Display Systems and order routing");
                addService(@"""c:\pos\bin\IWSPOSService.exe""", "IWSPOSService", "IWS POS Service", "Server to POS Nodes and PayAtTable.  Fires Online Orders, Alerts and Text Msgs.");
                addService(@"""c:\pos\bin\GOConnect.exe""", "IWSGOConnect", "IWS GO Connect", "GEMpos Online Connection API");

                // The monitor and sync service is set to log on as the account from the user
                // account step, with spaces trimmed from both values.
                string newID = main.UserAcctStep.tbUserName.Text.Trim();
                string newPwd = main.UserAcctStep.tbUserPassword.Password.Trim();

                if (!WindowsServiceControl.SetWindowsServiceCreds("IWSSCMonitorNSync", newID, newPwd))
                {
                    Logging.Error("Error attempting to set the login credentials for Monitor and Sync Service.");
                }

                // Secondary installs set the enterprise and KDS services to manual start and
                // disable the rest. Stand-alone disables print, sync, KDS, relay and the online
                // connection. Nodes disable every listed service, and a primary keeps the start
                // modes given at install.
                if (main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.SecondarySiteController)
                {
                    WindowsServiceControl.ManualStartService("IWSEntReceive");
                    WindowsServiceControl.ManualStartService("IWSEntSend");
                    WindowsServiceControl.ManualStartService("IWSKDS");

                    WindowsServiceControl.DisableService("IWSPrintService");
                    WindowsServiceControl.DisableService("IWSSCMonitorNSync");
                    WindowsServiceControl.DisableService("IWSMAR");
                    WindowsServiceControl.DisableService("IWSGOConnect");

                    Logging.Info("Setup service start modes for Secondary.");
                }
                else if (main.NewInstallSettings.InstType == ValbeTia.InstallSettings.InstallType.StandAlone)
                {
                    WindowsServiceControl.DisableService("IWSPrintService");
                    WindowsServiceControl.DisableService("IWSSCMonitorNSync");
                    WindowsServiceControl.DisableService("IWSKDS");
                    WindowsServiceControl.DisableService("IWSMAR");
                    WindowsServiceControl.DisableService("IWSGOConnect");
                    Logging.Info("Setup service start modes for Stand Alone.");
                }
                else if (main.NewInstallSettings.InstType != ValbeTia.InstallSettings.InstallType.PrimarySiteController)
                {
                    WindowsServiceControl.DisableService("IWSEntReceive");
                    WindowsServiceControl.DisableService("IWSEntSend");
                    WindowsServiceControl.DisableService("IWSPOSService");
                    WindowsServiceControl.DisableService("IWSKDS");
                    WindowsServiceControl.DisableService("IWSPrintService");
                    WindowsServiceControl.DisableService("IWSSCMonitorNSync");
                    WindowsServiceControl.DisableService("IWSMAR");
                    WindowsServiceControl.DisableService("IWSGOConnect");

                    Logging.Info("Set services to disable.");
                }
                iStatusInstallServices.Source = biGreenCheck;

                return true;
            }
            catch (Exception er)
            {
                Logging.Error("Exception installer services: " + er.Message);
                // Returning false makes postDownloadTasks skip the remaining stages.
                return false;
            }
        } // end installServices

        /// <summary>
        /// 
        /// </summary>
        /// <param name="serviceName"></param>
        /// <returns></returns>
        private bool startService(string serviceName)
        {
            bool bSuccess = false;
            try
            {
                // A missing service makes Start throw; that lands in the catch and the method
                // returns false.
                ServiceController service1 = new ServiceController(serviceName);
                service1.Start();
                service1.Refresh();
                // Waits up to one minute, a TimeSpan of 0 days, 0 hours, 1 minute and 0 seconds. A
                // timeout throws and also yields false.
                service1.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 1, 0));

                if (service1.Status == ServiceControllerStatus.Running)
                {
                    bSuccess = true;
                }

            }
            catch (Exception er)
            {
                Logging.Error("Error starting service '" + serviceName + "' " + er.ToString());
            }
            return bSuccess;
        } // end startService

        /// <summary>
        /// 
        /// </summary>
        /// <param name="serviceName"></param>
        /// <returns></returns>
        private bool stopService(string serviceName)
        {
            bool bSuccess = false;

            try
            {
                Boolean bService = true;

                // Reading Status throws InvalidOperationException when the service does not exist,
                // and a missing service counts as already stopped.
                ServiceController sc = new ServiceController(serviceName);
                try
                {
                    ServiceControllerStatus sts = sc.Status;
                }
                catch (System.InvalidOperationException)
                {
                    bService = false;
                }

                // if service exists (maybe the user had services installed), then proceed
                if (bService)
                {
                    // A service in any state other than Stopped or Running, such as StartPending,
                    // leaves the result false.
                    if (sc.Status == ServiceControllerStatus.Stopped)
                    {
                        bSuccess = true;
                    }
                    else if (sc.Status == ServiceControllerStatus.Running)
                    {
                        sc.Stop();
                        sc.Refresh();
                        sc.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 1, 0));

                        if (sc.Status == ServiceControllerStatus.Stopped)
                        {
                            // Pauses three seconds after a confirmed stop before reporting
                            // success.
                            Thread.Sleep(3000);
                            bSuccess = true;
                        }
                        else
                        {
                            Logging.Error("Wait for service to stop failed : " + serviceName);
                        }
                    }
                }
                else
                {
                    bSuccess = true;
                }
            }
            catch (Exception er)
            {
                Logging.Error("Error stoping service '" + serviceName + "' " + er.ToString());
            }

            return bSuccess;
        } // end stopService

        /// <summary>
        /// 
        /// </summary>
        /// <param name="serviceName"></param>
        /// <returns></returns>
        private bool disableService(string serviceName)
        {
            bool bSuccess = false;

            try
            {
                Boolean bStop = false;
                Boolean bService = true;

                ServiceController sc = new ServiceController(serviceName);
                try
                {
                    ServiceControllerStatus sts = sc.Status;
                }
                catch (System.InvalidOperationException)
                {
                    bService = false;
                }

                // if service exists (maybe the user had services installed), then proceed
                if (bService)
                {
                    if (sc.Status == ServiceControllerStatus.Stopped)
                    {
                        bStop = true;
                    }
                    else if (sc.Status == ServiceControllerStatus.Running)
                    {
                        sc.Stop();
                        sc.Refresh();
                        sc.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 1, 0));

                        if (sc.Status == ServiceControllerStatus.Stopped)
                        {
                            bStop = true;
                        }
                        else
                        {
                            Logging.Error("Disable service - wait for service to stop failed : " + serviceName);
                        }
                    }
                    // The service is disabled only once it is stopped. A missing service returns
                    // true with nothing changed.
                    if (bStop)
                    {
                        sc.Close();
                        if (WindowsServiceControl.DisableService(serviceName))
                        {
                            bSuccess = true;
                        }
                    }
                }
                else
                {
                    bSuccess = true;
                }

            }
            catch (Exception er)
            {
                Logging.Error("Error disabling Service '" + serviceName + "' " + er.ToString());
            }

            return bSuccess;
        } // end disableService

        /// <summary>
        /// 
        /// </summary>
        /// <param name="serviceName"></param>
        /// <returns></returns>
        private bool addService(string exeFile, string serviceName, string displayServiceName, string description)
        {
            bool bSuccess = false;
            try
            {
                Boolean bService = false;

                // Status is probed to test whether the service exists. InvalidOperationException
                // means it is not installed, and only then is it created; an existing service
                // returns true and keeps its current settings.
                ServiceController sc = new ServiceController(serviceName);
                try
                {
                    ServiceControllerStatus sts = sc.Status;
                    bService = true;
                }
                catch (System.InvalidOperationException)
                {
                }

                if (!bService)
                {
                    bSuccess = WindowsServiceControl.InstallService(exeFile, serviceName, displayServiceName, description);
                }
                else
                {
                    bSuccess = true;
                }
            }
            catch (Exception er)
            {
                Logging.Error("Error adding service  '" + serviceName + "' " + er.ToString());
            }

            return bSuccess;
        } // end addService

        /// <summary>
        /// 
        /// </summary>
        /// <param name="serviceName"></param>
        /// <returns></returns>
        private bool removeService(string serviceName)
        {
            bool bSuccess = false;

            try
            {
                Boolean bService = true;

                ServiceController sc = new ServiceController(serviceName);
                try
                {
                    ServiceControllerStatus sts = sc.Status;
                }
                catch (System.InvalidOperationException)
                {
                    bService = false;
                }

                // A running service is stopped first, waiting up to one minute, and the uninstall
                // runs only if it then reports Stopped. A missing service returns true.
                if (bService)
                {
                    if (sc.Status == ServiceControllerStatus.Running)
                    {
                        sc.Stop();
                        sc.Refresh();
                        sc.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 1, 0));

                        if (sc.Status != ServiceControllerStatus.Stopped)
                        {
                            Logging.Error("Uninstall - Wait for service to stop failed : " + serviceName);
                        }

                    }
                    if (sc.Status == ServiceControllerStatus.Stopped)
                    {
                        if (WindowsServiceControl.UnInstallService(serviceName))
                        {
                            bSuccess = true;
                        }
                        else
                        {
                            Logging.Error("Unable to remove service " + serviceName);
                        }
                    }
                }
                else
                {
                    bSuccess = true;
                }
            }
            catch (Exception er)
            {
                Logging.Error("Error removing service  '" + serviceName + "' " + er.ToString());
            }

            return bSuccess;
        } // removeService
        #endregion "Services"

        #region "Utilities"
        /// <summary>
        /// failure
        /// </summary>
        private void stoppedInstallation()
        {
            this.btnRetryDownload.Visibility = Visibility.Visible;
            Logging.Info("****** Install Canceled ******");
            // The log is sent before the message box, so the record of the stop is kept even if
            // the user then closes the application.
            Logging.SendLogEntries(main.CurrentSession, main.CurrentOrganization.Id, main.EntLogInStep.CurrentSite.ID);
            MessageBox.Show("Install stop.  This computer is not properly setup.  If you wish to continue and complete the install, click on Retry Download.  Otherwise just close out of the application.");
        } // end stoppedInstallation

        /// <summary>
        /// Combines a folder and a file name and makes sure the result stays inside the folder
        /// </summary>
        private static string pathInFolder(string baseDir, string fileName)
        {
            // Normalises the base to a full path ending in exactly one separator, so a sibling
            // folder such as c:\pos\binx cannot pass the prefix test for c:\pos\bin.
            string basePath = System.IO.Path.GetFullPath(baseDir).TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            // GetFullPath resolves '..' segments, and Path.Combine returns a rooted file name
            // unchanged, so both kinds of escape show up in the prefix test. A null name resolves
            // to the base folder itself.
            string fullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(basePath, fileName ?? ""));
            // Compared without regard to case, as Windows paths are. With base c:\pos\bin and name
            // ..\x.exe the full path is c:\pos\x.exe, which fails the test and throws.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException("File name '" + fileName + "' is outside of '" + baseDir + "'");
            }
            return fullPath;
        } // end pathInFolder

        /// <summary>
        /// Grants file permissions to a dir
        /// </summary>
        /// <param name="fullPath"></param>
        private void GrantAccess(string fullPath)
        {
            try
            {
                // The given path is wrapped in a DirectoryInfo. The rule grants ReadAndExecute to
                // the well-known Everyone SID, and any failure is logged instead of thrown.
                DirectoryInfo dInfo = new DirectoryInfo(fullPath);
                DirectorySecurity dSecurity = dInfo.GetAccessControl();
                dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                                                                FileSystemRights.ReadAndExecute,
                                                                InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                                                PropagationFlags.NoPropagateInherit,
                                                                AccessControlType.Allow));
                dInfo.SetAccessControl(dSecurity);
            }
            catch (Exception er)
            {
                Logging.Error("Exception Error granting file permission for '" + fullPath + "' " + er.Message);
            }
        } // end grantAccess

        /// <summary>
        /// 
        /// </summary>
        private void turnOffNotificationCenter()
        {
            // SOFTWARE\Policies\Microsoft\Windows\Explorer\DisableNotificationCenter

            try
            {
                // Works on the current user's policy key, which must already exist; if it does
                // not, nothing is written.
                RegistryKey openKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Policies\Microsoft\Windows\Explorer",true);
                if (openKey != null)
                {
                    int regValue = 0;
                    var answer = openKey.GetValue("DisableNotificationCenter");
                    if (answer != null)
                    {
                        // The value is unboxed straight to int, so a stored value of another type
                        // throws and is logged by the catch.
                        regValue = (int)answer;
                    }
                    // Any value other than 1, including a missing one, is replaced with 1.
                    if (regValue != 1)
                    {
                        openKey.SetValue("DisableNotificationCenter", 1);
                        Logging.Info("Notification Center now turned off.");
                    }
                    else
                    {
                        Logging.Info("Notification Center not enabled.");
                    }
                }
                else
                {
                    Logging.Info("Notification Center not supported.");
                }

            }
            catch (Exception er)
            {
                Logging.Error("Disable Notification Center: {0}" + er.Message);
            }
        } // end turnOffNotificationCenter

        /// <summary>
        /// 
        /// </summary>
        private void turnOffTouchRightClick()
        {
            try
            {
                // Works under the current user's touch settings. TouchMode_hold equal to 1 becomes
                // 0, and any other value is left alone.
                RegistryKey openKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Wisp\Touch", true);
                if (openKey != null)
                {
                    // A missing value unboxes null to int and throws. The inner catch logs it and
                    // the key is still closed afterward.
                    try
                    {
                        // set to off
                        if ((int)openKey.GetValue("TouchMode_hold") == 1)
                        {
                            openKey.SetValue("TouchMode_hold", 0);
                            Logging.Info("touch right click now turned off.");
                        }
                        else
                        {
                            Logging.Info("touch right click not enabled.");
                        }
                    }
                    catch (Exception er)
                    {
                        Logging.Error("Turn off touch right click [open key]: {0}" + er.Message);
                    }
                    openKey.Close();
                }
                else
                {
                    Logging.Info("touch right click not supported.");
                }
            }
            catch (Exception er)
            {
                Logging.Error("Turn off touch right click: {0}" + er.Message);
            }
        } // end turnOffTouchRightClick

        /// <summary>
        /// 
        /// </summary>
        private void turnOffScrollBouncing()
        {
            // SOFTWARE\Microsoft\Wisp\Touch\Bouncing
            try
            {
                // Same pattern for Bouncing: 1 becomes 0, other values stay, and a missing value
                // is logged by the inner catch.
                RegistryKey openKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Wisp\Touch", true);
                if (openKey != null)
                {
                    try
                    {
                        if ((int)openKey.GetValue("Bouncing") == 1)
                        {
                            openKey.SetValue("Bouncing", 0);
                            Logging.Info("scroll bouncing now turned off.");
                        }
                        else
                        {
                            Logging.Info("scroll bouncing not enabled.");
                        }
                    }
                    catch (Exception er)
                    {
                        Logging.Error("Turn off scroll bouncing [open key]: {0}" + er.Message);
                    }
                    openKey.Close();
                }
                else
                {
                    Logging.Info("scroll bouncing not supported.");
                }
            }
            catch (Exception er)
            {
                Logging.Error("Turn off scroll bouncing: {0}" + er.Message);
            }
        } // end turnOffScrollBouncing

        /// <summary>
        /// 
        /// </summary>
        private void installFont()
        {
            try
            {
                // Each font is written from the embedded resources into the Windows Fonts folder,
                // replacing any file of that name, and registered under the HKLM Fonts key. The
                // fonts have separate try blocks, so one failure does not skip the other.
                Logging.Info("Install Foobar Font");

                //Copy the file from resources to the fonts folder.
                System.IO.File.WriteAllBytes(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Fonts", "Foobar Pro-Regular.otf"), Properties.Resources.Foobar_Pro_Regular);

                //Register the font with the OS.
                //    Windows looks here:    HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts
                //    File names are here:   HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders\Fonts

                RegistryKey regKey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts");
                // The value maps the font's display name to its file name, which Windows looks up
                // in the Fonts folder.
                regKey.SetValue("FoobarPro-Regular (TrueType)", "Foobar Pro-Regular.otf");
                regKey.Close();
            }
            catch (Exception er)
            {
                Logging.Error("Error installing Foobar font: " + er.Message);
            }

            try
            {
                Logging.Info("Install Futura Font");

                //Copy the file from resources to the fonts folder.
                System.IO.File.WriteAllBytes(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Fonts", "FuturaLT-Bold.ttf"), Properties.Resources.FuturaLT_Bold);

                //Register the font with the OS.
                //    Windows looks here:    HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts
                //    File names are here:   HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders\Fonts

                RegistryKey regKey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts");
                regKey.SetValue("FuturaLT-Bold (TrueType)", "FuturaLT-Bold.ttf");
                regKey.Close();
            }
            catch (Exception er)
            {
                Logging.Error("Error installing Futura font: " + er.Message);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public static void createShortCuts()
        {
            // Static and needs no instance state; every failure is logged and swallowed, so the
            // caller never sees an error.
            try
            {
                // get common startup dir  ( ' c:\Users\All Users\Microsoft\Windows\Start Menu ' )
                // add GEMPOS
                // then add a its Programs to that
                // lastly new shortcut

                String programFile = @"C:\pos\GEMpos.exe";
                // Uses the all-users Start menu and desktop, so the shortcut appears for every
                // account on the machine.
                String commonStartup = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu);
                String commonDesktop = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);

                // The shortcut goes into a program group under the common Start menu's Programs
                // folder.
                String shortCutLocation = System.IO.Path.Combine(commonStartup, "Programs", "GEMpos");

                // create dir if not present
                if (!System.IO.Directory.Exists(shortCutLocation))
                {
                    System.IO.Directory.CreateDirectory(shortCutLocation);
                }

                String icp = System.IO.Path.Combine(shortCutLocation, "GEMpos POS.lnk");
                // Created only once; an existing shortcut is left as it is, including the byte
                // edit below.
                if (!System.IO.File.Exists(icp))
                {
                    IWshRuntimeLibrary.WshShell wsh = new IWshRuntimeLibrary.WshShell();
                    // Built through the Windows Script Host shell COM object and saved to disk
                    // before the file is edited in place.
                    IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(icp);

                    shortcut.Description = "GEMpos POS Launcher";
                    shortcut.TargetPath = programFile;

                    shortcut.Save();

                    try
                    {
                        // Write a special shortcut to launch as admin for SC
                        using (FileStream fs = new FileStream(icp, FileMode.Open, FileAccess.ReadWrite))
                        {
                            // The saved file is patched in place with a single byte. If that fails
                            // it is logged and the unpatched shortcut is kept.
                            fs.Seek(21, SeekOrigin.Begin);
                            fs.WriteByte(0x22);
                        }
                    }
                    catch (Exception er)
                    {
                        Logging.Error("Unable to update shortcut: " + er.Message);
                    }
                }

                // The desktop copy is made from the Start menu file, so it carries the same edit.
                // An existing desktop shortcut is not replaced.
                if (!System.IO.File.Exists(System.IO.Path.Combine(commonDesktop, "GEMpos POS.lnk")))
                {
                    System.IO.File.Copy(icp, System.IO.Path.Combine(commonDesktop, "GEMpos POS.lnk"));
                }
            }
            catch (Exception er)
            {
                Logging.Error("Error creating shortcut: " + er.Message);
            }
        } // end createShortCuts

        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // Opens the clicked link's address with whatever handler Windows has registered for
            // it.
            System.Diagnostics.Process.Start(e.Uri.ToString());
        }
        #endregion "Utilities"
    } // end DownloadStepView
}
