// Stand-in for the DriverDisableEnable helper, outside code over Windows' SetupAPI, which can't be had off
// Windows. It disables and enables a device of the WMI stand-in's device table (stubs/Wmi): a disabled device's
// Status reads Error, an enabled one's OK.
using System;
using System.Linq;
using System.Management;

namespace DriverDisableEnable
{
    /// <summary>
    /// Enables and disables devices
    /// </summary>
    public static class DeviceHelper
    {
        /// <summary>
        /// Method to enable or disable the device with the given instance id; the table holds devices of every
        /// class, so the class guid picks nothing here
        /// </summary>
        /// <param name="classGuid">device class</param>
        /// <param name="instanceId">device instance id</param>
        /// <param name="enable">true to enable, false to disable</param>
        public static void SetDeviceEnabled(Guid classGuid, string instanceId, bool enable)
        {
            var devices = DeviceTable.Read();
            var device = devices.FirstOrDefault(fields => string.Equals(fields[0], instanceId, StringComparison.OrdinalIgnoreCase));
            if (device == null)
            {
                throw new ArgumentException("No device has the instance id " + instanceId, "instanceId");
            }
            device[1] = enable ? "OK" : "Error";
            DeviceTable.Write(devices);
        }
    }
}
