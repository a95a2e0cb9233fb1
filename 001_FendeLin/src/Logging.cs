/*
 * Wraps log4net in a static logger that also keeps an in-memory list of entries for later upload.
 * configureLogger builds an XML configuration for one size-rolling file appender and applies it
 * through a memory stream. setLoggingPath and setLoggingFileName then redirect the root's file
 * appenders. Info and the one-argument Error write to both the list and log4net. SendLogEntries
 * swaps out the list and hands the old one to MainWindow.Client.SendStepLogs.
 */
using System;
using System.Collections.Generic;
using System.IO;

using log4net;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using ValbeTia;
using Hierarchy = log4net.Repository.Hierarchy.Hierarchy;

namespace FendeLin
{
    public static class Logging
    {
        /// <summary>
        /// Calls made before configureLogger log under this name; configureLogger replaces it with
        /// a different logger name.
        /// </summary>
        static ILog logger = LogManager.GetLogger("FendeLin");

        /// <summary>
        /// RunningLog creates this list on first access, and SendLogEntries replaces it with a new
        /// one.
        /// </summary>
        static List<LogEntry> runningLog;

        public static List<LogEntry> RunningLog
        {
            get
            {
                if (runningLog == null)
                    runningLog = new List<LogEntry>();
                return Logging.runningLog;
            }
        }

        /// <summary>
        /// Keeps the current file name and swaps only the directory, so "C:\old\app.log" with
        /// "D:\logs" becomes "D:\logs\app.log". Root appenders that are not FileAppender are
        /// skipped.
        /// </summary>
        public static void setLoggingPath(string logPath)
        {
            foreach (log4net.Appender.IAppender appender in ((Hierarchy)LogManager.GetRepository()).Root.Appenders)
            {
                    if (appender is log4net.Appender.FileAppender)
                    {
                        log4net.Appender.FileAppender fileAppender = (log4net.Appender.FileAppender)appender;

                        string origLogPath = Path.GetFileName(fileAppender.File);

                        fileAppender.File = Path.Combine(logPath, origLogPath);

                        // Assigning File alone does not reopen the file, so the appender is
                        // reactivated to start writing at the new location.
                        fileAppender.ActivateOptions();
                    }
            }
        }

        /// <summary>
        /// Keeps the current directory and swaps only the name, so "C:\old\app.log" with "run2.log"
        /// becomes "C:\old\run2.log".
        /// </summary>
        public static void setLoggingFileName(string fileName)
        {
            foreach (log4net.Appender.IAppender appender in ((Hierarchy)LogManager.GetRepository()).Root.Appenders)
            {
                
                if (appender is log4net.Appender.FileAppender)
                {
                    log4net.Appender.FileAppender fileAppender = (log4net.Appender.FileAppender)appender;

                    string logPath = Path.GetDirectoryName(fileAppender.File);

                    fileAppender.File = Path.Combine(logPath, fileName);

                    fileAppender.ActivateOptions();
                }
            }
        }

        public static void configureLogger(string fileName)
        {
            var ms = ConfigStream(configXML(fileName));
            log4net.Config.XmlConfigurator.Configure(ms);
            ms.Close();

            logger = LogManager.GetLogger("FENDADEXInstall");
        }

        private static MemoryStream ConfigStream(string text)
        {
            return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text));
        }

        private static string configXML(string fileName)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("<log4net>");
            sb.AppendLine("    <appender name=\"RollingFileAppender\" type=\"log4net.Appender.RollingFileAppender\">");
            // Escaping keeps quotes, ampersands or angle brackets in the path from breaking the
            // attribute.
            sb.AppendLine("        <param name=\"file\" value=\"" + System.Security.SecurityElement.Escape(fileName) + "\"/>");
            sb.AppendLine("        <appendToFile value=\"true\"/>");
            // MinimalLock holds the file open only while each message is written, so other
            // processes can open it between writes.
            sb.AppendLine("        <lockingModel type=\"log4net.Appender.FileAppender+MinimalLock\"/>");
            sb.AppendLine("        <rollingStyle value=\"Size\"/>");
            // The file rolls at 10MB, and up to five older files are kept beside the current one.
            sb.AppendLine("        <maxSizeRollBackups value=\"5\"/>");
            sb.AppendLine("        <maximumFileSize value=\"10MB\"/>");
            sb.AppendLine("        <staticLogFileName value=\"true\"/>");
            sb.AppendLine("        <layout type=\"log4net.Layout.PatternLayout\">");
            sb.AppendLine("            <conversionPattern value=\" %date{yyyy-MM-dd HH:mm:sss.fffff} [%thread] %level %logger - %message%newline\"/>");
            sb.AppendLine("        </layout>");
            sb.AppendLine("    </appender>");
            sb.AppendLine("  <root>");
            sb.AppendLine("    <appender-ref ref=\"RollingFileAppender\" />");
            sb.AppendLine("  </root>");
            sb.AppendLine("</log4net>");

            return sb.ToString();
        }

        public static void Error(string message, Exception exception)
        {
            // Unlike the one-argument overload, this writes only to log4net and adds nothing to
            // the running log.
            logger.Error(message + ": " + ExceptionMessage(exception));
            logger.Error(exception.StackTrace);
        }

        /// <summary>
        /// Walks the InnerException chain recursively, so outer "A" with inner "B" gives "A \nB
        /// \n".
        /// </summary>
        public static string ExceptionMessage(Exception exception)
        {
            string msg = exception.Message + " \n";
            if (exception.InnerException != null)
            {
                msg += ExceptionMessage(exception.InnerException);
            }

            return msg;
        }

        public static void Error(string message)
        {
            RunningLog.Add(new LogEntry { LogType = LogEntry.EntryType.Error, Message = message, DateTime = DateTime.Now });
            logger.Error(message);
        }

        public static void Info(string message)
        {
            
            RunningLog.Add(new LogEntry { LogType = LogEntry.EntryType.Info, Message = message, DateTime = DateTime.Now });
            logger.Info(message);
        }

        public async static void SendLogEntries(DaldaLia.LoginResult loginResult, int acctId, int siteId)
        {
            // The reference is handed over rather than copied, and later entries go to the new
            // list.
            List<LogEntry> runningLogCopy = runningLog;
            runningLog = new List<LogEntry>();

            MainWindow.Client.SendStepLogs(loginResult, acctId, siteId, runningLogCopy);
        }

        public async static void SendLogEntries(int siteId)
        {
            List<LogEntry> runningLogCopy = runningLog;
            runningLog = new List<LogEntry>();

            MainWindow.Client.SendStepLogs(siteId, runningLogCopy);
        }
    }
}
