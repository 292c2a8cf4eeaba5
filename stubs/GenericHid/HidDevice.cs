// Stand-in for GenericHid's device access (the OS's HID layer: listing, opening, reading and writing reports),
// which can't be had off Windows. The attached devices are the setting GENERICHID_DEVICES (an environment
// variable): entries "vendor:product:path", the ids in hex, separated by ';'. Each is a stand-in maXTouch
// controller (MaxtouchDevice) until it is unplugged.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GenericHid
{
    /// <summary>
    /// One open HID device; reports are 65 bytes, report ID 0 first
    /// </summary>
    public class HidDevice : IDisposable
    {
        //Setting that lists the attached devices
        public const string DevicesSetting = "GENERICHID_DEVICES";

        //Devices seen so far, by path, and the paths unplugged
        private static readonly Dictionary<string, MaxtouchDevice> devices = new Dictionary<string, MaxtouchDevice>(StringComparer.OrdinalIgnoreCase);
        private static readonly HashSet<string> unplugged = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        //Device this handle is open on, and the reports it has read from it
        private readonly MaxtouchDevice device;
        private readonly BlockingCollection<byte[]> input = new BlockingCollection<byte[]>();
        private bool closed;

        /// <summary>
        /// Method to list the paths of the attached HID devices
        /// </summary>
        public static string[] GetDevicePaths()
        {
            lock (devices)
            {
                var paths = new List<string>();
                string setting = Environment.GetEnvironmentVariable(DevicesSetting) ?? "";
                foreach (string entry in setting.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] fields = entry.Trim().Split(new[] { ':' }, 3);
                    string path = fields[2];
                    if (!unplugged.Contains(path))
                    {
                        if (!devices.ContainsKey(path))
                        {
                            devices[path] = new MaxtouchDevice(Convert.ToInt32(fields[0], 16), Convert.ToInt32(fields[1], 16));
                        }
                        paths.Add(path);
                    }
                }
                return paths.ToArray();
            }
        }

        /// <summary>
        /// Method to unplug an attached device: its open handles fail, and message-only windows receive
        /// WM_DEVICECHANGE
        /// </summary>
        public static void Unplug(string devicePathName)
        {
            lock (devices)
            {
                unplugged.Add(devicePathName);
            }
            NativeMethods.SendDeviceRemoved();
        }

        /// <summary>
        /// Class constructor: opens an attached device
        /// </summary>
        public HidDevice(string devicePathName)
        {
            if (!GetDevicePaths().Contains(devicePathName, StringComparer.OrdinalIgnoreCase))
            {
                throw new IOException("No HID device is attached at " + devicePathName);
            }
            DevicePathName = devicePathName;
            lock (devices)
            {
                device = devices[devicePathName];
            }
            device.Open(input);
        }

        public string DevicePathName { get; private set; }

        public int VendorId
        {
            get { return device.VendorId; }
        }

        public int ProductId
        {
            get { return device.ProductId; }
        }

        /// <summary>
        /// Method to write an output report
        /// </summary>
        public void WriteReport(byte[] report)
        {
            CheckAttached();
            device.Receive(report);
        }

        /// <summary>
        /// Method to read the next input report
        /// </summary>
        /// <returns>the report, null when none came in time</returns>
        public byte[] ReadReport(int timeoutMilliseconds)
        {
            CheckAttached();
            byte[] report;
            return input.TryTake(out report, timeoutMilliseconds) ? report : null;
        }

        public void Dispose()
        {
            closed = true;
            device.Close(input);
        }

        private void CheckAttached()
        {
            lock (devices)
            {
                if (closed || unplugged.Contains(DevicePathName))
                {
                    throw new IOException("The HID device " + DevicePathName + " is closed or no longer attached");
                }
            }
        }
    }
}
