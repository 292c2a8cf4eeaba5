namespace Teltarex.Hid
{
    /// <summary>
    /// Enumeration for reset type
    /// </summary>
    public enum ResetType
    {
        /// <summary>
        /// Reset to application mode
        /// </summary>
        ApplicationMode,

        /// <summary>
        /// Reset to bootloader mode
        /// </summary>
        BootloaderMode
    }
}
