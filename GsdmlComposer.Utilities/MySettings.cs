using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace GsdmlComposer.Utilities
{
    /// <summary>
    /// The user's application settings, kept in "settings.xml" in <see cref="AppDataDirectory"/>:
    /// read at the first use, written by <see cref="Save"/>.
    /// </summary>
    public static class MySettings
    {
        private static readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        static MySettings()
        {
            Load();
        }

        /// <summary>Per-user folder of the program (settings, dock layout, device library); created on demand.</summary>
        public static string AppDataDirectory
        {
            get
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GsdmlComposer");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        internal static string SettingsFile
        {
            get { return Path.Combine(AppDataDirectory, "settings.xml"); }
        }

        /// <summary>UI culture name: "en-US" or "de"; takes effect at the next start.</summary>
        public static string Language
        {
            get { return Get("Language", "en-US"); }
            set { Set("Language", value); }
        }

        public static bool LogToFile
        {
            get { return GetBool("LogToFile", false); }
        }

        public static bool LockDockLayout
        {
            get { return GetBool("LockDockLayout", false); }
            set { Set("LockDockLayout", value.ToString()); }
        }

        public static bool GSDMLFilenameWithTime
        {
            get { return GetBool("GSDMLFilenameWithTime", false); }
            set { Set("GSDMLFilenameWithTime", value.ToString()); }
        }

        /// <summary>True: the gateway type CANopen-PN/2 is preselected at start-up.</summary>
        public static bool GatewayTypePreselectPN2
        {
            get { return GetBool("GatewayTypePreselectPN2", false); }
            set { Set("GatewayTypePreselectPN2", value.ToString()); }
        }

        /// <summary>Root folder of the device library.</summary>
        public static string DefaultLibraryFilePath
        {
            get { return Get("DefaultLibraryFilePath", Path.Combine(AppDataDirectory, "DeviceLibrary")); }
        }

        /// <summary>Encoding name of written EDS/DCF files.</summary>
        public static string EdsEncoding
        {
            get { return Get("EdsEncoding", "iso-8859-1"); }
        }

        public static void Save()
        {
            var root = new XElement("settings");
            lock (_values)
            {
                foreach (var pair in _values)
                    root.Add(new XElement("setting", new XAttribute("name", pair.Key), pair.Value));
            }
            new XDocument(root).Save(SettingsFile);
        }

        internal static void Load()
        {
            lock (_values)
            {
                _values.Clear();
                if (!File.Exists(SettingsFile))
                    return;
                try
                {
                    foreach (var setting in XDocument.Load(SettingsFile).Root.Elements("setting"))
                        _values[(string)setting.Attribute("name")] = setting.Value;
                }
                catch (System.Xml.XmlException)
                {
                    // a damaged file gives the defaults; the next Save rewrites it
                    _values.Clear();
                }
            }
        }

        private static string Get(string name, string defaultValue)
        {
            lock (_values)
            {
                string value;
                return _values.TryGetValue(name, out value) ? value : defaultValue;
            }
        }

        private static bool GetBool(string name, bool defaultValue)
        {
            bool value;
            return bool.TryParse(Get(name, null), out value) ? value : defaultValue;
        }

        private static void Set(string name, string value)
        {
            lock (_values)
            {
                _values[name] = value;
            }
        }
    }
}
