/*
 * Starts the program. Main hooks an AssemblyResolve handler that loads missing libraries from
 * embedded resources, then calls Main2, which configures log4net, moves the log files, prunes old
 * ones and runs the main window. The log4net and form calls sit in Main2, so the assemblies they
 * need are loaded only when Main2 runs, after the handler is in place. ConfigureLogger must run
 * before AdditionalLogConfig, because the file appenders have to exist before they can be moved.
 */
using System;
using System.Windows.Forms;
using log4net;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;
using NewServerParameters;

namespace SetNewServerParameters
{
    static class Program
    {
        private static ILog log;

        [DllImport("kernel32", SetLastError = true)]
        static extern bool AllocConsole();

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool AttachConsole(int dwProcessId);

        private static void ConfigureLogger()
        {

            // This is set before any configuration, so the log configuration can use the start
            // time.
            log4net.GlobalContext.Properties["StartTime"] = DateTime.Now.ToString("HH_mm_ss");

            string exeConfigFile = Application.ExecutablePath + ".config";

            // With no config file beside the executable, log4net is configured from the embedded
            // App.config, and a copy is written out for later starts.
            if (!File.Exists(exeConfigFile))
            {
                Assembly assembly = Assembly.GetExecutingAssembly();

                string resourceName = assembly.GetName().Name + ".App.config";

                using (Stream stream = assembly.GetManifestResourceStream(resourceName))
                {
                    log4net.Config.XmlConfigurator.Configure(stream);
                    // Configure has read the stream, so it is rewound before copying.
                    stream.Position = 0;
                    try
                    {
                        // CreateNew fails if the file already exists; any failure while writing is
                        // swallowed, and the embedded copy is simply used again on the next start.
                        using (FileStream fileStream = new FileStream(exeConfigFile, FileMode.CreateNew, FileAccess.Write))
                        {
                            byte[] bytes = new byte[stream.Length];
                            stream.Read(bytes, 0, bytes.Length);
                            fileStream.Write(bytes, 0, bytes.Length);
                        }
                    }
                    catch { }
                }
            }

            // DeclaringType here is Program.
            log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

            log.InfoFormat("**  SetNewServerParameters Version: {0}  **\n", Application.ProductVersion);
        }

        private static void AdditionalLogConfig()
        {
            LogExtensions logHelper = new LogExtensions();

            // Configures the log file location.
            logHelper.ConfigureLogFileLocation();

            // Deletes the old log files.
            logHelper.DeleteOldLogs(NewServerParameters.Properties.Settings.Default.DaysToKeepLogs);
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(String[] argss)
        {


            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
            {
                Assembly thisAssembly = Assembly.GetExecutingAssembly();
                // For a request named "log4net, Version=…", the resource looked up is "<this
                // assembly's name>.lib.log4net.dll".
                String resourceName = thisAssembly.GetName().Name + ".lib." + args.Name.Substring(0, args.Name.IndexOf(',')) + ".dll";
                Stream stream = thisAssembly.GetManifestResourceStream(resourceName);

                Assembly ass = null;
                if (stream != null)
                {
                    byte[] buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, (int)stream.Length);
                    stream.Dispose();
                    ass = Assembly.Load(buffer);
                }
                // Null lets the runtime go on with its usual load failure.
                return ass;
            };

            Main2();
        }


        [STAThread]
        static void Main2()
        {
            //Configure the log
            ConfigureLogger();

            //Additional configuration of the log (configuring log file locations 
            //and deleting old log files)
            AdditionalLogConfig();

            

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the main window closes.
            Application.Run(new MainWindow());
         }


    }


    
}
