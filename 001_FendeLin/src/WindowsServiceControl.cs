using System;
using System.Diagnostics;

namespace FendeLin
{
    /// <summary>
    /// Installs and configures Windows services through the service control manager's command
    /// line, sc.exe. Every method reports success as a bool and never throws; a failure is logged.
    /// </summary>
    public static class WindowsServiceControl
    {
        /// <summary>
        /// Creates an auto-start service that runs in its own process, and sets its description.
        /// The service is not started.
        /// </summary>
        public static bool InstallService(string exePath, string name, string displayName, string description)
        {
            return sc("create", name, "binPath=", exePath, "DisplayName=", displayName, "start=", "auto", "type=", "own")
                && sc("description", name, description);
        }

        public static bool UnInstallService(string name)
        {
            return sc("delete", name);
        }

        /// <summary>
        /// Returns false for a service that does not exist.
        /// </summary>
        public static bool DisableService(string name)
        {
            return sc("config", name, "start=", "disabled");
        }

        public static bool ManualStartService(string name)
        {
            return sc("config", name, "start=", "demand");
        }

        /// <summary>
        /// A bare user name is taken as the local account .\user.
        /// </summary>
        public static bool SetWindowsServiceCreds(string name, string user, string password)
        {
            if (!user.Contains("\\") && !user.Contains("@"))
            {
                user = ".\\" + user;
            }
            return sc("config", name, "obj=", user, "password=", password);
        }

        private static bool sc(params string[] args)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("sc.exe");
                foreach (string arg in args)
                {
                    info.ArgumentList.Add(arg);
                }
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                info.RedirectStandardOutput = true;
                using (Process process = Process.Start(info))
                {
                    string output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                    {
                        Logging.Error("sc " + args[0] + " " + args[1] + " failed: " + output.Trim());
                    }
                    return process.ExitCode == 0;
                }
            }
            catch (Exception ex)
            {
                Logging.Error("sc " + args[0] + " " + args[1] + " failed: " + ex.Message);
                return false;
            }
        }
    }
}
