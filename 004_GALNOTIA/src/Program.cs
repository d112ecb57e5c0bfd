//-------------------------------------------------------------------
// Class for all Application Start-Up code
//-------------------------------------------------------------------
using System;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Net;
using System.IO;
using System.Linq;
using Nevron.UI.WinForm.Controls;
using System.Collections.Generic;
using System.Management;
using System.Threading.Tasks;
using System.Drawing;
using JWT;
using Nevron;

namespace GALNOTIA
{
    /// <summary>
    /// Holds one entry of the version list that Updatecheck reads from the server; Updatecheck only
    /// uses the entry whose versionType is "mv", and takes its value as the minimum build version.
    /// </summary>
    public class versionRootobject
    {
        public string versionType { get; set; }
        public string value { get; set; }
    }
    /// <summary>
    /// Shape of the claims that IsadminTokenValid reads back out of the decoded admin token; exp
    /// and iat are seconds since the Unix epoch, as GenerateJWTAdminToken writes them.
    /// </summary>
    public class JWTRootobject
    {
        public string sub { get; set; }
        public int exp { get; set; }
        public int iat { get; set; }
    }

    static class Program
    {
        #region Private Members

        private static readonly ILog LoggerProgram = LogManager.GetLogger(typeof(Program));
        private static Mutex mutex = null;
        /// <summary>
        /// Shared admin token: GenerateJWTAdminToken fills it, Updatecheck sends it as the
        /// admin_token header, and IsadminTokenValid decodes it and replaces it when it has
        /// expired. It stays null if generation fails.
        /// </summary>
        public static string token = null;
        #endregion

        #region Methods

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                // Logging is set up first, so that every later step, including the exception
                // handlers, can write to the log.
                Logger.Setup();
                LoggerProgram.Debug("Program - Main - IN");

                LoggerProgram.Info("\n------------------------- Starting Application -------------------------" +
                                   "\nProduct Name : " + Application.ProductName +
                                   "\nProduct Version : " + Application.ProductVersion +
                                   "\nCompany Name : Example Brokerage Ltd" + "\n------------------------- Starting Application -------------------------");

                var license = new NLicense("NEVRON_LICENSE_KEY");
                NLicenseManager.Instance.SetLicense(license);
                NLicenseManager.Instance.LockLicense = true;

                // Removing each handler before adding it means it is attached only once, even if
                // this code runs again.
                Application.ThreadException -= ApplicationThreadException;
                Application.ThreadException += ApplicationThreadException;

