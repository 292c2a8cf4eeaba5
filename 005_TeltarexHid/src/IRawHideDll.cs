using System;

namespace Teltarex.Hid
{
    /// <summary>
    /// Interface for RawHide
    /// </summary>
    public interface IRawHideDll
    {
        #region Events

        /// <summary>
        /// Event to describe the event when the Enable I2C method has completed
        /// </summary>
        event EventHandler<EnableI2CCompletedEventArgs> EnableI2CCompleted;

        /// <summary>
        /// Event to describe the event when the ScanForDevice method has completed
        /// </summary>
        event EventHandler<ScanForDeviceCompletedEventArgs> ScanForDeviceCompleted;

        /// <summary>
        /// Event to describe the event when the ScanForI2CAddress method has completed
        /// </summary>
        event EventHandler<ScanForI2CAddressCompletedEventArgs> ScanForI2CAddressCompleted;

        /// <summary>
        /// Event to describe the event when the ReadMemory method has completed
        /// </summary>
        event EventHandler<ReadMemoryCompletedEventArgs> ReadMemoryCompleted;

        /// <summary>
        /// Event to describe the event when the WriteMemory method has completed
        /// </summary>
        event EventHandler<WriteMemoryCompletedEventArgs> WriteMemoryCompleted;

        /// <summary>
        /// Event to describe the event when the WritePacket method has completed
        /// </summary>
        event EventHandler<WritePacketCompletedEventArgs> WritePacketCompleted;

        /// <summary>
        /// Event to describe the event when the WriteReset method has completed
        /// </summary>
        event EventHandler<WriteResetCompletedEventArgs> WriteResetCompleted;

        /// <summary>
        /// Event to describe the event when the EnableMessages method has completed
        /// </summary>
        event EventHandler<EnableMessagesCompletedEventArgs> EnableMessagesCompleted;

        /// <summary>
        /// Event to describe the event when the StartDebugMonitoring method has completed
        /// </summary>
        event EventHandler<StartDebugMonitoringCompletedEventArgs> StartDebugMonitoringCompleted;

        /// <summary>
        /// Event to describe the event when the StopDebugMonitoring method has completed
        /// </summary>
        event EventHandler<StopDebugMonitoringCompletedEventArgs> StopDebugMonitoringCompleted;

        /// <summary>
        /// Event to describe message received
        /// </summary>
        event EventHandler<MessageReceivedEventArgs> MessageReceived;

        /// <summary>
        /// Event to describe debug data received
        /// </summary>
        event EventHandler<DebugDataReceivedEventArgs> DebugDataReceived;

        /// <summary>
        /// Event to describe trace message received
        /// </summary>
        event EventHandler<TraceMessageReceivedEventArgs> TraceMessageReceived;

        /// <summary>
        /// Event to describe the device being detached from the host
        /// </summary>
        event EventHandler<EventArgs> DeviceDetached;

        #endregion

        #region Properties

        /// <summary>
        /// Property to return the device's vendor id
        /// </summary>
        int VendorId
        {
            // Vendor and product id are read only and describe the device found by ScanForDevice.
            get;
        }

        /// <summary>
        /// Property to return device's product id
        /// </summary>
        int ProductId
        {
            get;
        }

        /// <summary>
        /// Property to get or set the I2C address of the device
        /// </summary>
        int I2CAddress
        {
            // Setting the address does not itself raise a Completed event.
            get;
            set;
        }

        /// <summary>
        /// Property to get and set the I2C speed type
        /// </summary>
        I2CSpeedType I2CSpeed
        {
            // Setting the speed does not itself raise a Completed event.
            get;
            set;
        }

        /// <summary>
        /// Property to return the device pathname
        /// </summary>
        string DevicePathName
        {
            // The path name identifies the connected device and is read only.
            get;
        }

        /// <summary>
        /// Property to return the type of connection to the device
        /// </summary>
        RawHideConnectionType ConnectionType
        {
            // Reports how the device is reached; None means no device is connected.
            get;
        }

        /// <summary>
        /// Property to return the version of the RawHideDll
        /// </summary>
        string Version
        {
            // Version of this library, not of the device.
            get;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method to scan for a device
        /// </summary>
        /// <param name="requiredProductId">required product id</param>
        void ScanForDevice(int requiredProductId);

        /// <summary>
        /// Method to scan for an I2C address
        /// </summary>
        void ScanForI2CAddress();

        /// <summary>
        /// Method to write an enable I2C command
        /// </summary>
        void EnableI2C();

        /// <summary>
        /// Method to write a read command
        /// </summary>
        /// <param name="address">address</param>
        /// <param name="numberBytes">number of bytes to read</param>
        void ReadMemory(int address, int numberBytes);

        /// <summary>
        /// Method to write a write command
        /// </summary>
        /// <param name="address">address</param>
        /// <param name="data">data to write</param>
        void WriteMemory(int address, byte[] data);

        /// <summary>
        /// Method to write an reset command
        /// </summary>
        /// <param name="address">address to write to</param>
        /// <param name="resetType">reset type</param>
        void WriteReset(int address, ResetType resetType);

        /// <summary>
        /// Method to write an enable messages command
        /// </summary>
        /// <param name="address">address</param>
        /// <param name="numberBytes">data to write</param>
        /// <param name="readChecksum">read checksum flag</param>
        void EnableMessages(int address, int numberBytes, bool readChecksum);

        /// <summary>
        /// Method to write a packet
        /// </summary>
        /// <param name="data">data to write</param>
        void WritePacket(byte[] data);

        /// <summary>
        /// Method to write a start debug monitoring command
        /// </summary>
        /// <param name="enterProxy">enter proxy flag</param>
        void StartDebugMonitoring(bool enterProxy = true);

        /// <summary>
        /// Method to write a stop debug monitoring command
        /// </summary>
        /// <param name="enterProxy">enter proxy flag</param>
        void StopDebugMonitoring(bool enterProxy = true);

        #endregion
    }
}
