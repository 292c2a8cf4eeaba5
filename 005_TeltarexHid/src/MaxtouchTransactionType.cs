namespace Teltarex.Hid
{
    /// <summary>
    /// Enumeration to decribe transaction type for particular transactions
    /// </summary>
    internal enum MaxtouchTransactionType
    {
        /// <summary>
        /// Read transaction type
        /// </summary>
        Read,

        /// <summary>
        /// Read Proxy transaction type
        /// </summary>
        ReadProxy,

        /// <summary>
        /// Write transaction type
        /// </summary>
        Write,

        /// <summary>
        /// Write Proxy transaction type
        /// </summary>
        WriteProxy,

        /// <summary>
        /// Proxy transaction type
        /// </summary>
        Proxy,

        /// <summary>
        /// Write Packet transaction type
        /// </summary>
        WritePacket,

        /// <summary>
        /// Write packet confirmation type
        /// </summary>
        WritePacketConfirmation,

        /// <summary>
        /// Write reset transaction type
        /// </summary>
        WriteReset,

        /// <summary>
        /// Read confirmation transaction type
        /// </summary>
        ReadConfirmation,

        /// <summary>
        /// Write Confirmation transaction type
        /// </summary>
        WriteConfirmation,

        /// <summary>
        /// Proxy Confirmation transaction type
        /// </summary>
        ProxyConfirmation,

        /// <summary>
        /// Write reset confirmation transaction type
        /// </summary>
        WriteResetConfirmation,

       /// <summary>
        /// Messages transaction type
        /// </summary>
        Message,

        /// <summary>
        /// Start debug monitoring transaction type
        /// </summary>
        StartDebugMonitoring,

        /// <summary>
        /// Stop debug monitoring transaction type
        /// </summary>
        StopDebugMonitoring,

        /// <summary>
        ///  Start debug monitoring and generate completed event transaction type
        /// </summary>
        StartDebugMonitoringAndGenerateCompletedEvent,

        /// <summary>
        /// Stop debug monitoring and generate completed event transaction type
        /// </summary>
        StopDebugMonitoringAndGenerateCompletedEvent,

        /// <summary>
        /// Debug data transaction type
        /// </summary>
        DebugData,

        /// <summary>
        /// Find I2C Address transaction type
        /// </summary>
        FindI2CAddress,

        /// <summary>
        /// Find I2C address confirmation transaction type
        /// </summary>
        FindI2CAddressConfirmation,

        /// <summary>
        /// Response Config transaction type
        /// </summary>
        ResponseConfig,

        /// <summary>
        /// Syncronized debug proxy transaction type
        /// </summary>
        DebugSynchronizedProxy,

        /// <summary>
        /// Enable I2C transaction type
        /// </summary>
        EnableI2C,

        /// <summary>
        /// Enable I2C confirmation transaction type
        /// </summary>
        EnableI2CConfirmation,

        /// <summary>
        /// Enable messages transaction type
        /// </summary>
        EnableMessages,

        /// <summary>
        /// Enable messages confirmation transaction type
        /// </summary>
        EnableMessagesConfirmation,

        /// <summary>
        /// Read write failed slave nacked data write type
        /// </summary>
        ReadWriteFailedSlaveNakdDataWrite,

        /// <summary>
        /// Read write failed slave nacked address write type
        /// </summary>
        ReadWriteFailedSlaveNakdAddressWrite
    }
}
