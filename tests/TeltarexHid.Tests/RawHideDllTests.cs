/*
 * Exercises RawHideDll against a simulated HID device attached by writing "vid:pid:path" to the
 * HidDevice.DevicesSetting environment variable. Every completion event stores its args in
 * completed, and Call clears that field, runs the call and casts the field back; this works only
 * because the calls raise their completion before they return. Messages and debug frames are
 * collected in blocking collections and awaited with timeouts. Trace lines are gathered under a
 * lock, and Written extracts the request bytes of each traced write report, so tests can check
 * exact wire formats: 64-byte reports after report id 0, command 0x51 for memory access, chunk
 * sizes and addresses.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GenericHid;
using Teltarex.Hid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TeltarexHid.Tests
{
    /// <summary>
    /// Drives RawHideDll on the stand-in maXTouch device behind stubs/GenericHid; each test attaches a device
    /// of its own (a new path) through the GENERICHID_DEVICES setting.
    /// </summary>
    public class RawHideDllTests : IDisposable
    {
        private const int TouchProductId = 0x2141;
        private const int T5Address = 0x20;
        private const int T6Address = 0x2A;

        private readonly RawHideDll rawHide = new RawHideDll();
        /// <summary>
        /// Lower-case path carrying vid_03eb and pid_2141, the ids Connect attaches it with.
        /// </summary>
        private readonly string path = @"\\?\hid#vid_03eb&pid_2141#" + Guid.NewGuid().ToString("N");
        private readonly List<string> traces = new List<string>();
        /// <summary>
        /// Lets a test wait, with a timeout, for messages raised after the call that caused them
        /// has returned.
        /// </summary>
        private readonly BlockingCollection<byte[]> messages = new BlockingCollection<byte[]>();
        private readonly BlockingCollection<byte[]> debugData = new BlockingCollection<byte[]>();
        /// <summary>
        /// Set by every completion handler; read back by Call.
        /// </summary>
        private AsyncCompletedEventArgs completed;
        private int detached;

        public RawHideDllTests()
        {
            rawHide.ReadMemoryCompleted += (sender, e) => completed = e;
            rawHide.WriteMemoryCompleted += (sender, e) => completed = e;
            rawHide.WriteResetCompleted += (sender, e) => completed = e;
            rawHide.WritePacketCompleted += (sender, e) => completed = e;
            rawHide.EnableMessagesCompleted += (sender, e) => completed = e;
            rawHide.ScanForI2CAddressCompleted += (sender, e) => completed = e;
            rawHide.EnableI2CCompleted += (sender, e) => completed = e;
            rawHide.StartDebugMonitoringCompleted += (sender, e) => completed = e;
            rawHide.StopDebugMonitoringCompleted += (sender, e) => completed = e;
            rawHide.ScanForDeviceCompleted += (sender, e) => completed = e;
            rawHide.MessageReceived += (sender, e) => messages.Add(e.GetData());
            rawHide.DebugDataReceived += (sender, e) => debugData.Add(e.GetData());
            rawHide.DeviceDetached += (sender, e) => detached++;
            rawHide.TraceMessageReceived += (sender, e) =>
            {
                // Written reads the same list under this lock.
                lock (traces)
                {
                    traces.Add(e.Message);
                }
            };
        }

        public void Dispose()
        {
            rawHide.Dispose();
        }

        private static void Attach(string device)
        {
            // The setting is process-wide, which is why tests run one at a time; an empty value
            // attaches no device.
            Environment.SetEnvironmentVariable(HidDevice.DevicesSetting, device);
        }

        private void Connect()
        {
            Attach("03EB:2141:" + path);
            rawHide.ScanForDevice(TouchProductId);
        }

        private T Call<T>(Action call) where T : AsyncCompletedEventArgs
        {
            // Cleared first so that a call raising no completion returns null rather than the
            // previous call's args.
            completed = null;
            call();
            // The cast throws if the call raised a different completion type.
            return (T)completed;
        }

        //the first bytes of each report written, as traced after its report id
        private string[] Written(int bytes)
        {
            lock (traces)
            {
                // Only written reports start "Write: 00-"; the report id is skipped and bytes*3-1
                // characters keep that many "XX" pairs without a trailing dash, so bytes 5 takes
                // the 14 characters "51-3D-00-F0-01".
                return traces.Where(trace => trace.StartsWith("Write: 00-"))
                    .Select(trace => trace.Substring("Write: 00-".Length, bytes * 3 - 1)).ToArray();
            }
        }

        [Fact]
        public void ScanForDeviceFindsTheDeviceAndDescribesIt()
        {
            Attach("03EB:2141:" + path);

            var scan = Call<ScanForDeviceCompletedEventArgs>(() => rawHide.ScanForDevice(TouchProductId));

            Assert.Equal(DeviceScanResultType.DeviceFound, scan.DeviceScanResult);
            Assert.Equal(RawHideConnectionType.Usb, rawHide.ConnectionType);
            Assert.Equal(0x03EB, rawHide.VendorId);
            Assert.Equal(TouchProductId, rawHide.ProductId);
            Assert.Equal(path, rawHide.DevicePathName);
            Assert.Equal("1.0.0.0", rawHide.Version);
        }

        /// <summary>
        /// The result depends on both ids and the path: vendor 03EB with the scanned product id
        /// gives Usb over a vid/pid path of either case and HidI2C over an acpi path; the next two
        /// product ids give bootloader and bridge; any other id, or no device, gives DeviceNotFound
        /// and None.
        /// </summary>
        [Theory]
        [InlineData("03EB:2141:\\\\?\\HID#VID_03EB&PID_2141#1", DeviceScanResultType.DeviceFound, RawHideConnectionType.Usb)]
        [InlineData("03EB:2141:\\\\?\\hid#acpi0c50#1", DeviceScanResultType.DeviceFound, RawHideConnectionType.HidI2C)]
        [InlineData("03EB:211D:\\\\?\\hid#vid_03eb&pid_211d#1", DeviceScanResultType.BootloaderFound, RawHideConnectionType.Bootloader)]
        [InlineData("03EB:6123:\\\\?\\hid#vid_03eb&pid_6123#1", DeviceScanResultType.BridgeFound, RawHideConnectionType.Bridge)]
        [InlineData("03EB:2142:\\\\?\\hid#vid_03eb&pid_2142#1", DeviceScanResultType.DeviceNotFound, RawHideConnectionType.None)]
        [InlineData("0461:2141:\\\\?\\hid#vid_0461&pid_2141#1", DeviceScanResultType.DeviceNotFound, RawHideConnectionType.None)]
        [InlineData("", DeviceScanResultType.DeviceNotFound, RawHideConnectionType.None)]
        public void ScanForDeviceTellsWhatItFound(string device, DeviceScanResultType result, RawHideConnectionType connectionType)
        {
            Attach(device);

            var scan = Call<ScanForDeviceCompletedEventArgs>(() => rawHide.ScanForDevice(TouchProductId));

            Assert.Equal(result, scan.DeviceScanResult);
            Assert.Equal(connectionType, rawHide.ConnectionType);
        }

        [Fact]
        public void ReadMemoryReturnsTheInformationBlockAndTracesTheReports()
        {
            Connect();

            var read = Call<ReadMemoryCompletedEventArgs>(() => rawHide.ReadMemory(0, 7));

            Assert.True(read.OperationSucceeded);
            Assert.Equal(0, read.Address);
            Assert.Equal(new byte[] { 0xA4, 0x01, 0x10, 0xAA, 24, 14, 2 }, read.GetData());
            // Request 51-02-07: two bytes written, seven to read, with address 0 in the next two
            // zero bytes; the answer carries 58-00-07 and then the seven data bytes, each report
            // padded with zeros to 64 bytes after the report id.
            Assert.Equal(new[] { "Write: 00-51-02-07" + string.Concat(Enumerable.Repeat("-00", 61)), "Read: 00-58-00-07-A4-01-10-AA-18-0E-02" + string.Concat(Enumerable.Repeat("-00", 54)) }, traces);
        }

        [Fact]
        public void WriteMemoryStoresWhatReadMemoryReturns()
        {
            Connect();

            var write = Call<WriteMemoryCompletedEventArgs>(() => rawHide.WriteMemory(0x100, new byte[] { 0x5A }));
            var read = Call<ReadMemoryCompletedEventArgs>(() => rawHide.ReadMemory(0x100, 1));

            Assert.True(write.OperationSucceeded);
            Assert.Equal(0x100, write.Address);
            Assert.Equal(new byte[] { 0x5A }, read.GetData());
        }

        [Fact]
        public void LongReadsAndWritesAreSplitOverSeveralReports()
        {
            Connect();
            // Values 1 to 130, so any misplaced chunk shows up in the read-back.
            byte[] data = Enumerable.Range(1, 130).Select(value => (byte)value).ToArray();

            var write = Call<WriteMemoryCompletedEventArgs>(() => rawHide.WriteMemory(0x1F0, data));
            var read = Call<ReadMemoryCompletedEventArgs>(() => rawHide.ReadMemory(0x1F0, 130));

            Assert.True(write.OperationSucceeded);
            Assert.True(read.OperationSucceeded);
            Assert.Equal(data, read.GetData());
            // Write chunks hold 59 data bytes plus the 2-byte address, so the written count is
            // 0x3D = 61: 59 bytes at 0x1F0, 59 at 0x22B, then 12 at 0x266 with count 0x0E. Read
            // chunks ask for 60 (0x3C): 0x1F0, 0x22C, then 10 (0x0A) at 0x268. The address always
            // follows low byte first.
            Assert.Equal(new[] { "51-3D-00-F0-01", "51-3D-00-2B-02", "51-0E-00-66-02", "51-02-3C-F0-01", "51-02-3C-2C-02", "51-02-0A-68-02" },
                Written(5));
        }

        [Theory]
        [InlineData(ResetType.ApplicationMode, "51-03-00-2A-00-01")]
        [InlineData(ResetType.BootloaderMode, "51-03-00-2A-00-A5")]
        public void WriteResetWritesTheResetByte(ResetType resetType, string request)
        {
            Connect();

            var reset = Call<WriteResetCompletedEventArgs>(() => rawHide.WriteReset(T6Address, resetType));

            Assert.True(reset.OperationSucceeded);
            Assert.Equal(T6Address, reset.Address);
            // Reset is a one-byte memory write at the given address, 01 or A5 by reset type, in
            // WriteMemory's format: 51, count 03, read count 00, address 2A-00, then the byte.
            Assert.Equal(new[] { request }, Written(6));
        }

        [Fact]
        public void EnabledMessagesArriveAfterAReset()
        {
            Connect();

            var enable = Call<EnableMessagesCompletedEventArgs>(() => rawHide.EnableMessages(T5Address, 10, false));
            // Messages are enabled before the reset, and the reset's message is taken from the
            // collection afterwards.
            rawHide.WriteReset(T6Address, ResetType.ApplicationMode);

            Assert.True(enable.OperationSucceeded);
            byte[] message;
            Assert.True(messages.TryTake(out message, 2000));
            // A message is exactly as long as the size passed to EnableMessages, here 10.
            Assert.Equal(new byte[] { 1, 0x80, 0, 0, 0, 0, 0, 0, 0, 0 }, message);
        }

        [Fact]
        public void WritePacketReturnsTheWholeAnswer()
        {
            Connect();

            var packet = Call<WritePacketCompletedEventArgs>(() => rawHide.WritePacket(new byte[] { 0xE0 }));

            Assert.True(packet.OperationSucceeded);
            // WritePacket returns the whole 64-byte answer, not only its leading bytes.
            Assert.Equal(new byte[] { 0xE0, 1, 0x4A }, packet.GetData().Take(3));
            Assert.Equal(64, packet.GetData().Length);
        }

        [Fact]
        public void ScanForI2CAddressAndEnableI2C()
        {
            Connect();

            var scan = Call<ScanForI2CAddressCompletedEventArgs>(() => rawHide.ScanForI2CAddress());
            // Single fails unless exactly one address answered; that address, 0x4A, is then
            // enabled at 400 speed.
            rawHide.I2CAddress = scan.GetAddresses().Single();
            rawHide.I2CSpeed = I2CSpeedType.Speed400;
            var enable = Call<EnableI2CCompletedEventArgs>(() => rawHide.EnableI2C());

            Assert.Equal(new[] { 0x4A }, scan.GetAddresses());
            Assert.True(enable.OperationSucceeded);
            // The last written report is the I2C enable: 80, the address, then the speed code.
            Assert.Equal("80-4A-03", Written(3).Last());
        }

        [Fact]
        public void NakStatusGivesOperationSucceededFalse()
        {
            Connect();
            // 0x4B is not the address the scan found, so every following call completes with
            // OperationSucceeded false.
            rawHide.I2CAddress = 0x4B;

            var enable = Call<EnableI2CCompletedEventArgs>(() => rawHide.EnableI2C());
            var read = Call<ReadMemoryCompletedEventArgs>(() => rawHide.ReadMemory(0, 7));
            var write = Call<WriteMemoryCompletedEventArgs>(() => rawHide.WriteMemory(0x100, new byte[] { 1 }));
            var messagesEnabled = Call<EnableMessagesCompletedEventArgs>(() => rawHide.EnableMessages(T5Address, 10, false));

            Assert.False(enable.OperationSucceeded);
            Assert.False(read.OperationSucceeded);
            Assert.False(write.OperationSucceeded);
            Assert.False(messagesEnabled.OperationSucceeded);
        }

        [Fact]
        public void DebugDataArrivesOnlyWhileMonitoring()
        {
            Connect();

            var start = Call<StartDebugMonitoringCompletedEventArgs>(() => rawHide.StartDebugMonitoring());
            byte[] frame;
            Assert.True(debugData.TryTake(out frame, 2000));
            var stop = Call<StopDebugMonitoringCompletedEventArgs>(() => rawHide.StopDebugMonitoring());
            rawHide.ReadMemory(0, 1);

            Assert.True(start.OperationSucceeded);
            Assert.Equal(new byte[] { 0, 24, 14 }, frame);
            Assert.True(stop.OperationSucceeded);
            // Take(2) because the ReadMemory after the stop writes a further report.
            Assert.Equal(new[] { "D0-01", "D1-01" }, Written(2).Take(2));
            // After the stop, the ReadMemory above must not produce a debug frame within 300 ms.
            Assert.False(debugData.TryTake(out frame, 300));
        }

        [Fact]
        public void UnpluggedDeviceIsDetachedAndCallsFail()
        {
            Connect();

            // After the unplug, the next call raises DeviceDetached once, sets ConnectionType to
            // None and completes with an InvalidOperationException in Error.
            HidDevice.Unplug(path);
            var read = Call<ReadMemoryCompletedEventArgs>(() => rawHide.ReadMemory(0, 7));

            Assert.Equal(1, detached);
            Assert.Equal(RawHideConnectionType.None, rawHide.ConnectionType);
            Assert.IsType<InvalidOperationException>(read.Error);
        }

        [Fact]
        public void DisposeClosesTheDevice()
        {
            Connect();

            rawHide.Dispose();

            Assert.Equal(RawHideConnectionType.None, rawHide.ConnectionType);
            //the device is free for the next caller
            using (var next = new RawHideDll())
            {
                // The device is still in the environment setting, so a second instance finds it
                // once the first has released it.
                next.ScanForDevice(TouchProductId);
                Assert.Equal(RawHideConnectionType.Usb, next.ConnectionType);
            }
        }

        [Fact]
        public void CallsWithNoDeviceRaiseErrorsWhoseArgsRefuseTheirGetters()
        {
            Attach("");
            rawHide.ScanForDevice(TouchProductId);
            // Cleared so that the check below shows that no call made without a device writes or
            // reads a report.
            traces.Clear();

            var read = Call<ReadMemoryCompletedEventArgs>(() => rawHide.ReadMemory(0, 7));
            var write = Call<WriteMemoryCompletedEventArgs>(() => rawHide.WriteMemory(0, new byte[] { 1 }));
            var reset = Call<WriteResetCompletedEventArgs>(() => rawHide.WriteReset(T6Address, ResetType.ApplicationMode));
            var packet = Call<WritePacketCompletedEventArgs>(() => rawHide.WritePacket(new byte[] { 0xE0 }));
            var scan = Call<ScanForI2CAddressCompletedEventArgs>(() => rawHide.ScanForI2CAddress());
            var enableI2C = Call<EnableI2CCompletedEventArgs>(() => rawHide.EnableI2C());
            var enableMessages = Call<EnableMessagesCompletedEventArgs>(() => rawHide.EnableMessages(T5Address, 10, false));
            var start = Call<StartDebugMonitoringCompletedEventArgs>(() => rawHide.StartDebugMonitoring());
            var stop = Call<StopDebugMonitoringCompletedEventArgs>(() => rawHide.StopDebugMonitoring());

            Assert.Empty(traces);
            foreach (var args in new AsyncCompletedEventArgs[] { read, write, reset, packet, scan, enableI2C, enableMessages, start, stop })
            {
                Assert.IsType<InvalidOperationException>(args.Error);
            }
            // When Error is set the result getters throw rather than return defaults, and the
            // reset's message names WriteResetCompleted.
            Assert.Throws<InvalidOperationException>(() => read.Address);
            Assert.Throws<InvalidOperationException>(() => read.OperationSucceeded);
            Assert.Throws<InvalidOperationException>(() => read.GetData());
            Assert.Throws<InvalidOperationException>(() => write.Address);
            Assert.Throws<InvalidOperationException>(() => write.OperationSucceeded);
            Assert.Throws<InvalidOperationException>(() => reset.Address);
            Assert.Contains("WriteResetCompleted", Assert.Throws<InvalidOperationException>(() => reset.OperationSucceeded).Message);
            Assert.Throws<InvalidOperationException>(() => packet.OperationSucceeded);
            Assert.Throws<InvalidOperationException>(() => packet.GetData());
            Assert.Throws<InvalidOperationException>(() => scan.GetAddresses());
            Assert.Throws<InvalidOperationException>(() => enableI2C.OperationSucceeded);
            Assert.Throws<InvalidOperationException>(() => enableMessages.OperationSucceeded);
            Assert.Throws<InvalidOperationException>(() => start.OperationSucceeded);
            Assert.Throws<InvalidOperationException>(() => stop.OperationSucceeded);
        }
    }
}
