// Stand-in for WMI (System.Management), which can't be had off Windows: Mono's throws NotImplementedException.
// It holds just the members M2AppTouchSDT's Form1 calls and answers "Select * from Win32_PnPEntity" from a device
// table: a plain text file, one device a line, its DeviceID and its Status separated by white space. The table's
// path is the setting M2_DEVICE_TABLE (an environment variable), by default devices.txt in the working folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// Runs a query against the device table
    /// </summary>
    public class ManagementObjectSearcher : IDisposable
    {
        //Member to hold the query
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        /// <summary>
        /// Method to return one object a device in the table
        /// </summary>
        /// <returns>the devices</returns>
        public ManagementObjectCollection Get()
        {
            if (!Regex.IsMatch(queryString, @"^\s*select\s+\*\s+from\s+Win32_PnPEntity\s*$", RegexOptions.IgnoreCase))
            {
                throw new NotSupportedException("The stand-in answers only \"Select * from Win32_PnPEntity\", not: " + queryString);
            }
            return new ManagementObjectCollection(DeviceTable.Read().Select(device => new ManagementObject(device)).ToArray());
        }

        //the table is read whole in Get, so the searcher holds nothing to release
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The objects a query returned
    /// </summary>
    public class ManagementObjectCollection : IEnumerable<ManagementObject>, IDisposable
    {
        //Member to hold the objects
        private readonly ManagementObject[] objects;

        internal ManagementObjectCollection(ManagementObject[] objects)
        {
            this.objects = objects;
        }

        public IEnumerator<ManagementObject> GetEnumerator()
        {
            return ((IEnumerable<ManagementObject>)objects).GetEnumerator();
        }

        Collections.IEnumerator Collections.IEnumerable.GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        //the objects are plain values here, so the collection holds nothing to release
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// One Win32_PnPEntity
    /// </summary>
    public class ManagementObject
    {
        internal ManagementObject(string[] device)
        {
            //in name order, as WMI gives them
            Properties = new[] { new PropertyData("DeviceID", device[0]), new PropertyData("Status", device[1]) };
        }

        public PropertyData[] Properties { get; private set; }
    }

    /// <summary>
    /// One property of a ManagementObject
    /// </summary>
    public class PropertyData
    {
        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }

    /// <summary>
    /// The device table shared with the DriverDisableEnable stand-in
    /// </summary>
    public static class DeviceTable
    {
        //Setting that holds the table's path
        public const string PathSetting = "M2_DEVICE_TABLE";

        private static string TablePath
        {
            get { return Environment.GetEnvironmentVariable(PathSetting) ?? "devices.txt"; }
        }

        /// <summary>
        /// Method to read the devices, each as { DeviceID, Status }
        /// </summary>
        public static List<string[]> Read()
        {
            return File.ReadAllLines(TablePath)
                .Select(line => line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                .Where(fields => fields.Length == 2)
                .ToList();
        }

        /// <summary>
        /// Method to write the devices back
        /// </summary>
        public static void Write(IEnumerable<string[]> devices)
        {
            File.WriteAllLines(TablePath, devices.Select(device => device[0] + " " + device[1]));
        }
    }
}
