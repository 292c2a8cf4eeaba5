using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;
using System.Management;
using DriverDisableEnable;
using Microsoft.Win32;

namespace M2AppTouchSDT
{
    public partial class Form1 : Form
    {
        
        private string g_osType;
        private string g_Mesa2 = "Mesa2";
        private string g_Mesa3 = "Mesa3";
        private string g_MFG = "MFG";
        private string g_Generic = "Generic";
        private string g_FC5000 = "FC-5000";
        private string g_SHC5000 = "SHC5000";
        private string g_FC6000 = "FC-6000";
        private string g_SHC6000 = "SHC6000";
        private string g_MS2UnitType = "MS2";
        private string g_MS3UnitType = "MS3";
        private bool g_bIsMesa3;

        public Form1()
        {
            InitializeComponent();
            // Zero opacity and no taskbar entry keep the form from being seen while the check runs
            // inside the constructor.
            this.Opacity = 0;
            this.ShowInTaskbar = false;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // Must run before checkTouchStatus, because it sets g_bIsMesa3, which picks the device
            // instance path EnableTouch acts on.
            getRegKeys();
            checkTouchStatus();
        }
        public void checkTouchStatus()
        {
            bool passing = false;
            int touchCount = 0;

            //while the touch has failed - try to reset it 3 times
            while ((!passing) && (touchCount < 3))
            {
                //check touch
                passing = touchUpAndRunning();
                // Counted before the reset, so traces report 1 to 3; at most three checks and
                // three disable/enable cycles run.
                touchCount++;
                //if it's failing - try to reset it
                if (!passing)
                {
                    //trace the failed state
                    trace.TRACE(TRACE_LEVEL.INFO, "touch should be reset! count:" + touchCount);

                    //then reset touch
                    try
                    {
                        EnableTouch(false);
                        // This runs on the constructor's thread, so each failed attempt delays
                        // startup by at least two seconds.
                        System.Threading.Thread.Sleep(2000);
                        EnableTouch(true);
                    }
                    catch (Exception ex)
                    {
                        //trace the exception
                        trace.TRACE(TRACE_LEVEL.INFO, "Exception disabling/enabling driver");
                    }
                }
                else
                {
                    //trace the resumed state
                    trace.TRACE(TRACE_LEVEL.INFO, "touch initialized OK. count:" + touchCount);
                }
            }
        }
        public void getRegKeys()
        {
            //Get OS type from Registry (requires administrative privileges to run - make sure manifest is set to require admin on start)
            try
            {
            RegistryKey regKey;
            //check bit wize
            if(Environment.Is64BitOperatingSystem)
            regKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            else
            regKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
            
            // A missing key or value gives null here and throws, which falls into the Generic
            // branch below.
            using (RegistryKey osTypeKey = regKey.OpenSubKey(@"SOFTWARE\Juniper Systems"))
            g_osType = osTypeKey.GetValue("OSType").ToString();
            regKey.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception Occurred accessing the registry: {0},{1}", ex.Message, ex.StackTrace.ToString());
                g_osType = g_Generic;
                // Returning early skips the file check, so g_bIsMesa3 stays false and the
                // non-Mesa3 device path is used.
                return;
            }

            //set flag as to if we are mesa3 or not
            if (File.Exists("c:\\Windows\\System32\\M3DllInfo.dll"))
                g_bIsMesa3 =  true;
            else
                g_bIsMesa3 = false;
        }
        /// <summary>
        /// Checks whether the touch panel device reports an OK status.
        /// </summary>
        /// <returns>true if the touch panel is up and running</returns>
        public bool touchUpAndRunning()
        {
            bool status = false;
            bool rightId = false;

                using (ManagementObjectSearcher managementObjectSearcher =
               new ManagementObjectSearcher("Select * from Win32_PnPEntity "))
                using (ManagementObjectCollection queryObjs = managementObjectSearcher.Get())
                // status is never reset between devices, so one matching device reporting OK is
                // enough to return true.
                foreach (ManagementObject queryObj in queryObjs)
                {
                    // Cleared for each object so one device's Status is never credited to another
                    // device's ID.
                    rightId = false;
                    foreach (PropertyData propData in queryObj.Properties)
                    {
                        // Status counts only if this object's DeviceID came earlier in the
                        // property order.
                        if (rightId)
                        {
                            if (String.Compare(propData.Name, "Status") == 0)
                            {
                                if (propData.Value.ToString().IndexOf("OK") >= 0) // Returned if status from touch service is OK
                                    status = true;
                            }
                        }
                        else
                        {
                            if (String.Compare(propData.Name, "DeviceID") == 0)
                            {
                                if(propData.Value.ToString().IndexOf("ATML1000") >= 0)
                                {
                                     rightId = true;
                                }
                            }
                        }
                    }
                }
            return status;
        }
        /// <summary>
        /// Exceptions from the device call are not caught here; checkTouchStatus catches them.
        /// </summary>
        public void EnableTouch(bool enable)
        {
            string DeviceName = null;

            //the GUID that holds ur devices
            Guid classGuid = new Guid("{745a17a0-74d3-11d0-b6fe-00a0c90f57da}");

            //Device Number
            if (g_bIsMesa3)
                    DeviceName = "ACPI\\ATML1000\\4&381EF81D&0";
                else
                    DeviceName = "ACPI\\ATML1000\\3&233A31A5&0";
            //Enables or Disable that particular device
            DeviceHelper.SetDeviceEnabled(classGuid, DeviceName, enable);
        }
    }
}
