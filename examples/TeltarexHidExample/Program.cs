/*
 * Runs one session against the touch controller in a fixed order: scan, read the 7-byte
 * information block, read the object table it describes, find the message and command processors
 * and the first address past every object, write one byte there and read it back, enable messages,
 * reset, then wait up to two seconds for a message. Every call is assumed to have raised its
 * completion event before it returns, because the ReadMemoryCompleted handler only stores its args
 * in read and the next line uses them at once. Exit code 0 means a message arrived; 1 means no
 * device or no message.
 */
using System;
using System.Linq;
using System.Threading;
using Teltarex.Hid;

namespace TeltarexHidExample
{
    /// <summary>
    /// Example caller of Teltarex.Hid: finds the touch controller, reads its information block and object
    /// table, writes a byte and reads it back, enables messages, resets the controller and prints the message
    /// that follows.
    /// </summary>
    static class Program
    {
        //Product id of the touch controller
        private const int TouchProductId = 0x2141;

        //Object types of the message processor and of the command processor
        private const int MessageProcessor = 5;
        private const int CommandProcessor = 6;

        static int Main()
        {
            using (var rawHide = new RawHideDll())
            using (var messageReceived = new ManualResetEvent(false))
            {
                // Args of the latest ReadMemoryCompleted; each ReadMemory overwrites it, so its
                // data must be taken before the next read.
                ReadMemoryCompletedEventArgs read = null;
                rawHide.ScanForDeviceCompleted += (sender, e) => Console.WriteLine("ScanForDevice: " + e.DeviceScanResult);
                rawHide.ReadMemoryCompleted += (sender, e) => read = e;
                rawHide.WriteMemoryCompleted += (sender, e) => Console.WriteLine("WriteMemory at {0}: succeeded {1}", e.Address, e.OperationSucceeded);
                rawHide.EnableMessagesCompleted += (sender, e) => Console.WriteLine("EnableMessages: succeeded " + e.OperationSucceeded);
                rawHide.WriteResetCompleted += (sender, e) => Console.WriteLine("WriteReset at {0}: succeeded {1}", e.Address, e.OperationSucceeded);
                rawHide.MessageReceived += (sender, e) =>
                {
                    Console.WriteLine("Message: " + BitConverter.ToString(e.GetData()));
                    // Releases the wait after the reset; the event stays signalled, so only the
                    // first message matters.
                    messageReceived.Set();
                };

                Console.WriteLine("Teltarex.Hid " + rawHide.Version);
                rawHide.ScanForDevice(TouchProductId);
                // ConnectionType stays None when nothing matching the product id was found.
                if (rawHide.ConnectionType == RawHideConnectionType.None)
                {
                    return 1;
                }
                Console.WriteLine("Device {0:X4}:{1:X4} over {2} at {3}", rawHide.VendorId, rawHide.ProductId, rawHide.ConnectionType, rawHide.DevicePathName);

                rawHide.ReadMemory(0, 7);
                byte[] info = read.GetData();
                Console.WriteLine("Information block: family {0:X2}, variant {1:X2}, version {2:X2}, build {3:X2}, matrix {4} x {5}, {6} objects",
                    info[0], info[1], info[2], info[3], info[4], info[5], info[6]);

                // The object table starts right after the 7-byte information block, at 6 bytes per
                // object, and info[6] is the object count, so 2 objects gives ReadMemory(7, 12).
                rawHide.ReadMemory(7, info[6] * 6);
                byte[] table = read.GetData();
                int messageProcessor = 0, messageSize = 0, commandProcessor = 0, freeAddress = 0;
                for (int entry = 0; entry < table.Length; entry += 6)
                {
                    // Entry layout: type, start address in bytes 1-2 low byte first, size minus
                    // one, instances minus one, report ids; bytes 05 20 00 09 give type 5 at
                    // address 32 with size 10.
                    int type = table[entry], start = table[entry + 1] | table[entry + 2] << 8, size = table[entry + 3] + 1;
                    Console.WriteLine("T{0}: address {1}, size {2}, instances {3}, report ids {4}", type, start, size, table[entry + 4] + 1, table[entry + 5]);
                    if (type == MessageProcessor)
                    {
                        messageProcessor = start;
                        messageSize = size;
                    }
                    if (type == CommandProcessor)
                    {
                        commandProcessor = start;
                    }
                    // Ends as the highest end address of any object, so the test byte written
                    // below lands past every object.
                    freeAddress = Math.Max(freeAddress, start + size);
                }

                rawHide.WriteMemory(freeAddress, new byte[] { 0x5A });
                rawHide.ReadMemory(freeAddress, 1);
                Console.WriteLine("Read back at {0}: {1:X2}", read.Address, read.GetData().Single());

                // Messages are enabled before the reset so that the message the reset produces is
                // delivered.
                rawHide.EnableMessages(messageProcessor, messageSize, false);
                rawHide.WriteReset(commandProcessor, ResetType.ApplicationMode);
                // Two seconds with no MessageReceived counts as failure.
                if (!messageReceived.WaitOne(2000))
                {
                    Console.WriteLine("No message after the reset");
                    return 1;
                }
                return 0;
            }
        }
    }
}
