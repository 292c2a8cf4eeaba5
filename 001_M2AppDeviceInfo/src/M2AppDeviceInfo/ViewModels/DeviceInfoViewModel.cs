using DeviceInfo;

namespace M2AppDeviceInfo.ViewModels
{
    /// <summary>
    /// View model of the main window. Each value is read from the one M2DeviceInfo when the window
    /// asks for it, so a value that cannot be read on this unit (PmicVersion on M3) is never read
    /// unless it is shown.
    /// </summary>
    public class DeviceInfoViewModel
    {
        //Device information the values are read from
        private readonly M2DeviceInfo deviceInfo = new M2DeviceInfo();

        /// <summary>
        /// Property to return whether the M3 library is present
        /// </summary>
        public bool M3_DllPresent
        {
            get { return deviceInfo.M3_DLL_Present; }
        }

        public string SerialNumber
        {
            get { return deviceInfo.SerialNumber; }
        }

        public string ModelNumber
        {
            get { return deviceInfo.ModelNumber; }
        }

        public string BiosFamily
        {
            get { return deviceInfo.BiosFamily; }
        }

        public string BiosVersion
        {
            get { return deviceInfo.BiosVersion; }
        }

        public string BoardRev
        {
            get { return deviceInfo.BoardRev; }
        }

        public string OriginalOsVersion
        {
            get { return deviceInfo.OriginalOsVersion; }
        }

        public string PatchOsVersion
        {
            get { return deviceInfo.PatchOsVersion; }
        }

        public string CellType
        {
            get { return deviceInfo.CellType; }
        }

        public string UbloxType
        {
            get { return deviceInfo.UbloxType; }
        }

        /// <summary>
        /// ULPMC version on M2, EC version on M3
        /// </summary>
        public string UlpmcVersion
        {
            get { return deviceInfo.UlpmcVersion; }
        }

        public string PmicVersion
        {
            get { return deviceInfo.PmicVersion; }
        }

        public string ExpansionId
        {
            get { return deviceInfo.ExpansionId; }
        }

        /// <summary>
        /// Raw expansion id for the window's visibility rules
        /// </summary>
        public uint ExpansionIdByte
        {
            get { return deviceInfo.ExpansionIdByte; }
        }

        public string RfidRegion
        {
            get { return deviceInfo.RfidRegion; }
        }

        /// <summary>
        /// Keyboard version, null when there is none
        /// </summary>
        public string KeyBoardVersion
        {
            get { return deviceInfo.GetKeyboardVersion; }
        }
    }
}
