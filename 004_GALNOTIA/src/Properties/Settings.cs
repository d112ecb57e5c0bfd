// The generated settings class of the program, written back from the settings the code reads and writes,
// with their defaults.
using System.Configuration;
using System.Drawing;

namespace GALNOTIA.Properties
{
    /// <summary>
    /// Each property maps a setting name to the indexer of ApplicationSettingsBase and casts the
    /// stored object back to its declared type. While no value has been saved, the
    /// DefaultSettingValue text is converted to that type, so "Red" yields Color.Red and "15"
    /// yields the int 15.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a thread-safe wrapper around the single instance, and Default
        /// always hands out this same wrapper.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FirstTime_Chart_Snap
        {
            get { return (string)this["FirstTime_Chart_Snap"]; }
            // Assigning only changes the in-memory value. Under ApplicationSettingsBase it is
            // written to the user's store only when Save is called.
            set { this["FirstTime_Chart_Snap"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Tipcount
        {
            // The cast assumes the stored value is an int, which holds while only this typed
            // setter writes the key.
            get { return (int)this["Tipcount"]; }
            set { this["Tipcount"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool AutoTips
        {
            get { return (bool)this["AutoTips"]; }
            set { this["AutoTips"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool UserRegister
        {
            get { return (bool)this["UserRegister"]; }
            set { this["UserRegister"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Symbol
        {
            get { return (string)this["Symbol"]; }
            set { this["Symbol"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Red")]
        public Color DownTickOutline
        {
            get { return (Color)this["DownTickOutline"]; }
            set { this["DownTickOutline"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Lime")]
        public Color UpTickOutline
        {
            get { return (Color)this["UpTickOutline"]; }
            set { this["UpTickOutline"] = value; }
        }

        #region News reader
        /// <summary>
        /// The News reader group reads and writes the same store as the settings above it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public double Splitter
        {
            get { return (double)this["Splitter"]; }
            set { this["Splitter"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("15")]
        public int Refresh
        {
            get { return (int)this["Refresh"]; }
            set { this["Refresh"] = value; }
        }

        /// <summary>
        /// Starts at 7 before any user change. Its unit is not fixed in this class.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("7")]
        public int History
        {
            get { return (int)this["History"]; }
            set { this["History"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ActiveFeeds
        {
            get { return (string)this["ActiveFeeds"]; }
            set { this["ActiveFeeds"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ErrorLog
        {
            get { return (string)this["ErrorLog"]; }
            set { this["ErrorLog"] = value; }
        }
        #endregion
    }
}
