using System;
using System.IO;
using System.Linq;

namespace MDCv2
{
    /// <summary>
    /// The user's connection and graph auto-save settings, kept as Name=Value lines in a file in
    /// the user's application data folder. Loaded on first use, written by SaveSettings.
    /// </summary>
    public static class UserSetting
    {
        private static readonly string FilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MDCv2", "UserSetting.ini");

        /// <summary>
        /// True for Ethernet, false for Serial.
        /// </summary>
        public static bool Mode { get; set; }
        public static string BaudRate { get; set; } = "115200";
        public static byte SerialId { get; set; } = 1;
        public static string Ip { get; set; } = "192.168.1.100";
        public static uint Port { get; set; } = 5000;
        public static bool IsAutoSave { get; set; }
        public static string AutoSavePath { get; set; } = "";

        static UserSetting()
        {
            if (!File.Exists(FilePath)) return;
            foreach (var line in File.ReadAllLines(FilePath))
            {
                var pair = line.Split(new[] { '=' }, 2);
                var property = typeof(UserSetting).GetProperty(pair[0]);
                if (pair.Length != 2 || property == null) continue;
                try
                {
                    property.SetValue(null, Convert.ChangeType(pair[1], property.PropertyType));
                }
                catch (FormatException)
                {
                    // A malformed line keeps the default.
                }
            }
        }

        public static void SaveSettings()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllLines(FilePath, typeof(UserSetting).GetProperties().Select(x => $"{x.Name}={x.GetValue(null)}"));
        }
    }
}