                AppDomain.CurrentDomain.UnhandledException -= CurrentDomainOnUnhandledException;
                AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // The token must exist before Updatecheck, which puts it in its request header.
                GenerateJWTAdminToken();
                // Runs on a background task, so collecting hardware details does not hold up the
                // version check or the main form.
                GetSystemInfo();
                // Runs before Application.Run, so a required update is handled before any form
                // appears; Callupdate may end the process here.
                Updatecheck();
                // A first command-line argument, if there is one, goes to the frmMain constructor;
                // any further arguments are ignored.
                Application.Run(args.Length == 0 ? new frmMain() : new frmMain(args[0]));
                LoggerProgram.Debug("Program - Main - OUT");
            }
            catch (Exception ex)
            {
                // Only failures during start-up reach this catch; exceptions raised while forms
                // run go to the handlers attached above.
                LoggerProgram.Error(ex.ToString());
            }
        }
        public static void Updatecheck()
        {
            try
            {
                LoggerProgram.Debug("Program - Updatecheck - IN");

                // Forces TLS 1.2 for the version request.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                string url = string.Empty;
                string minimumversion = string.Empty;

                HttpWebRequest VersionRequest = (HttpWebRequest)WebRequest.Create(string.Concat("https://nd.tradeportal.example/tx3data/", "getversion"));
                VersionRequest.Timeout = 30000;
                // The header is null if GenerateJWTAdminToken failed.
                VersionRequest.Headers["admin_token"] = token;
                using (WebResponse VersionResponse = VersionRequest.GetResponse())
                {
                    using (Stream VersionDataStream = VersionResponse.GetResponseStream())
                    {
                        using (StreamReader VersionReader = new StreamReader(VersionDataStream))
                        {
                            var VersionSingleLine = "";
                            // Each response line must hold a complete JSON array. If several lines
                            // have a non-empty "mv" value, the last one wins.
                            while ((VersionSingleLine = VersionReader.ReadLine()) != null)
                            {
                                var VersionArray = JsonConvert.DeserializeObject<versionRootobject[]>(VersionSingleLine);

                                // First throws if a line has no "mv" entry; the catch below then
                                // logs it and start-up goes on without the version comparison.
                                var minimumbuildversion = VersionArray.First(x => x.versionType.Equals(@"mv"));
                                if (!string.IsNullOrEmpty(minimumbuildversion.value))
                                {
                                    minimumversion = minimumbuildversion.value;
                                }
                            }
                        }
                    }
                }

                Version currentBuildVersion = new Version(Application.ProductVersion);
                // If no non-empty "mv" value arrived, minimumversion is still empty, the Version
                // constructor throws, and the catch logs the error, so the app still starts.
                Version minimumBuildVersion = new Version(minimumversion);

                LoggerProgram?.Info($"CurrentVersion - {currentBuildVersion?.ToString()} Minimum Version - {minimumBuildVersion?.ToString()}");

                if (currentBuildVersion.CompareTo(minimumBuildVersion) < 0)
                {
                    Callupdate();
                }

                LoggerProgram.Debug("Program - Updatecheck - OUT");
            }
            catch (Exception ex)
            {
                LoggerProgram.Error(ex.ToString());
            }
        }
        public static void Callupdate()
        {
            try
            {
                LoggerProgram.Debug("Program - Callupdate - IN");

                if (LoggerProgram != null)
                    LoggerProgram.Info("Initiating Mandatory Update.");

                // Every answer to this prompt ends the process. Yes first starts the updater if it
                // is in the startup folder; No, or a missing updater, just exits.
                DialogResult dialogResult = MessageBox.Show(@"There is a Mandatory Update available. Click Yes to Install.", @"Critical Update Alert!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dialogResult == DialogResult.Yes)
                {
                    string F_sTX3updaterFilename = Path.Combine(Application.StartupPath, "TX3updater.exe");

                    if (File.Exists(F_sTX3updaterFilename) == true)
                    {
                        Process.Start(F_sTX3updaterFilename);
                        // Kill ends this process at once. The OUT log line and the catch below are
                        // not reached on these paths.
                        Process.GetCurrentProcess().Kill();
                    }
                    else
                    {
                        Process.GetCurrentProcess().Kill();
                    }
                }
                else if (dialogResult == DialogResult.No)
                {
                    Process.GetCurrentProcess().Kill();
                }

                LoggerProgram.Debug("Program - Callupdate - OUT");
            }
            catch (Exception ex)
            {
                LoggerProgram.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Handles exceptions on any thread that no code caught. The object is cast to Exception
        /// before it is reported.
        /// </summary>
        private static void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            try
            {
                if (LoggerProgram != null)
                {
                    LoggerProgram.Error(unhandledExceptionEventArgs.ExceptionObject.ToString());
                }

                ReportCrash((Exception)unhandledExceptionEventArgs.ExceptionObject);
            }
            catch (Exception ex)
            {
                LoggerProgram.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Handles exceptions thrown on the UI thread while forms run. Exceptions whose Source is
        /// mscorlib or the Nevron docking library are logged but not reported through ReportCrash.
        /// </summary>
        private static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                if (LoggerProgram != null)
                {
                    // Logs both the message and the full exception, before the filtering below
                    // decides whether to report it.
                    LoggerProgram.Error(e.Exception.Message, e.Exception);
                }

                if (!e.Exception.Source.Equals("mscorlib") && !e.Exception.Source.Equals("Nevron.UI.WinForm.Docking"))
                {
                    Console.WriteLine(e.Exception);

                    ReportCrash(e.Exception);
                }
            }
            catch (Exception ex)
            {
                LoggerProgram.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Logs the message, then sends message, source and stack trace through the main form's
        /// instance on a background task, so the handler returns without waiting for the upload.
        /// developerMessage is accepted but not used here.
        /// </summary>
        private static void ReportCrash(Exception exception, string developerMessage = "")
        {
            if (LoggerProgram != null)
            {
                LoggerProgram.Error(exception.Message);
            }

            Task.Run(() =>
            {

                try
                {
                    // Any failure here, including the main form not being ready yet, is caught
                    // inside the task and logged rather than thrown.
                    frmMain.GInstance.StaticDataInstance.PostLogData(exception.Message, exception.Source, exception.StackTrace);
                }
                catch (Exception ex)
                {
                    if (LoggerProgram != null)
                    {
                        LoggerProgram.Error("Task - ReportCrash - " + ex.ToString());
                    }
                }

            });
        }
        internal static void GenerateJWTAdminToken()
        {
            try
            {
                var centuryBegin = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // Claims use whole seconds since 1970-01-01 UTC. The token expires 30 minutes
                // (1800 seconds) after issue, so exp is about iat + 1800.
                var expiry = Math.Round((DateTime.UtcNow.AddMinutes(30) - centuryBegin).TotalSeconds);
                var issuedAt = Math.Round((DateTime.UtcNow - centuryBegin).TotalSeconds);

                var publicClaims = new Dictionary<string, object>
                {
                    { "sub", "admin" }, { "exp", expiry }, { "iat", issuedAt }
                };
                var additionaPublicClaims = new Dictionary<string, object>();
                // The extra-claims dictionary is empty, so publicClaims still holds only sub, exp
                // and iat.
                additionaPublicClaims.ToList().ForEach(x => { publicClaims.Add(x.Key, x.Value); });

                // The signing key comes from the JWTSecretKey app setting. IsadminTokenValid
                // decodes with the same setting, so the two must match.
                var secretkey = System.Configuration.ConfigurationManager.AppSettings["JWTSecretKey"];

                // Signs the claims with HMAC-SHA512. If anything in this method throws, the error
                // is logged and token keeps its previous value.
                token = JWT.JsonWebToken.Encode(publicClaims, secretkey, JwtHashAlgorithm.HS512);
            }
            catch (Exception ex)
            {
                if (LoggerProgram != null)
                {
                    LoggerProgram.Error(ex.ToString());
                }
            }
        }
        /// <summary>
        /// Callers get true on every path. The real effect is that token is regenerated when it has
        /// expired, or when decoding or verification fails.
        /// </summary>
        internal static bool IsadminTokenValid()
        {
            try
            {
                // Decode verifies the signature, and the JSON payload is mapped onto
                // JWTRootobject.
                var tokenValidity = JsonConvert.DeserializeObject<JWTRootobject>(JWT.JsonWebToken.Decode(token, System.Configuration.ConfigurationManager.AppSettings["JWTSecretKey"], true));

                var centuryBegin = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                var issuedAt = Math.Round((DateTime.UtcNow - centuryBegin).TotalSeconds);

                // This compares against the current time; the variable named issuedAt is "now",
                // not the token's iat.
                if (tokenValidity.exp < issuedAt)
                {
                    GenerateJWTAdminToken();
                }
                return true;

            }
            catch (Exception ex)
            {
                if (LoggerProgram != null)
                {
                    LoggerProgram.Error(ex.ToString());
                }
                // Regenerates after any decode failure, for example a null token left by a failed
                // first generation.
                GenerateJWTAdminToken();
                return true;
            }
        }

        private static void GetSystemInfo()
        {
            Task.Run(() =>
            {
                try
                {
                    LoggerProgram.Debug("GetSystemInfo - IN");

                    string OSName = string.Empty;
                    string OSArchitecture = string.Empty;
                    string ProcessorName = string.Empty;
                    string OSRam = string.Empty;

                    #region system wmi-----------------------------

                    // If the query returns several objects, the last one that has a Caption or
                    // OSArchitecture value sets the result.
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_OperatingSystem");

                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        if (queryObj["Caption"] != null)
                        {
                            OSName = queryObj["Caption"].ToString();
                        }
                        if (queryObj["OSArchitecture"] != null)
                        {
                            OSArchitecture = queryObj["OSArchitecture"].ToString();
                        }
                    }

                    // Reads the processor name of CPU 0 from the registry; the name stays empty if
                    // the key or value is missing.
                    Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Hardware\\Description\\System\\CentralProcessor\\0", Microsoft.Win32.RegistryKeyPermissionCheck.ReadSubTree);

                    if (rk != null && rk.GetValue("ProcessorNameString") != null)
                    {
                        ProcessorName = rk.GetValue("ProcessorNameString").ToString();
                    }

                    ManagementObjectSearcher searcherOne = new ManagementObjectSearcher("Select * From Win32_ComputerSystem");

                    foreach (ManagementObject queryObj in searcherOne.Get())
                    {
                        if (queryObj["TotalPhysicalMemory"] != null)
                        {
                            // Converts bytes to gigabytes, rounded to two places. For example,
                            // 17179869184 bytes divided by 1073741824 gives 16.
                            OSRam = Math.Round(Convert.ToDouble(queryObj["TotalPhysicalMemory"]) / (1024 * 1024 * 1024), 2).ToString();
                        }
                    }


                    LoggerProgram.Info("\n------------------------- Client's SystemInfo -------------------------" +
                           "\nOS Name: " + OSName +
                           "\nProcessor Name: " + ProcessorName +
                           "\nOS Architechture: " + OSArchitecture +
                           "\nRAM Usable: " + OSRam + "GB" +
                           "\n------------------------- Client's SystemInfo -------------------------");

                    #endregion

                    LoggerProgram.Debug("GetSystemInfo - OUT");
                }
                catch (Exception ex)
                {
                    // Errors are caught inside the task, so a failed system query only writes a
                    // log entry and does not affect start-up.
                    LoggerProgram.Error(ex.ToString());
                }
            });
        }
        #endregion
    }

    /// <summary>
    /// A Nevron command that draws itself. It attaches its own paint handler and then leaves the
    /// drawing to the command's renderer.
    /// </summary>
    public class mycommand : NCommand
    {
        //### ctor
        public mycommand()
        {
            // OwnPaint is set before the Paint handler is attached, so the control uses
            // OnCommandPaint to draw this command.
            this.OwnPaint = true;
            this.Paint += new DrawCommandEventHandler(OnCommandPaint);
        }
        //### event handlers  
        void OnCommandPaint(object sender, DrawCommandEventArgs e)
        {
            NCommand command = (NCommand)e.Command;
            NCommandRenderer renderer = command.Renderer as NCommandRenderer;
            Graphics G = e.Graphics;
            NCommandState state = command.VisualState;
            Rectangle clientRect = state.Bounds;
            clientRect.Width -= 1;
            clientRect.Height -= 1;

            CommandState CommandState = state.State;

            SolidBrush brush = renderer.Brush;
            NPen pen = renderer.Pen;

            if (CommandState == CommandState.Normal)
            {
                // In the Normal state, the menu background image is set to the marketEye resource
                // before drawing. Other states leave whatever image is already there.
                command.Properties.MenuOptions.BackgroundImageInfo.Image = GALNOTIA.Properties.Resources.marketEye;
            }

            // The renderer does the actual drawing, so the image set above applies to this paint.
            renderer.DrawCommand(command, G);
        }
    }
}
