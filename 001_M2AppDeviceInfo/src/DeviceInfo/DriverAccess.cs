using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace DeviceInfo
{
    /// <summary>
    /// Reads the board id, expansion id and keyboard version from the unit's drivers: each driver's
    /// device is opened, asked with DeviceIoControl and closed again.
    /// </summary>
    public class DriverAccess
    {
        //Device names of the drivers
        private const string BoardIdDeviceName = @"\\.\M2BoardId";
        private const string ExpansionIdDeviceName = @"\\.\M2ExpansionId";
        private const string KeyboardDeviceName = @"\\.\M2Keyboard";

        //Control codes, CTL_CODE(FILE_DEVICE_UNKNOWN, 0x800 + n, METHOD_BUFFERED, FILE_ANY_ACCESS)
        private const uint IoctlGetBoardId = 0x00222000;
        private const uint IoctlGetExpansionId = 0x00222004;
        private const uint IoctlGetKeyboardVersion = 0x00222008;

        //CreateFile arguments
        private const uint GenericRead = 0x80000000;
        private const uint GenericWrite = 0x40000000;
        private const uint FileShareReadWrite = 0x00000003;
        private const uint OpenExisting = 3;

        //Value returned when no id was read
        private const uint NoId = uint.MaxValue;

        //Handles of the open drivers
        private SafeFileHandle boardIdDriver;
        private SafeFileHandle expansionIdDriver;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern SafeFileHandle CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode,
            IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool DeviceIoControl(SafeFileHandle hDevice, uint dwIoControlCode, IntPtr lpInBuffer,
            uint nInBufferSize, byte[] lpOutBuffer, uint nOutBufferSize, out uint lpBytesReturned, IntPtr lpOverlapped);

        /// <summary>
        /// Method to open the board id driver
        /// </summary>
        /// <returns>false when the driver can't be opened</returns>
        public bool OpenBoardIdDriver()
        {
            boardIdDriver = OpenDriver(BoardIdDeviceName);
            return boardIdDriver != null;
        }

        /// <summary>
        /// Method to open the expansion id driver
        /// </summary>
        /// <returns>false when the driver can't be opened</returns>
        public bool OpenExpandIdDriver()
        {
            expansionIdDriver = OpenDriver(ExpansionIdDeviceName);
            return expansionIdDriver != null;
        }

        /// <summary>
        /// Method to read the M3 board revision from the open board id driver
        /// </summary>
        /// <returns>board id, uint.MaxValue when none was read</returns>
        public uint GetMesa3BoardRev()
        {
            return ReadId(boardIdDriver, IoctlGetBoardId);
        }

        /// <summary>
        /// Method to read the expansion id from the open expansion id driver
        /// </summary>
        /// <returns>expansion id, uint.MaxValue when none was read</returns>
        public uint GetExpansionID()
        {
            return ReadId(expansionIdDriver, IoctlGetExpansionId);
        }

        /// <summary>
        /// Method to close the drivers opened by this object
        /// </summary>
        public void CloseDrivers()
        {
            if (boardIdDriver != null)
            {
                boardIdDriver.Dispose();
                boardIdDriver = null;
            }
            if (expansionIdDriver != null)
            {
                expansionIdDriver.Dispose();
                expansionIdDriver = null;
            }
        }

        /// <summary>
        /// Method to read the keyboard version, as major.minor
        /// </summary>
        /// <returns>version, null when there is no keyboard version</returns>
        public string GetKeyboardVersion()
        {
            SafeFileHandle keyboardDriver = OpenDriver(KeyboardDeviceName);
            if (keyboardDriver == null)
            {
                return null;
            }

            byte[] version = new byte[2];
            bool read = Query(keyboardDriver, IoctlGetKeyboardVersion, version);
            keyboardDriver.Dispose();
            if (!read)
            {
                return null;
            }
            return version[0].ToString() + "." + version[1].ToString("D2");
        }

        /// <summary>
        /// Method to open a driver's device
        /// </summary>
        /// <param name="deviceName">device name</param>
        /// <returns>handle, null when the driver can't be opened</returns>
        private static SafeFileHandle OpenDriver(string deviceName)
        {
            SafeFileHandle handle;
            try
            {
                handle = CreateFile(deviceName, GenericRead | GenericWrite, FileShareReadWrite, IntPtr.Zero, OpenExisting, 0, IntPtr.Zero);
            }
            catch (TypeLoadException)
            {
                //a system without the Windows driver interface (no CreateFile to load) has none of the drivers
                return null;
            }
            if (handle.IsInvalid)
            {
                handle.Dispose();
                return null;
            }
            return handle;
        }

        /// <summary>
        /// Method to read an id of up to four bytes, low byte first
        /// </summary>
        /// <param name="driver">open driver, or null</param>
        /// <param name="controlCode">control code</param>
        /// <returns>id, uint.MaxValue when none was read</returns>
        private static uint ReadId(SafeFileHandle driver, uint controlCode)
        {
            byte[] id = new byte[4];
            if (driver == null || !Query(driver, controlCode, id))
            {
                return NoId;
            }
            return BitConverter.ToUInt32(id, 0);
        }

        /// <summary>
        /// Method to ask a driver for a value
        /// </summary>
        /// <returns>true when the driver answered with at least one byte</returns>
        private static bool Query(SafeFileHandle driver, uint controlCode, byte[] output)
        {
            uint bytesReturned;
            return DeviceIoControl(driver, controlCode, IntPtr.Zero, 0, output, (uint)output.Length, out bytesReturned, IntPtr.Zero)
                && bytesReturned > 0;
        }
    }
}
