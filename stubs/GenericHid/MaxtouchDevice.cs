// Plain stand-in for a maXTouch touch controller behind its HID bridge, which can't be had here. It answers the
// reports of ../shared/teltarex-hid-wire.md: 64 KiB of memory whose first bytes are the information block and the
// object table (T5 message processor, T6 command processor); reads return what is stored, writes store. A write
// to T6's first byte resets the controller and, with messages enabled, sends T6's status message. The bridge
// reaches the controller at I2C address 0x4A; after EnableI2C to another address every transfer is NAKed.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace GenericHid
{
    /// <summary>
    /// Stand-in maXTouch controller
    /// </summary>
    internal class MaxtouchDevice
    {
        //Commands and answers (byte 0 of a report), as on the wire sheet
        private const byte ReadWriteCommand = 0x51;
        private const byte ReadWriteAnswer = 0x58;
        private const byte EnableMessagesCommand = 0x88;
        private const byte MessageReport = 0xFA;
        private const byte ScanI2CCommand = 0xE0;
        private const byte EnableI2CCommand = 0x80;
        private const byte StartDebugCommand = 0xD0;
        private const byte StopDebugCommand = 0xD1;
        private const byte DebugDataReport = 0xDA;
        private const byte StatusDone = 0x00;
        private const byte StatusNakAddressWrite = 0x04;

        //Information block: family, variant, version, build, matrix X, matrix Y, object count
        private static readonly byte[] InformationBlock = { 0xA4, 0x01, 0x10, 0xAA, 24, 14, 2 };

        //Object table: type, start address low/high, size - 1, instances - 1, report ids
        private static readonly byte[] ObjectTable =
        {
            5, 0x20, 0x00, 9, 0, 0,
            6, 0x2A, 0x00, 5, 0, 1
        };

        //Where T5 and T6 start, T6's report id and its reset status bit
        private const int T5Address = 0x20;
        private const int T6Address = 0x2A;
        private const byte T6ReportId = 1;
        private const byte T6StatusReset = 0x80;

        //I2C address of the controller
        private const byte ControllerAddress = 0x4A;

        private const int ReportLength = 64;

        private readonly byte[] memory = new byte[0x10000];
        private readonly List<BlockingCollection<byte[]>> openHandles = new List<BlockingCollection<byte[]>>();
        private byte busAddress = ControllerAddress;
        private bool messagesEnabled;
        private int messageAddress;
        private int messageLength;
        private bool debugMonitoring;
        private byte debugFrame;

        internal MaxtouchDevice(int vendorId, int productId)
        {
            VendorId = vendorId;
            ProductId = productId;
            Array.Copy(InformationBlock, memory, InformationBlock.Length);
            Array.Copy(ObjectTable, 0, memory, InformationBlock.Length, ObjectTable.Length);
        }

        internal int VendorId { get; private set; }

        internal int ProductId { get; private set; }

        internal void Open(BlockingCollection<byte[]> input)
        {
            lock (openHandles)
            {
                openHandles.Add(input);
            }
        }

        internal void Close(BlockingCollection<byte[]> input)
        {
            lock (openHandles)
            {
                openHandles.Remove(input);
            }
        }

        /// <summary>
        /// Method to take an output report (report ID first) and send what the controller answers
        /// </summary>
        internal void Receive(byte[] report)
        {
            lock (memory)
            {
                byte[] command = new byte[ReportLength];
                Array.Copy(report, 1, command, 0, Math.Min(ReportLength, report.Length - 1));
                byte status = busAddress == ControllerAddress ? StatusDone : StatusNakAddressWrite;
                switch (command[0])
                {
                    case ReadWriteCommand:
                        ReadWrite(command, status);
                        break;
                    case EnableMessagesCommand:
                        messagesEnabled = status == StatusDone;
                        messageAddress = command[1] | command[2] << 8;
                        messageLength = command[3];
                        Send(EnableMessagesCommand, status);
                        break;
                    case ScanI2CCommand:
                        Send(ScanI2CCommand, 1, ControllerAddress);
                        break;
                    case EnableI2CCommand:
                        busAddress = command[1];
                        Send(EnableI2CCommand, busAddress == ControllerAddress ? StatusDone : StatusNakAddressWrite);
                        break;
                    case StartDebugCommand:
                        debugMonitoring = true;
                        Send(StartDebugCommand, StatusDone);
                        break;
                    case StopDebugCommand:
                        debugMonitoring = false;
                        Send(StopDebugCommand, StatusDone);
                        break;
                    default:
                        //not a command: no answer
                        return;
                }
                if (debugMonitoring)
                {
                    //a debug frame: its number and the matrix size
                    Send(DebugDataReport, 3, debugFrame++, InformationBlock[4], InformationBlock[5]);
                }
            }
        }

        private void ReadWrite(byte[] command, byte status)
        {
            int writeLength = command[1] - 2;
            int readLength = command[2];
            int address = command[3] | command[4] << 8;
            if (status != StatusDone)
            {
                Send(ReadWriteAnswer, status, 0);
                return;
            }
            if (writeLength > 0)
            {
                Array.Copy(command, 5, memory, address, writeLength);
                Send(ReadWriteAnswer, status, 0);
                if (address <= T6Address && T6Address < address + writeLength && memory[T6Address] != 0)
                {
                    Reset();
                }
                return;
            }
            byte[] answer = new byte[3 + readLength];
            answer[0] = ReadWriteAnswer;
            answer[1] = status;
            answer[2] = (byte)readLength;
            Array.Copy(memory, address, answer, 3, readLength);
            Send(answer);
        }

        /// <summary>
        /// Method to reset the controller: T6 reports its reset in the message processor T5
        /// </summary>
        private void Reset()
        {
            memory[T6Address] = 0;
            Array.Clear(memory, T5Address, T6Address - T5Address);
            memory[T5Address] = T6ReportId;
            memory[T5Address + 1] = T6StatusReset;
            if (messagesEnabled)
            {
                byte[] message = new byte[2 + messageLength];
                message[0] = MessageReport;
                message[1] = (byte)messageLength;
                Array.Copy(memory, messageAddress, message, 2, messageLength);
                Send(message);
            }
        }

        /// <summary>
        /// Method to send an input report, report ID 0 first, to every open handle
        /// </summary>
        private void Send(params byte[] data)
        {
            byte[] report = new byte[ReportLength + 1];
            Array.Copy(data, 0, report, 1, data.Length);
            lock (openHandles)
            {
                foreach (BlockingCollection<byte[]> input in openHandles)
                {
                    input.Add((byte[])report.Clone());
                }
            }
        }
    }
}
