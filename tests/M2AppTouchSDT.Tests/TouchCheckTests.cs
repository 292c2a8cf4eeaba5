/*
 * Runs Form1's touch-panel check against a device table file of "path status" lines, named by
 * M2_DEVICE_TABLE, then checks the table afterwards and the trace written to a fixed file. Each
 * test sets the OSType registry value, which picks the M2, M3 or generic path, before writing the
 * table. A panel in Error is reset and rechecked, and a missing panel is given up on after three
 * tries. The constructor gives each test a fresh working folder, an empty trace file and no OSType
 * key; Dispose removes the key and the folder. Tests run one at a time, since they share the
 * environment, registry and trace file.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace M2AppTouchSDT.Tests
{
    /// <summary>
    /// Makes Form1 as Program does, on the WMI and DriverDisableEnable stand-ins (stubs/), whose device table
    /// is a file in a working folder of the test's own, with tracing on.
    /// </summary>
    public class TouchCheckTests : IDisposable
    {
        private const string M2Panel = @"ACPI\ATML1000\3&233A31A5&0";
        private const string M3Panel = @"ACPI\ATML1000\4&381EF81D&0";
        private const string OsTypeKey = @"SOFTWARE\Juniper Systems";
        /// <summary>
        /// Tracing writes here only while this file exists, as the last test shows.
        /// </summary>
        private const string TraceFile = @"C:\\temp\\M2AppTouchSDT.txt";

        private readonly string previousDirectory = Environment.CurrentDirectory;

        public TouchCheckTests()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            Environment.SetEnvironmentVariable("M2_DEVICE_TABLE", Path.Combine(folder, "devices.txt"));
            // Creating the empty file turns tracing on and drops earlier lines, so Trace sees only
            // this test's lines.
            File.WriteAllText(TraceFile, "");
            // Passing false means no exception when the key is already absent.
            Registry.LocalMachine.DeleteSubKeyTree(OsTypeKey, false);
        }

        public void Dispose()
        {
            Registry.LocalMachine.DeleteSubKeyTree(OsTypeKey, false);
            string folder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = previousDirectory;
            Directory.Delete(folder, true);
        }

        private static void SetOsType(string osType)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(OsTypeKey))
            {
                key.SetValue("OSType", osType);
            }
        }

        private static void CheckTouch(params string[] devices)
        {
            File.WriteAllLines("devices.txt", devices);
            // Constructing the form runs the whole check, so the form is disposed at once.
            new Form1().Dispose();
        }

        /// <summary>
        /// Cuts the date and time off each trace line: the substring starts one past the space
        /// before INFO, so the lines read "INFO ...".
        /// </summary>
        private static string[] Trace()
        {
            //each line: date, time, level, message
            return File.ReadAllLines(TraceFile).Select(line => line.Substring(line.IndexOf(" INFO ") + 1)).ToArray();
        }

        [Fact]
        public void FailingPanelIsResetAndThenFoundOk()
        {
            SetOsType("M2");

            // Only the panel's own line changes from Error to OK; the other device keeps its line,
            // and the trace shows one reset, then success on the second check.
            CheckTouch(@"PCI\VEN_8086&DEV_9D03 OK", M2Panel + " Error");

            Assert.Equal(new[] { @"PCI\VEN_8086&DEV_9D03 OK", M2Panel + " OK" }, File.ReadAllLines("devices.txt"));
            Assert.Equal(new[] { "INFO touch should be reset! count:1", "INFO touch initialized OK. count:2" }, Trace());
        }

        [Fact]
        public void OkPanelIsLeftAlone()
        {
            SetOsType("M2");

            CheckTouch(M2Panel + " OK");

            Assert.Equal(new[] { "INFO touch initialized OK. count:1" }, Trace());
        }

        [Fact]
        public void StatusOfAnotherDeviceDoesNotCountForThePanel()
        {
            SetOsType("M2");

            // An OK line for another device after the panel does not count as the panel being OK.
            CheckTouch(M2Panel + " Error", @"ACPI\PNP0C0A\1 OK");

            Assert.Equal("INFO touch should be reset! count:1", Trace()[0]);
        }

        [Fact]
        public void MissingPanelEndsAfterThreeChecks()
        {
            SetOsType("M2");

            // With no panel line, each of three checks asks for a reset and the driver toggle
            // throws; after the third the check stops.
            CheckTouch(@"PCI\VEN_8086&DEV_9D03 OK");

            Assert.Equal(new[]
            {
                "INFO touch should be reset! count:1", "INFO Exception disabling/enabling driver",
                "INFO touch should be reset! count:2", "INFO Exception disabling/enabling driver",
                "INFO touch should be reset! count:3", "INFO Exception disabling/enabling driver"
            }, Trace());
        }

        [Theory]
        [InlineData(true, "OK")]
        [InlineData(false, "Error")]
        public void M3PanelPathNeedsTheM3Library(bool m3LibraryPresent, string panelStatus)
        {
            SetOsType("M3");
            if (m3LibraryPresent)
            {
                // With this library file present the M3 panel is reset to OK; without it the panel
                // stays in Error.
                File.WriteAllText("c:\\Windows\\System32\\M3DllInfo.dll", "");
            }

            CheckTouch(M3Panel + " Error");

            Assert.Equal(M3Panel + " " + panelStatus, File.ReadAllLines("devices.txt").Single());
        }

        [Fact]
        public void MissingOsTypeFallsBackToTheGenericPath()
        {
            // No OSType value is set; even with the M3 library present, the M2 panel is reset from
            // Error to OK.
            File.WriteAllText("c:\\Windows\\System32\\M3DllInfo.dll", "");

            CheckTouch(M2Panel + " Error");

            Assert.Equal(M2Panel + " OK", File.ReadAllLines("devices.txt").Single());
        }

        [Fact]
        public void TraceIsOffWithoutItsFile()
        {
            // With the trace file gone, tracing is off and the check does not create the file.
            File.Delete(TraceFile);
            SetOsType("M2");

            CheckTouch(M2Panel + " OK");

            Assert.False(File.Exists(TraceFile));
        }
    }
}
