/*
 * Checks DeviceInfoViewModel's properties against libraries that answer from name=value settings
 * files in the working folder. Install writes an empty library file into the system folder, so
 * that library counts as present, and then writes its settings file. The constructor makes a fresh
 * random temp folder the current directory, and Dispose restores the old one and deletes the
 * folder. The tests cover the full M2 and M3 value sets, M2 taking priority over M3, each value's
 * own fallback text, the per-library cell-type tables and a 300-character serial. Tests run one at
 * a time because they change the process-wide current directory.
 */
using System;
using System.IO;
using M2AppDeviceInfo.ViewModels;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace M2AppDeviceInfo.Tests
{
    /// <summary>
    /// Reads the window's values through DeviceInfoViewModel and M2DeviceInfo on the stand-in libraries
    /// (stubs/DllInfo), which answer from settings files in the working folder. Each test has a working folder
    /// of its own; the unit's drivers are not there, as on any machine but the unit.
    /// </summary>
    public class DeviceInfoTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the directory
        /// before it is moved to the temp folder.
        /// </summary>
        private readonly string previousDirectory = Environment.CurrentDirectory;

        public DeviceInfoTests()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // Settings files are written by relative path, so they land in this folder.
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            string folder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = previousDirectory;
            // Recursive, because the folder still holds the settings files written by Install.
            Directory.Delete(folder, true);
        }

        //Marks the library as installed, where M2DeviceInfo looks for it, and gives its settings
        private static void Install(string library, params string[] settings)
        {
            File.WriteAllText(@"C:\Windows\System32\" + library + ".dll", "");
            File.WriteAllLines(library + ".txt", settings);
        }

        [Fact]
        public void M2UnitShowsEveryValueFromTheM2Library()
        {
            Install("M2DllInfo", "SerialNumber=M2-0042", "ModelNumber=MS2", "BiosFamily=Family 5", "BiosVersion=5.12",
                "BoardRev=0x0103", "OriginalOsVersion=10.0.19044", "PatchOsVersion=Patch 7", "CellType=0x7355",
                "UBloxDevice=2", "UlpmcVersion=12", "PmicVersion=3.4", "RfidRegion=2,30,1");

            var viewModel = new DeviceInfoViewModel();

            Assert.False(viewModel.M3_DllPresent);
            Assert.Equal("M2-0042", viewModel.SerialNumber);
            Assert.Equal("MS2", viewModel.ModelNumber);
            Assert.Equal("Family 5", viewModel.BiosFamily);
            Assert.Equal("5.12", viewModel.BiosVersion);
            // BoardRev 0x0103 shows as "01.03": high byte, dot, low byte, two digits each.
            Assert.Equal("01.03", viewModel.BoardRev);
            Assert.Equal("10.0.19044", viewModel.OriginalOsVersion);
            Assert.Equal("Patch 7", viewModel.PatchOsVersion);
            Assert.Equal("US (EM7355)", viewModel.CellType);
            Assert.Equal("NEO-M8N", viewModel.UbloxType);
            Assert.Equal("12", viewModel.UlpmcVersion);
            Assert.Equal("3.4", viewModel.PmicVersion);
            // "2,30,1" becomes "EU, 30, Disabled": the first field picks the region name, the
            // second is kept, and a third field of 1 shows Disabled while the M3 test's 0 shows
            // Enabled.
            Assert.Equal("EU, 30, Disabled", viewModel.RfidRegion);
        }

        [Fact]
        public void M3UnitShowsEveryValueFromTheM3Library()
        {
            Install("M3DllInfo", "SerialNumber=M3-0007", "ModelNumber=MS3", "BiosFamily=Family 6", "BiosVersion=6.01",
                "OriginalOsVersion=10.0.22621", "PatchOsVersion=Patch 2", "CellType=0x7455", "UBloxDevice=3",
                "EcVersion=0x0105", "RfidRegion=1,27,0");

            var viewModel = new DeviceInfoViewModel();

            // Only the M3 library is installed here, and that alone turns M3_DllPresent on.
            Assert.True(viewModel.M3_DllPresent);
            Assert.Equal("M3-0007", viewModel.SerialNumber);
            Assert.Equal("MS3", viewModel.ModelNumber);
            Assert.Equal("Family 6", viewModel.BiosFamily);
            Assert.Equal("6.01", viewModel.BiosVersion);
            Assert.Equal("10.0.22621", viewModel.OriginalOsVersion);
            Assert.Equal("Patch 2", viewModel.PatchOsVersion);
            Assert.Equal("US/CA/EU (EM7455)", viewModel.CellType);
            Assert.Equal("NEO-M8T", viewModel.UbloxType);
            // On M3 the UlpmcVersion comes from EcVersion: 0x0105 shows as "1.05", with the high
            // byte unpadded, unlike BoardRev's "01.03".
            Assert.Equal("1.05", viewModel.UlpmcVersion);
            Assert.Equal("NA, 27, Enabled", viewModel.RfidRegion);
        }

        [Fact]
        public void DriverValuesFallBackWhenTheDriversAreMissing()
        {
            // Installed with no settings, so only the driver-backed values are under test.
            Install("M3DllInfo");

            var viewModel = new DeviceInfoViewModel();

            //the M3 board revision comes from the board id driver
            Assert.Equal("N/A", viewModel.BoardRev);
            Assert.Equal("N/A", viewModel.ExpansionId);
            // ExpansionIdByte falls back to this number, and KeyBoardVersion to null rather than
            // to a text.
            Assert.Equal(0xFFFFFFFEu, viewModel.ExpansionIdByte);
            Assert.Null(viewModel.KeyBoardVersion);
        }

        [Fact]
        public void M3LibraryIsConsultedOnlyWhenTheM2OneIsAbsent()
        {
            Install("M2DllInfo", "SerialNumber=from M2");
            // With both installed every value comes from M2, so M3's ModelNumber and EcVersion are
            // ignored and the values M2 lacks show their fallbacks.
            Install("M3DllInfo", "SerialNumber=from M3", "ModelNumber=from M3", "EcVersion=0x0105");

            var viewModel = new DeviceInfoViewModel();

            Assert.Equal("from M2", viewModel.SerialNumber);
            Assert.Equal("Value Not Set", viewModel.ModelNumber);
            Assert.Equal("N/A", viewModel.UlpmcVersion);
        }

        [Fact]
        public void StringBufferIsSizedFromTheLengthCall()
        {
            // A 300-character serial has to come back whole, not cut short.
            string serial = new string('7', 300);
            Install("M2DllInfo", "SerialNumber=" + serial);

            Assert.Equal(serial, new DeviceInfoViewModel().SerialNumber);
        }

        [Theory]
        [InlineData("M2DllInfo", "0x7305", "EU (EM7305)")]
        [InlineData("M2DllInfo", "0x7430", "AS (EM7430)")]
        [InlineData("M2DllInfo", "0x7455", "Unknown (7455)")]
        [InlineData("M3DllInfo", "0x7430", "AU (EM7430)")]
        [InlineData("M3DllInfo", "0x7355", "Unknown (7355)")]
        [InlineData("M3DllInfo", "0", "None")]
        public void CellTypeTablesDifferBetweenM2AndM3(string library, string cellType, string expected)
        {
            // The same code maps differently per library: 0x7455 is named on M3 but shows "Unknown
            // (7455)" on M2, 0x7355 is the reverse, and 0 shows "None".
            Install(library, "CellType=" + cellType);

            Assert.Equal(expected, new DeviceInfoViewModel().CellType);
        }

        [Fact]
        public void UnknownSerialAndModelShowAsValueNotSet()
        {
            Install("M2DllInfo", "SerialNumber=Unknown", "ModelNumber=Unknown");

            var viewModel = new DeviceInfoViewModel();

            // The literal text "Unknown" is replaced by "Value Not Set".
            Assert.Equal("Value Not Set", viewModel.SerialNumber);
            Assert.Equal("Value Not Set", viewModel.ModelNumber);
        }

        [Fact]
        public void FailedCallsFallBackPerValue()
        {
            // UBloxDevice 9 has no name and shows "N/A"; the other values are absent and each
            // falls back on its own, RfidRegion to an empty string.
            Install("M2DllInfo", "UBloxDevice=9");

            var viewModel = new DeviceInfoViewModel();

            Assert.Equal("N/A", viewModel.UbloxType);
            Assert.Equal("", viewModel.RfidRegion);
            Assert.Equal("N/A", viewModel.PmicVersion);
            Assert.Equal("N/A", viewModel.BoardRev);
        }

        [Fact]
        public void EveryValueFallsBackWhenNoLibraryIsPresent()
        {
            // No library file is written, so M3_DllPresent is false and every value takes its
            // fallback; PatchOsVersion and CellType use "None" rather than "N/A".
            var viewModel = new DeviceInfoViewModel();

            Assert.False(viewModel.M3_DllPresent);
            Assert.Equal("Value Not Set", viewModel.SerialNumber);
            Assert.Equal("Value Not Set", viewModel.ModelNumber);
            Assert.Equal("N/A", viewModel.BiosFamily);
            Assert.Equal("N/A", viewModel.BiosVersion);
            Assert.Equal("N/A", viewModel.BoardRev);
            Assert.Equal("N/A", viewModel.OriginalOsVersion);
            Assert.Equal("None", viewModel.PatchOsVersion);
            Assert.Equal("None", viewModel.CellType);
            Assert.Equal("N/A", viewModel.UbloxType);
            Assert.Equal("N/A", viewModel.UlpmcVersion);
            Assert.Equal("", viewModel.RfidRegion);
        }
    }
}
