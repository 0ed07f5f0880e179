using MDCv2.Records;

namespace MDCv2.Modules
{
    /// <summary>
    /// Callback a module uses to report one changed register by address and value.
    /// </summary>
    public delegate void ChangedValueDelegate(ushort addr, ushort value);

    public interface IModule
    {
        /// <summary>
        /// Write-only so the host can attach its handler without reading it back.
        /// </summary>
        ChangedValueDelegate ChangedValue { set; }

        Pages Type { get; }

        bool Activate { get; set; }

        /// <summary>
        /// Receives count values starting at addr; values holds the block read.
        /// </summary>
        void UpdateValue(int addr, int count, int[] values);
    }
}
