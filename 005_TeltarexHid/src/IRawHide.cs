namespace Teltarex.Hid
{
    /// <summary>
    /// Internal counterpart of IRawHideDll with the same events and operations, less Version and
    /// plus Dispose.
    /// </summary>
    internal interface IRawHide
    {
        /// <summary>
        /// Each operation below reports its result only through its matching Completed event, not a
        /// return value.
        /// </summary>
        event System.EventHandler<EnableI2CCompletedEventArgs> EnableI2CCompleted;
        event System.EventHandler<ScanForDeviceCompletedEventArgs> ScanForDeviceCompleted;
        event System.EventHandler<ScanForI2CAddressCompletedEventArgs> ScanForI2CAddressCompleted;
        event System.EventHandler<ReadMemoryCompletedEventArgs> ReadMemoryCompleted;
        event System.EventHandler<WriteMemoryCompletedEventArgs> WriteMemoryCompleted;
        event System.EventHandler<WritePacketCompletedEventArgs> WritePacketCompleted;
        event System.EventHandler<WriteResetCompletedEventArgs> WriteResetCompleted;
        event System.EventHandler<EnableMessagesCompletedEventArgs> EnableMessagesCompleted;
        event System.EventHandler<StartDebugMonitoringCompletedEventArgs> StartDebugMonitoringCompleted;
        event System.EventHandler<StopDebugMonitoringCompletedEventArgs> StopDebugMonitoringCompleted;
        /// <summary>
        /// Uses plain EventArgs because a detach carries no data.
        /// </summary>
        event System.EventHandler<System.EventArgs> DeviceDetached;
        /// <summary>
        /// Message, trace and debug data events are unsolicited and can be raised without a
        /// matching request.
        /// </summary>
        event System.EventHandler<MessageReceivedEventArgs> MessageReceived;
        event System.EventHandler<TraceMessageReceivedEventArgs> TraceMessageReceived;
        event System.EventHandler<DebugDataReceivedEventArgs> DebugDataReceived;

        #region Properties

        /// <summary>
        /// Property to return the device pathname
        /// </summary>
        string DevicePathName
        {
            get;
        }

        /// <summary>
        /// Property to return the type of connection to the device
        /// </summary>
        RawHideConnectionType ConnectionType
        {
            get;
        }

        /// <summary>
        /// Property to return the device's vendor id
        /// </summary>
        int VendorId
        {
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
            // Settable so the I2C address found by ScanForI2CAddress can be applied.
            get;
            set;
        }

        /// <summary>
        /// Property to get and set the I2C speed type
        /// </summary>
        I2CSpeedType I2CSpeed
        {
            // Settable to choose one of the four bus speeds in I2CSpeedType.
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Method to release the resources held
        /// </summary>
        void Dispose();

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
        /// Method to write a packet to the device
        /// </summary>
        /// <param name="data">data</param>
        void WritePacket(byte[] data);

        /// <summary>
        /// Method to request a read from a memory location
        /// </summary>
        /// <param name="address">address to read from</param>
        /// <param name="numberBytes">Number of bytes to read</param> 
        void ReadMemory(int address, int numberBytes);

        /// <summary>
        /// Method to write to a memory location
        /// </summary>
        /// <param name="address">memory location to write to</param>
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
        /// Method to write a start debug monitoring command
        /// </summary>
        /// <param name="enterProxy">enter proxy flag</param>
        void StartDebugMonitoring(bool enterProxy = true);

        /// <summary>
        /// Method to write a stop debug monitoring command
        /// </summary>
        /// <param name="enterProxy">enter proxy flag</param>
        void StopDebugMonitoring(bool enterProxy = true);

        /// <summary>
        /// Method to write an enable I2C command
        /// </summary>
        void EnableI2C();
    }
}
