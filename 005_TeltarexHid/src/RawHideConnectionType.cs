namespace Teltarex.Hid
{
    /// <summary>
    /// Enumeration for the type of connection to the device
    /// </summary>
    public enum RawHideConnectionType
    {
        /// <summary>
        /// No connection
        /// </summary>
        None,

        /// <summary>
        /// USB connection
        /// </summary>
        Usb,

        /// <summary>
        /// I2C connection
        /// </summary>
        HidI2C,

        /// <summary>
        /// Bridge connection
        /// </summary>
        Bridge,

        /// <summary>
        /// Bootloader connection
        /// </summary>
        Bootloader
    }
}
