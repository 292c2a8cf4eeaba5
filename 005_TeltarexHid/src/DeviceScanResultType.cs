namespace Teltarex.Hid
{
    /// <summary>
    /// Enumeration to describe the device scan result
    /// </summary>
    public enum DeviceScanResultType
    {
        /// <summary>
        /// Device has not been found
        /// </summary>
        DeviceNotFound,

        /// <summary>
        /// Device has been found in the application space
        /// </summary>
        DeviceFound,

        /// <summary>
        /// Device has been found, but is in the bootloader space
        /// </summary>
        BootloaderFound,

        /// <summary>
        /// Device has been found, but is in bridge mode
        /// </summary>
        BridgeFound
    }
}
