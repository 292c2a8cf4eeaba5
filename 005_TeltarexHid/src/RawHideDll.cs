/*
 * Public calls pass through Run, which refuses them until ScanForDevice has connected a device,
 * builds request bytes and hands them to Exchange, either directly or through Write, which splits
 * long data. Exchange writes the report, then blocks on answerReceived until the reading thread
 * started by Connect stores the answer in pendingTransaction. Exchange then turns the answer's
 * status byte into the result carried by the Completed event. The reading thread and the
 * device-change handler share the device fields. A detach found by OnDeviceChange closes the
 * device, so later calls fail with an error until the next ScanForDevice.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using GenericHid;

namespace Teltarex.Hid
{
    /// <summary>
    /// Talks to a maXTouch controller over HID. Each call sends its request and waits for the answer, keeping the
    /// request as a MaxtouchTransaction until then, and raises its Completed event from the answer before it
    /// returns. Messages and debug data that the device sends unasked are read on a thread of their own and raised
    /// from there; that thread also delivers the answers, so a call made from those handlers gets no answer and
    /// raises its event with a TimeoutException.
    /// </summary>
    public class RawHideDll : IRawHideDll, IRawHide, IDisposable
    {
        //Vendor id of the devices, and the product ids of the bootloader and of the bridge
        private const int MaxtouchVendorId = 0x03EB;
        /// <summary>
        /// Product ids other than the one asked for in ScanForDevice that are still accepted; the
        /// scan connects to these instead of the requested device when it meets them first.
        /// </summary>
        private const int BootloaderProductId = 0x211D;
        private const int BridgeProductId = 0x6123;

        //Report length without the leading report id, and the longest read and write one report carries
        private const int ReportLength = 64;
        /// <summary>
        /// An answer's data starts at byte 3 of the 64, so 60 bytes fit: 3 + 60 = 63 ≤ 64.
        /// </summary>
        private const int MaxReadLength = 60;
        /// <summary>
        /// A write request has a five-byte header (command, written count, read count, address low,
        /// address high), so 5 + 59 = 64 fills one report.
        /// </summary>
        private const int MaxWriteLength = 59;

        //Commands and answers (byte 0 of a report)
        private const byte ReadWriteCommand = 0x51;
        private const byte EnableMessagesCommand = 0x88;
        private const byte MessageReport = 0xFA;
        private const byte ScanI2CCommand = 0xE0;
        private const byte EnableI2CCommand = 0x80;
        private const byte StartDebugCommand = 0xD0;
        private const byte StopDebugCommand = 0xD1;
        private const byte DebugDataReport = 0xDA;

        //Status of an answer
        private const byte StatusDone = 0x00;
        /// <summary>
        /// Either NAK status makes Exchange rename the transaction's type to the matching failure,
        /// in addition to clearing OperationSucceeded.
        /// </summary>
        private const byte StatusNakAddressWrite = 0x04;
        private const byte StatusNakDataWrite = 0x05;

        //Byte written to reset into application or bootloader mode
        private const byte ResetApplicationMode = 0x01;
        private const byte ResetBootloaderMode = 0xA5;

        //Milliseconds to wait for an answer, and for each read of the reading thread
        private const int AnswerTimeout = 2000;
        /// <summary>
        /// Short reads let the reading loop come round again instead of blocking for long inside
        /// one read.
        /// </summary>
        private const int ReadTimeout = 100;

        //Window that receives the device changes
        private readonly MessageOnlyWindow messageOnlyWindow = new MessageOnlyWindow();

        //One request at a time waits for its answer
        private readonly object transactionLock = new object();
        /// <summary>
        /// Reset by Exchange before each write, so a Set left over from an earlier answer cannot
        /// release the next wait early.
        /// </summary>
        private readonly AutoResetEvent answerReceived = new AutoResetEvent(false);
        /// <summary>
        /// Volatile because it is written by the calling thread and read by the reading thread;
        /// null means no request is waiting and stray answers are dropped.
        /// </summary>
        private volatile MaxtouchTransaction pendingTransaction;

        //Connected device
        private HidDevice device;
        private int vendorId;
        private int productId;
        private string devicePathName;
        private RawHideConnectionType connectionType;

        /// <summary>
        /// Class constructor
        /// </summary>
        public RawHideDll()
        {
            // Subscribed before the handle is read, so the window exists with its handler already
            // attached.
            messageOnlyWindow.DeviceChange += OnDeviceChange;
            //reading the handle creates the window, which makes itself message-only
            IntPtr windowHandle = messageOnlyWindow.Handle;
        }

        #region Events

        public event EventHandler<EnableI2CCompletedEventArgs> EnableI2CCompleted;
        public event EventHandler<ScanForDeviceCompletedEventArgs> ScanForDeviceCompleted;
        public event EventHandler<ScanForI2CAddressCompletedEventArgs> ScanForI2CAddressCompleted;
        public event EventHandler<ReadMemoryCompletedEventArgs> ReadMemoryCompleted;
        public event EventHandler<WriteMemoryCompletedEventArgs> WriteMemoryCompleted;
        public event EventHandler<WritePacketCompletedEventArgs> WritePacketCompleted;
        public event EventHandler<WriteResetCompletedEventArgs> WriteResetCompleted;
        public event EventHandler<EnableMessagesCompletedEventArgs> EnableMessagesCompleted;
        public event EventHandler<StartDebugMonitoringCompletedEventArgs> StartDebugMonitoringCompleted;
        public event EventHandler<StopDebugMonitoringCompletedEventArgs> StopDebugMonitoringCompleted;
        public event EventHandler<MessageReceivedEventArgs> MessageReceived;
        public event EventHandler<DebugDataReceivedEventArgs> DebugDataReceived;
        public event EventHandler<TraceMessageReceivedEventArgs> TraceMessageReceived;
        public event EventHandler<EventArgs> DeviceDetached;

        #endregion

        #region Properties

        public int VendorId
        {
            get { return vendorId; }
        }

        public int ProductId
        {
            get { return productId; }
        }

        public int I2CAddress { get; set; }

        public I2CSpeedType I2CSpeed { get; set; }

        public string DevicePathName
        {
            get { return devicePathName; }
        }

        public RawHideConnectionType ConnectionType
        {
            get { return connectionType; }
        }

        public string Version
        {
            // The version of the assembly holding this class, not of the connected device.
            get { return typeof(RawHideDll).Assembly.GetName().Version.ToString(); }
        }

        #endregion

        #region Methods

        public void ScanForDevice(int requiredProductId)
        {
            // Any earlier device is closed first, so a scan that finds nothing leaves no device
            // connected and every later call fails until a device is found.
            CloseDevice();
            ScanForDeviceCompletedEventArgs args;
            try
            {
                DeviceScanResultType result = DeviceScanResultType.DeviceNotFound;
                foreach (string path in HidDevice.GetDevicePaths())
                {
                    HidDevice candidate = new HidDevice(path);
                    RawHideConnectionType type = RawHideConnectionType.None;
                    // Each path is checked in turn and the first maXTouch match of any of the
                    // three kinds wins; within one candidate the requested product id is tested
                    // first, so asking for the bootloader or bridge id reports DeviceFound.
                    if (candidate.VendorId == MaxtouchVendorId && candidate.ProductId == requiredProductId)
                    {
                        //an I2C HID device has no USB vendor id in its path
                        result = DeviceScanResultType.DeviceFound;
                        type = path.IndexOf("vid_", StringComparison.OrdinalIgnoreCase) < 0 ? RawHideConnectionType.HidI2C : RawHideConnectionType.Usb;
                    }
                    else if (candidate.VendorId == MaxtouchVendorId && candidate.ProductId == BootloaderProductId)
                    {
                        result = DeviceScanResultType.BootloaderFound;
                        type = RawHideConnectionType.Bootloader;
                    }
                    else if (candidate.VendorId == MaxtouchVendorId && candidate.ProductId == BridgeProductId)
                    {
                        result = DeviceScanResultType.BridgeFound;
                        type = RawHideConnectionType.Bridge;
                    }

                    if (type == RawHideConnectionType.None)
                    {
                        // Candidates that match nothing are disposed at once; only the connected
                        // one is kept.
                        candidate.Dispose();
                    }
                    else
                    {
                        Connect(candidate, type);
                        break;
                    }
                }
                args = new ScanForDeviceCompletedEventArgs(result);
            }
            catch (IOException e)
            {
                // An IOException while listing or opening paths yields the event with that error;
                // result is lost, and a candidate connected before the throw stays connected.
                args = new ScanForDeviceCompletedEventArgs(e);
            }
            Raise(ScanForDeviceCompleted, args);
        }

        public void ScanForI2CAddress()
        {
            Run(ScanForI2CAddressCompleted, () =>
            {
                byte[] answer = Exchange(new MaxtouchTransaction { TransactionType = MaxtouchTransactionType.FindI2CAddress }, ScanI2CCommand);
                // Byte 1 of the answer is the count of addresses, which follow from byte 2; an
                // answer 0xE0, 2, 0x4A, 0x4B gives { 0x4A, 0x4B }.
                return new ScanForI2CAddressCompletedEventArgs(answer.Skip(2).Take(answer[1]).Select(address => (int)address).ToArray());
            }, e => new ScanForI2CAddressCompletedEventArgs(e));
        }

        public void EnableI2C()
        {
            Run(EnableI2CCompleted, () =>
            {
                var transaction = new MaxtouchTransaction { TransactionType = MaxtouchTransactionType.EnableI2C, I2CAddress = (byte)I2CAddress };
                // Only the low byte of I2CAddress is sent, followed by the speed's enum value as a
                // byte.
                Exchange(transaction, EnableI2CCommand, transaction.I2CAddress, (byte)I2CSpeed);
                return new EnableI2CCompletedEventArgs(transaction.OperationSucceeded);
            }, e => new EnableI2CCompletedEventArgs(e));
        }

        public void ReadMemory(int address, int numberBytes)
        {
            Run(ReadMemoryCompleted, () =>
            {
                byte[] data = new byte[numberBytes];
                bool succeeded = true;
                // Reads go in pieces of at most 60 bytes and stop after the first failing piece;
                // 150 bytes read as 60 at address, 60 at address+60 and 30 at address+120. With
                // zero bytes no request is sent and success is reported with empty data.
                for (int offset = 0; offset < numberBytes && succeeded; offset += MaxReadLength)
                {
                    var transaction = new MaxtouchTransaction
                    {
                        TransactionType = MaxtouchTransactionType.Read,
                        Address = address + offset,
                        NumberBytesToRead = Math.Min(MaxReadLength, numberBytes - offset)
                    };
                    // The 2 is the count of address bytes written, followed by the count to read,
                    // then the address low byte first: 0x1234 is sent as 0x34, 0x12.
                    byte[] answer = Exchange(transaction, ReadWriteCommand, 2, (byte)transaction.NumberBytesToRead,
                        (byte)transaction.Address, (byte)(transaction.Address >> 8));
                    succeeded = transaction.OperationSucceeded;
                    if (succeeded)
                    {
                        // Data bytes start at index 3 of the answer; after a failed piece the rest
                        // of data stays zero.
                        Array.Copy(answer, 3, data, offset, transaction.NumberBytesToRead);
                    }
                }
                var args = new ReadMemoryCompletedEventArgs { Address = address, OperationSucceeded = succeeded };
                args.SetData(data);
                return args;
            }, e => new ReadMemoryCompletedEventArgs(e));
        }

        public void WriteMemory(int address, byte[] data)
        {
            Run(WriteMemoryCompleted, () => new WriteMemoryCompletedEventArgs
            {
                Address = address,
                OperationSucceeded = Write(MaxtouchTransactionType.Write, address, data)
            }, e => new WriteMemoryCompletedEventArgs(e));
        }

        public void WriteReset(int address, ResetType resetType)
        {
            // Any reset type other than BootloaderMode writes the application-mode byte.
            byte resetValue = resetType == ResetType.BootloaderMode ? ResetBootloaderMode : ResetApplicationMode;
            Run(WriteResetCompleted, () => new WriteResetCompletedEventArgs
            {
                Address = address,
                OperationSucceeded = Write(MaxtouchTransactionType.WriteReset, address, new[] { resetValue })
            }, e => new WriteResetCompletedEventArgs(e));
        }

        public void EnableMessages(int address, int numberBytes, bool readChecksum)
        {
            Run(EnableMessagesCompleted, () =>
            {
                var transaction = new MaxtouchTransaction { TransactionType = MaxtouchTransactionType.EnableMessages, Address = address, NumberBytesToRead = numberBytes };
                // Address goes low byte first; only the low byte of numberBytes is sent, and
                // readChecksum becomes 1 or 0.
                Exchange(transaction, EnableMessagesCommand, (byte)address, (byte)(address >> 8), (byte)numberBytes, (byte)(readChecksum ? 1 : 0));
                return new EnableMessagesCompletedEventArgs(transaction.OperationSucceeded);
            }, e => new EnableMessagesCompletedEventArgs(e));
        }

        public void WritePacket(byte[] data)
        {
            Run(WritePacketCompleted, () =>
            {
                var transaction = new MaxtouchTransaction { TransactionType = MaxtouchTransactionType.WritePacket };
                // Success is reported whenever an answer arrives, since the status byte is not
                // checked here; the caller gets the whole 64-byte answer to judge.
                var args = new WritePacketCompletedEventArgs { OperationSucceeded = true };
                // The packet goes out as given after the report id, with no command byte added.
                args.SetData(Exchange(transaction, data));
                return args;
            }, e => new WritePacketCompletedEventArgs(e));
        }

        public void StartDebugMonitoring(bool enterProxy = true)
        {
            Run(StartDebugMonitoringCompleted, () =>
            {
                var transaction = new MaxtouchTransaction { TransactionType = MaxtouchTransactionType.StartDebugMonitoring };
                // The flag goes to the device as 1 or 0 in the byte after the command.
                Exchange(transaction, StartDebugCommand, (byte)(enterProxy ? 1 : 0));
                return new StartDebugMonitoringCompletedEventArgs(transaction.OperationSucceeded);
            }, e => new StartDebugMonitoringCompletedEventArgs(e));
        }

        public void StopDebugMonitoring(bool enterProxy = true)
        {
            Run(StopDebugMonitoringCompleted, () =>
            {
                var transaction = new MaxtouchTransaction { TransactionType = MaxtouchTransactionType.StopDebugMonitoring };
                Exchange(transaction, StopDebugCommand, (byte)(enterProxy ? 1 : 0));
                return new StopDebugMonitoringCompletedEventArgs(transaction.OperationSucceeded);
            }, e => new StopDebugMonitoringCompletedEventArgs(e));
        }

        public void Dispose()
        {
            // The device is closed before the window, so its reading thread stops with it.
            CloseDevice();
            messageOnlyWindow.Dispose();
        }

        #endregion

        /// <summary>
        /// Method to run a call on the connected device and raise its Completed event; with no device, or when
        /// the device fails or does not answer, the event carries the error
        /// </summary>
        private void Run<T>(EventHandler<T> handler, Func<T> call, Func<Exception, T> error) where T : EventArgs
        {
            T args;
            try
            {
                // Checked inside the try so the missing device reaches the handler as an error
                // event rather than an exception.
                if (device == null)
                {
                    throw new InvalidOperationException("No device is connected. Call ScanForDevice first.");
                }
                args = call();
            }
            catch (Exception e) when (e is InvalidOperationException || e is IOException || e is TimeoutException)
            {
                args = error(e);
            }
            Raise(handler, args);
        }

        private void Raise<T>(EventHandler<T> handler, T args) where T : EventArgs
        {
            // With no subscribers the result is dropped silently.
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// Method to write data at an address, split over as many reports as it needs
        /// </summary>
        /// <returns>true when every report was written</returns>
        private bool Write(MaxtouchTransactionType type, int address, byte[] data)
        {
            bool succeeded = true;
            // Empty data sends nothing and returns true; 130 bytes go as 59, 59 and 12 at address,
            // address+59 and address+118, stopping at the first failure.
            for (int offset = 0; offset < data.Length && succeeded; offset += MaxWriteLength)
            {
                byte[] chunk = data.Skip(offset).Take(MaxWriteLength).ToArray();
                var transaction = new MaxtouchTransaction { TransactionType = type, Address = address + offset };
                transaction.SetBuffer(chunk);
                // Byte 1 counts the two address bytes plus the chunk (61 for a full chunk), and
                // byte 2 asks for nothing to be read back.
                byte[] request = new byte[] { ReadWriteCommand, (byte)(2 + chunk.Length), 0, (byte)transaction.Address, (byte)(transaction.Address >> 8) };
                Exchange(transaction, request.Concat(chunk).ToArray());
                succeeded = transaction.OperationSucceeded;
            }
            return succeeded;
        }

        /// <summary>
        /// Method to send one request and wait for its answer. The answer is kept in the transaction, whose
        /// OperationSucceeded follows the answer's status byte; a NAK status turns the transaction's type into
        /// the matching failure.
        /// </summary>
        /// <returns>the answer, 64 bytes</returns>
        private byte[] Exchange(MaxtouchTransaction transaction, params byte[] request)
        {
            // The lock keeps a second caller from replacing pendingTransaction while the first
            // still waits for its answer.
            lock (transactionLock)
            {
                // Byte 0 of the report stays zero as the report id, with the request copied after
                // it into a 65-byte buffer.
                byte[] report = new byte[ReportLength + 1];
                Array.Copy(request, 0, report, 1, request.Length);
                answerReceived.Reset();
                pendingTransaction = transaction;
                try
                {
                    Trace("Write", report);
                    device.WriteReport(report);
                    if (!answerReceived.WaitOne(AnswerTimeout))
                    {
                        throw new TimeoutException("The device did not answer a " + transaction.TransactionType + " request.");
                    }
                }
                finally
                {
                    // Cleared in finally so that, after a timeout or a failed write, a late answer
                    // is not stored in this transaction.
                    pendingTransaction = null;
                }

                byte[] answer = transaction.GetRawPacketBuffer();
                // Only status 0x00 counts as success; every other status, NAK or not, leaves
                // OperationSucceeded false.
                transaction.OperationSucceeded = answer[1] == StatusDone;
                if (answer[1] == StatusNakAddressWrite)
                {
                    transaction.TransactionType = MaxtouchTransactionType.ReadWriteFailedSlaveNakdAddressWrite;
                }
                else if (answer[1] == StatusNakDataWrite)
                {
                    transaction.TransactionType = MaxtouchTransactionType.ReadWriteFailedSlaveNakdDataWrite;
                }
                return answer;
            }
        }

        /// <summary>
        /// Method to open a found device and start reading from it
        /// </summary>
        private void Connect(HidDevice found, RawHideConnectionType type)
        {
            device = found;
            vendorId = found.VendorId;
            productId = found.ProductId;
            devicePathName = found.DevicePathName;
            connectionType = type;
            // The thread captures the found device, not the field, so it keeps reading its own
            // device after the field is replaced or cleared.
            var readThread = new Thread(() => ReadReports(found));
            // Background, so the reading thread does not keep the process alive at exit.
            readThread.IsBackground = true;
            readThread.Start();
        }

        /// <summary>
        /// Method to close the connected device; its reading thread ends with it
        /// </summary>
        private void CloseDevice()
        {
            if (device != null)
            {
                device.Dispose();
                device = null;
            }
            // Reset even when no device was open, so ConnectionType reads None after every close.
            connectionType = RawHideConnectionType.None;
        }

        /// <summary>
        /// Reading thread: hands each answer to the waiting transaction and raises what comes unasked
        /// </summary>
        private void ReadReports(HidDevice reading)
        {
            try
            {
                while (true)
                {
                    byte[] report = reading.ReadReport(ReadTimeout);
                    if (report == null)
                    {
                        continue;
                    }
                    Trace("Read", report);
                    // The leading report id is dropped; index 0 is then the command or report type
                    // and index 1 the status or length.
                    byte[] data = report.Skip(1).ToArray();
                    // Read once into a local so the check and the store below use the same
                    // transaction even if Exchange clears the field meanwhile.
                    MaxtouchTransaction transaction = pendingTransaction;
                    if (data[0] == MessageReport)
                    {
                        // Byte 1 gives the payload length and the payload starts at byte 2; the
                        // same layout holds for debug data.
                        Raise(MessageReceived, new MessageReceivedEventArgs(data.Skip(2).Take(data[1]).ToArray()));
                    }
                    else if (data[0] == DebugDataReport)
                    {
                        Raise(DebugDataReceived, new DebugDataReceivedEventArgs(data.Skip(2).Take(data[1]).ToArray()));
                    }
                    else if (transaction != null)
                    {
                        // Any report that is not a message or debug data is taken as the answer to
                        // the waiting request.
                        transaction.SetRawPacketBuffer(data);
                        answerReceived.Set();
                    }
                }
            }
            catch (IOException)
            {
                //the device was closed or detached
            }
        }

        /// <summary>
        /// WM_DEVICECHANGE: the connected device is detached when its path is no longer listed
        /// </summary>
        private void OnDeviceChange(object sender, DeviceChangedEventArgs e)
        {
            // Raised for any device change, so the path list is checked case-insensitively to see
            // whether it is this device that went away.
            if (device != null && !HidDevice.GetDevicePaths().Contains(devicePathName, StringComparer.OrdinalIgnoreCase))
            {
                CloseDevice();
                Raise(DeviceDetached, EventArgs.Empty);
            }
        }

        private void Trace(string direction, byte[] report)
        {
            // The whole 65-byte report, report id included, is shown as dash-separated hex after
            // the direction.
            Raise(TraceMessageReceived, new TraceMessageReceivedEventArgs(direction + ": " + BitConverter.ToString(report)));
        }
    }
}
