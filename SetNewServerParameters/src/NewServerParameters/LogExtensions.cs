using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using log4net.Appender;

namespace NewServerParameters
{
    public class LogExtensions
    {
        public LogExtensions()
        {
            this.LogFolder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                Application.CompanyName,
                Application.ProductName,
                "Logs");
        }

        /// <summary>The program's log folder, under the user's local application data by company and product.</summary>
        public string LogFolder { get; private set; }

        /// <summary>Puts the log file of each configured file appender into the log folder.</summary>
        public void ConfigureLogFileLocation()
        {
            Directory.CreateDirectory(this.LogFolder);
            foreach (FileAppender appender in LogManager.GetRepository(Assembly.GetExecutingAssembly()).GetAppenders().OfType<FileAppender>())
            {
                appender.File = Path.Combine(this.LogFolder, Path.GetFileName(appender.File));
                appender.ActivateOptions();
            }
        }

        /// <summary>Deletes the log files in the log folder older than the given number of days.</summary>
        public void DeleteOldLogs(int days)
        {
            DateTime oldest = DateTime.Now.AddDays(-days);
            foreach (FileInfo file in new DirectoryInfo(this.LogFolder).GetFiles("*.log").Where(f => f.LastWriteTime < oldest))
            {
                file.Delete();
            }
        }
    }
}
