/*
 * Switches a window's title bar between dark and light through the DWM window attribute API on
 * Windows 10 and later.
 */
using System;

using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Security.Policy;


using log4net;
using log4net.Config;


using System.Resources;



using System.Windows.Controls;

using System.Runtime.CompilerServices;



using System.Security;

using System.Collections.Concurrent;

namespace GALNOTIA
{
    class DarkTitleBarClass
    {
        const int DWMWA_USE_IMMERSIVE_DARK_MODE_BEFORE_20H1 = 19;
        const int DWMWA_USE_IMMERSIVE_DARK_MODE = 20;

        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd,
                                                        int attr,
                                                        ref int attrValue,
                                                        int attrSize);

        /// <summary>
        /// Builds from 17763 use attribute 19, and builds from 18985 use 20. Below 17763, or on any
        /// nonzero DWM result, the method returns false. For example, build 19041 passes both
        /// checks and sets attribute 20 to 1 when enabled.
        /// </summary>
        internal static bool UseImmersiveDarkMode(IntPtr handle, bool enabled)
        {
            if (IsWindows10OrGreater(17763))
            {
                var attribute = DWMWA_USE_IMMERSIVE_DARK_MODE_BEFORE_20H1;
                if (IsWindows10OrGreater(18985))
                {
                    attribute = DWMWA_USE_IMMERSIVE_DARK_MODE;
                }

                int useImmersiveDarkMode = enabled ? 1 : 0;
                return DwmSetWindowAttribute(handle, attribute, ref useImmersiveDarkMode, sizeof(int)) == 0;
            }

            return false;
        }

        /// <summary>
        /// The build is compared only together with a major version of 10 or higher, and the
        /// default of -1 accepts any build.
        /// </summary>
        private static bool IsWindows10OrGreater(int build = -1)
        {
            return Environment.OSVersion.Version.Major >= 10 &&
                Environment.OSVersion.Version.Build >= build;
        }
    }
}
