using System;
using System.ComponentModel;
using System.Linq;

namespace MDCv2.Records
{
    /// <summary>
    /// Text tables the pages bind to their lookups; a register value is the index into its table.
    /// </summary>
    public static class Texts
    {
        public static readonly string[] ControllerModels = { "Unknown", "Controller 1", "Controller 2", "Controller 3" };

        public static readonly string[] DriverModels = { "Unknown", "Driver 1", "Driver 2", "Driver 3", "Driver 4" };

        public static readonly double[] DriverRatio = { 1, 10, 15, 20, 25 };

        public static readonly string[] Units = { "kgf.cm", "kgf.m", "N.m", "N.cm", "lbf.in", "ozf.in", "lbf.ft" };

        public static readonly string[] BaudRates = { "9600", "19200", "38400", "57600", "115200" };

        public static readonly string[] InputFunctions =
        {
            "Not used", "Start", "Stop", "Reverse", "Preset bit 0", "Preset bit 1", "Preset bit 2", "Preset bit 3",
            "Alarm reset", "Lock", "Screw count reset", "Model select", "Multi sequence start", "Auto customizing"
        };

        public static readonly string[] OutputFunctions =
        {
            "Not used", "Ready", "Running", "Fastening OK", "Fastening NG", "Alarm", "Torque up", "Preset bit 0",
            "Preset bit 1", "Preset bit 2", "Preset bit 3", "Screw count OK", "Screw count NG", "Model complete"
        };

        public static readonly string[] ModelInputFunctions = { "None", "Input 1", "Input 2", "Input 3", "Input 4", "Input 5", "Input 6", "Input 7", "Input 8" };

        public static readonly string[] ModelOutputFunctions = { "None", "Output 1", "Output 2", "Output 3", "Output 4", "Output 5", "Output 6", "Output 7", "Output 8" };

        public static readonly string[] MultiSequenceFunctions = Enum.GetNames(typeof(MsCommandTypes));

        public static readonly string[] ScrewSensorSignalTypes = { "Not used", "Fastening OK", "Screw sensor" };

        public static readonly string[] ScrewPortCountSignalTypes = { "Not used", "Rising edge", "Falling edge" };

        /// <summary>
        /// The [Description] text of an enum value, or its name when it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault();
            return attribute?.Description ?? value.ToString();
        }

        /// <summary>
        /// The enum value whose [Description] text (or name) is the given text; the default value
        /// when none matches.
        /// </summary>
        public static T GetEnumFromDescription<T>(this string text) where T : Enum
        {
            return Enum.GetValues(typeof(T)).Cast<T>().FirstOrDefault(x => x.GetDescription() == text || x.ToString() == text);
        }
    }
}
