/*
 * Reads hardware and firmware details of the device from one of two native information libraries,
 * or from a DriverAccess helper, and turns each into a display string. The constructor records
 * once which library file exists in System32, and every getter that uses a library tries the M2
 * one first; it falls to the M3 one only when the M2 file is absent, not when an M2 call fails.
 * Text values use two calls: the first passes a zero pointer so the library can report the needed
 * length, and the second fills a StringBuilder of that capacity. Numeric values are mapped or
 * formatted here, and any failure becomes a resource string rather than an exception.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;

using M2AppDeviceInfo.Properties;

namespace DeviceInfo
{
    /// <summary>
    /// Every property re-queries the hardware on each read, so repeated reads of the same property
    /// each make fresh native calls or open and close drivers again.
    /// </summary>
    public class M2DeviceInfo
    {
        // Constant values for ulBoardType
        //       defined in API.H
        private const ushort UBLOX_TYPE_NONE = 0;             // No U-blox module present.
        private const ushort UBLOX_TYPE_UNKNOWN = 1;          // U-blox module present.  Could not indetify module type.
        private const ushort UBLOX_TYPE_NEO_M8N = 2;          // U-blox NEO-M8N
        private const ushort UBLOX_TYPE_NEO_M8T = 3;          // U-blox NEO-M8T

        /// <summary>
        /// Both flags are public and writable, so setting them after construction changes which
        /// library the getters call; when both are true the M3 library is never consulted.
        /// </summary>
        public bool M2_DLL_Present;
        public bool M3_DLL_Present;

        // Constant values for CellType
        //       defined in API.H.  The lower byte contains the "ETYPE" though
        //       the EM7355 has an ETYPE of 0x19 so this enumeration differs
        //       from that defined in the actual product board.
        //       Since the cell type is stored in nonvolatile memory
        //       additional types are possible.

        private const ushort CELL_TYPE_NONE = 0;

        // US = 0x7355, EU = 0x7305, AS = 0x7430

        private const ushort CELL_TYPE_US = 0x7355;     // 29525
        private const ushort CELL_TYPE_EU = 0x7305;     // 29445
        private const ushort CELL_TYPE_7430 = 0x7430;   // 29744
        /// <summary>
        /// The two libraries use different lists: CELL_TYPE_US and CELL_TYPE_EU are matched only on
        /// the M2 path, CELL_TYPE_7455 only on the M3 path, and CELL_TYPE_7430 on both with
        /// different labels.
        /// </summary>
        private const ushort CELL_TYPE_7455 = 0x7455;   // 29781

        /// <summary>
        /// Each native function is imported twice under different C# names: the IntPtr overload is
        /// the length query, with the zero pointer as buffer, and the StringBuilder overload
        /// receives the text, with CharSet.Ansi converting it from single-byte characters.
        /// </summary>
        [DllImport("M2DllInfo", EntryPoint = "GetSerialNumber", CharSet = CharSet.Ansi)]
        extern private static bool M2_GetSerialNumber(IntPtr setToZero, ref UInt32 pdwStrLen);

        [DllImport("M2DllInfo", EntryPoint = "GetSerialNumber", CharSet = CharSet.Ansi)]
        extern private static bool M2_GetSerialNumber(StringBuilder pSerialNumber, ref UInt32 pdwStrLen);

        [DllImport("M3DllInfo", EntryPoint = "GetSerialNumber", CharSet = CharSet.Ansi)]
        extern private static bool M3_GetSerialNumber(IntPtr setToZero, ref UInt32 pdwStrLen);

        [DllImport("M3DllInfo", EntryPoint = "GetSerialNumber", CharSet = CharSet.Ansi)]
        extern private static bool M3_GetSerialNumber(StringBuilder pSerialNumber, ref UInt32 pdwStrLen);

        [DllImport("M2DllInfo", EntryPoint = "GetModelNumber", CharSet = CharSet.Ansi)]
        extern private static bool M2_GetModelNumber(IntPtr setToZero, ref UInt32 pdwStrLen);

        [DllImport("M2DllInfo", EntryPoint = "GetModelNumber", CharSet = CharSet.Ansi)]
        extern private static bool M2_GetModelNumber(StringBuilder pSerialNumber, ref UInt32 pdwStrLen);

        [DllImport("M3DllInfo", EntryPoint = "GetModelNumber", CharSet = CharSet.Ansi)]
        extern private static bool M3_GetModelNumber(IntPtr setToZero, ref UInt32 pdwStrLen);

        [DllImport("M3DllInfo", EntryPoint = "GetModelNumber", CharSet = CharSet.Ansi)]
        extern private static bool M3_GetModelNumber(StringBuilder pSerialNumber, ref UInt32 pdwStrLen);

        [DllImport("M2DllInfo", EntryPoint = "GetBiosFamily", CharSet = CharSet.Ansi)]
        extern private static bool M2_GetBiosFamily(IntPtr setToZero, ref UInt32 pdwStrLen);

        [DllImport("M2DllInfo", EntryPoint = "GetBiosFamily", CharSet = CharSet.Ansi)]
        extern private static bool M2_GetBiosFamily(StringBuilder pBiosFamilyStr, ref UInt32 pdwStrLen);

        [DllImport("M3DllInfo", EntryPoint = "GetBiosFamily", CharSet = CharSet.Ansi)]
        extern private static bool M3_GetBiosFamily(IntPtr setToZero, ref UInt32 pdwStrLen);

        [DllImport("M3DllInfo", EntryPoint = "GetBiosFamily", CharSet = CharSet.Ansi)]
        extern private static bool M3_GetBiosFamily(StringBuilder pBiosFamilyStr, ref UInt32 pdwStrLen);

        [DllImport("M2DllInfo", EntryPoint = "GetBiosVersion", CharSet = CharSet.Ansi)]
        extern private static bool M2_GetBiosVersion(IntPtr setToZero, ref UInt32 pdwStrLen);

        [DllImport("M2DllInfo", EntryPoint = "GetBiosVersion", CharSet = CharSet.Ansi)]
        extern private static bool M2_GetBiosVersion(StringBuilder pBiosVersionStr, ref UInt32 pdwStrLen);

        [DllImport("M3DllInfo", EntryPoint = "GetBiosVersion", CharSet = CharSet.Ansi)]
        extern private static bool M3_GetBiosVersion(IntPtr setToZero, ref UInt32 pdwStrLen);

        [DllImport("M3DllInfo", EntryPoint = "GetBiosVersion", CharSet = CharSet.Ansi)]
        extern private static bool M3_GetBiosVersion(StringBuilder pBiosVersionStr, ref UInt32 pdwStrLen);

        /// <summary>
        /// No EntryPoint is given, so the C# method name is the exported name looked up, and only
        /// the M2 library is imported for it.
        /// </summary>
        [DllImport("M2DllInfo", CharSet = CharSet.Ansi)]
        extern private static bool GetPmicVersion(IntPtr setToZero, ref UInt32 pdwStrLen);

        [DllImport("M2DllInfo", CharSet = CharSet.Ansi)]
        extern private static bool GetPmicVersion(StringBuilder pBiosVersionStr, ref UInt32 pdwStrLen);

        [DllImport("M2DllInfo", EntryPoint = "GetOriginalOsVersion", CharSet = CharSet.Ansi)]
        extern private static bool M2_GetOriginalOsVersion(IntPtr setToZero, ref UInt32 pdwStrLen);

        [DllImport("M2DllInfo", EntryPoint = "GetOriginalOsVersion", CharSet = CharSet.Ansi)]
        extern private static bool M2_GetOriginalOsVersion(StringBuilder pOrgOsVersionStr, ref UInt32 pdwStrLen);

        [DllImport("M3DllInfo", EntryPoint = "GetOriginalOsVersion", CharSet = CharSet.Ansi)]
        extern private static bool M3_GetOriginalOsVersion(IntPtr setToZero, ref UInt32 pdwStrLen);

        [DllImport("M3DllInfo", EntryPoint = "GetOriginalOsVersion", CharSet = CharSet.Ansi)]
        extern private static bool M3_GetOriginalOsVersion(StringBuilder pOrgOsVersionStr, ref UInt32 pdwStrLen);

        [DllImport("M2DllInfo", EntryPoint = "GetPatchOsVersion", CharSet = CharSet.Ansi)]
        extern private static bool M2_GetPatchOsVersion(IntPtr setToZero, ref UInt32 pdwStrLen);

        [DllImport("M2DllInfo", EntryPoint = "GetPatchOsVersion", CharSet = CharSet.Ansi)]
        extern private static bool M2_GetPatchOsVersion(StringBuilder pPatchOsVersionStr, ref UInt32 pdwStrLen);

        [DllImport("M3DllInfo", EntryPoint = "GetPatchOsVersion", CharSet = CharSet.Ansi)]
        extern private static bool M3_GetPatchOsVersion(IntPtr setToZero, ref UInt32 pdwStrLen);

        [DllImport("M3DllInfo", EntryPoint = "GetPatchOsVersion", CharSet = CharSet.Ansi)]
        extern private static bool M3_GetPatchOsVersion(StringBuilder pPatchOsVersionStr, ref UInt32 pdwStrLen);

        /// <summary>
        /// Board revision comes from the M2 library only; on M3 devices BoardRev reads it through
        /// DriverAccess instead.
        /// </summary>
        [DllImport("M2DllInfo")]
        extern private static bool GetBoardRev(ref UInt16 pwBoardRev);

        [DllImport("M2DllInfo", EntryPoint = "GetUBloxDevice")]
        extern private static bool M2_GetUBloxDevice(ref UInt16 pwUBloxType);

        [DllImport("M3DllInfo", EntryPoint = "GetUBloxDevice")]
        extern private static bool M3_GetUBloxDevice(ref UInt16 pwUBloxType);

        [DllImport("M2DllInfo", EntryPoint = "GetCellType")]
        extern private static bool M2_GetCellType(ref UInt16 pwCellType);

        [DllImport("M3DllInfo", EntryPoint = "GetCellType")]
        extern private static bool M3_GetCellType(ref UInt16 pwCellType);

        /// <summary>
        /// The two libraries report this firmware version differently: a single byte from M2, and a
        /// 16-bit value from M3 that UlpmcVersion splits into two parts.
        /// </summary>
        [DllImport("M2DllInfo")]
        extern private static bool GetUlpmcVersion(ref Byte pUlpmcVersion);

        [DllImport("M3DllInfo")]
        extern private static bool GetEcVersion(ref UInt16 pwEcVersion);

        /// <summary>
        /// Presence is decided by the file existing at that fixed path only; a library found
        /// elsewhere on the load path does not set either flag.
        /// </summary>
        public M2DeviceInfo()
        {
            M2_DLL_Present = System.IO.File.Exists(@"C:\Windows\System32\M2DllInfo.dll");
            M3_DLL_Present = System.IO.File.Exists(@"C:\Windows\System32\M3DllInfo.dll");
        }


        /// <summary>
        /// Declared with an int base so it can be passed by reference to the native region call as
        /// a 32-bit integer.
        /// </summary>
        enum RfidRegions : int
        {
            UNSPEC = 0, //!< this region cannot be used for operation
            NA = 1, //!< continental US, Canada, Australia, NZ
            EU = 2, //!< Europe (ETSI)
            KR = 3, //!< Korea: frequency range need to be read/set
            IN = 4, //!< India: frequency range need to be read/set
            JP = 5, //!< Japan: frequency/channel and power-level settings dependent on legacy/High-Density (HD) mode.
            PRC = 6, //!< China: frequency/channel and power-level settings dependent on legacy/High-Density (HD) mode.
            EU2 = 7, //!< Europe (ETSI) main
            EU3 = 8, //!< Europe High Density, ETSI EN 302 208-1(1.4.1) modified
            KR2 = 9, //!< Korea: frequency range need to be read/set
            PRC2 = 10, //!< China: frequency/channel and power-level settings dependent on legacy/High-Density (HD) mode.
            AU = 11, //!< Australia
            NZ = 12, //!< New Zealand
            NA2 = 13,  //!< North America second region (FCC) main
            NA3 = 14,  //!< North America second region (FCC), but reduced cc power assuming europcc
            OPEN = 255, //!< unlimited setup
        }

        /// <summary>
        /// The M2 import binds to an export named after the C# method, while the M3 import maps to
        /// GetRfidRegion; the bool passed by reference uses default marshalling as a 4-byte Win32
        /// BOOL.
        /// </summary>
        [DllImport("M2DllInfo")]
        extern private static bool GetMesa2RfidRegion(ref RfidRegions pdwRegion, ref int pdwMaxPowerLevel, ref bool pDisableCellular);

        [DllImport("M3DllInfo", EntryPoint = "GetRfidRegion")]
        extern private static bool GetMesa3RfidRegion(ref RfidRegions pdwRegion, ref int pdwMaxPowerLevel, ref bool pDisableCellular);

        public string BiosFamily

        {
            // Returns the family text from the first library found, or Resources.StringError if
            // the length query or the fill fails.
            get
            {
                UInt32 iLen = 0;
                StringBuilder bf = new StringBuilder();

                if (M2_DLL_Present)
                {
                    // The length query must succeed before the buffer is sized; if it fails the
                    // second call is skipped and the getter falls through to the error string.
                    if (M2_GetBiosFamily(IntPtr.Zero, ref iLen))
                    {
                        bf.Capacity = (int)iLen;
                        if (M2_GetBiosFamily(bf, ref iLen))
                        {
                            return bf.ToString();
                        }
                    }
                }
                else
                {
                    // Reached only when the M2 file is absent, so an M2 failure never retries with
                    // M3.
                    if (M3_DLL_Present)
                    {
                        if (M3_GetBiosFamily(IntPtr.Zero, ref iLen))
                        {
                            bf.Capacity = (int)iLen;
                            if (M3_GetBiosFamily(bf, ref iLen))
                            {
                                return bf.ToString();
                            }
                        }
                    }
                }

                return Resources.StringError;
            }
        }

        public string BiosVersion
        {
            // Same two-call pattern and M2-then-M3 order as BiosFamily, ending in
            // Resources.StringError.
            get
            {
                UInt32 iLen = 0;
                StringBuilder bv = new StringBuilder();

                if (M2_DLL_Present)
                {
                    if (M2_GetBiosVersion(IntPtr.Zero, ref iLen))
                    {
                        bv.Capacity = (int)iLen;
                        if (M2_GetBiosVersion(bv, ref iLen))
                        {
                            return bv.ToString();
                        }
                    }
                }
                else
                {
                    if (M3_DLL_Present)
                    {
                        if (M3_GetBiosVersion(IntPtr.Zero, ref iLen))
                        {
                            bv.Capacity = (int)iLen;
                            if (M3_GetBiosVersion(bv, ref iLen))
                            {
                                return bv.ToString();
                            }
                        }
                    }
                }
                return Resources.StringError;
            }
        }

        /// <summary>
        /// Calls the M2 library without checking either presence flag, unlike the other getters;
        /// MainWindow hides this value on M3 devices.
        /// </summary>
        public string PmicVersion
        {
            get
            {
                // Success is tracked in a flag so both failure points, the length query and the
                // fill, reach the same error return.
                bool bSuccess = false;

                UInt32 iLen = 0;
                StringBuilder bv = new StringBuilder();

                if (GetPmicVersion(IntPtr.Zero, ref iLen))
                {
                    bv.Capacity = (int)iLen;
                    if (GetPmicVersion(bv, ref iLen))
                    {
                        bSuccess = true;
                    }
                }

                if (bSuccess)
                {
                    return bv.ToString();
                }

                return Resources.StringError;
            }
        }

        public string BoardRev
        {
            get
            {
                // On M2 the library value is split into two hex bytes; on M3 DriverAccess supplies
                // a single ID value; with neither file present the result is
                // Resources.StringError.
                if (M2_DLL_Present)
                {
                    UInt16 wBRev = 0;
                    // For example, wBRev 0x0A03 gives "0A" from the high byte and "03" from the
                    // low byte, so the text is "0A.03".
                    if (GetBoardRev(ref wBRev))
                    {
                        // high byte is major version, low byte is minor version
                        return (wBRev >> 8).ToString("X2") + "." + (wBRev & 0xff).ToString("X2");
                    }
                }
                else if (M3_DLL_Present)
                {
                    // The board-ID driver is opened, read and closed here for each read;
                    // CloseDrivers is also called when opening fails.
                    uint BoardIdByte;
                    DriverAccess driverAccess = new DriverAccess();

                    if (!driverAccess.OpenBoardIdDriver())
                    {
                        driverAccess.CloseDrivers();
                        return Resources.StringError;
                    }
                    BoardIdByte = driverAccess.GetMesa3BoardRev();
                    driverAccess.CloseDrivers();

                    // uint.MaxValue from the driver means there is no value to show, so
                    // Resources.StringNone is returned instead of "FFFFFFFF".
                    if (uInvaRetVal == BoardIdByte)
                    {
                        return Resources.StringNone;
                    }

                    // X2 gives at least two uppercase hex digits, so 5 shows as "05" and 0x1A3 as
                    // "1A3".
                    return BoardIdByte.ToString("X2");
                }
                return Resources.StringError;
            }
        }

        public string CellType
        {
            get
            {
                UInt16 wCellType = 0;
                if (M2_DLL_Present)
                {
                    // A zero cell type reads as none; codes not in this switch still return text,
                    // for example 0x1234 gives Resources.StringUnknown followed by " (1234)".
                    if (M2_GetCellType(ref wCellType))
                    {
                        switch (wCellType)
                        {
                            case CELL_TYPE_NONE:
                                return Resources.StringNone;
                            case CELL_TYPE_US:
                                return "US (EM7355)";
                            case CELL_TYPE_EU:
                                return "EU (EM7305)";
                            case CELL_TYPE_7430:
                                return "AS (EM7430)";
                            default:
                                return Resources.StringUnknown + " (" + wCellType.ToString("X4") + ")";
                        }
                    }
                }
                else
                {
                    if (M3_DLL_Present)
                    {
                        // This mapping differs from the M2 one: CELL_TYPE_7430 gets a different
                        // label here, and the M2 US and EU codes fall to the unknown case.
                        if (M3_GetCellType(ref wCellType))
                        {
                            switch (wCellType)
                            {
                                case CELL_TYPE_NONE:
                                    return Resources.StringNone;
                                case CELL_TYPE_7455:
                                    return "US/CA/EU (EM7455)";
                                case CELL_TYPE_7430:
                                    return "AU (EM7430)";
                                default:
                                    return Resources.StringUnknown + " (" + wCellType.ToString("X4") + ")";
                            }
                        }
                    }
                }

                // A failed call or a missing library returns Resources.StringNone here, not
                // Resources.StringError as most other getters do.
                return Resources.StringNone;
            }
        }

        public string UbloxType
        {
            get
            {
                UInt16 wUbloxType = 0;

                if (M2_DLL_Present)
                {
                    if (M2_GetUBloxDevice(ref wUbloxType))
                    {
                        // The raw value is compared with the four UBLOX_TYPE constants, 0 to 3;
                        // both libraries use the same mapping.
                        switch (wUbloxType)
                        {
                            case UBLOX_TYPE_NONE:
                                return Resources.StringNone;

                            case UBLOX_TYPE_UNKNOWN:
                                return Resources.StringUnknown;

                            case UBLOX_TYPE_NEO_M8N:
                                return "NEO-M8N";

                            case UBLOX_TYPE_NEO_M8T:
                                return "NEO-M8T";
                            default:
                                // Any value above 3 is shown as an error rather than as an unknown
                                // module.
                                return Resources.StringError;
                        }
                    }
                }
                else
                {
                    if (M3_DLL_Present)
                    {
                        if (M3_GetUBloxDevice(ref wUbloxType))
                        {
                            switch (wUbloxType)
                            {
                                case UBLOX_TYPE_NONE:
                                    return Resources.StringNone;

                                case UBLOX_TYPE_UNKNOWN:
                                    return Resources.StringUnknown;

                                case UBLOX_TYPE_NEO_M8N:
                                    return "NEO-M8N";

                                case UBLOX_TYPE_NEO_M8T:
                                    return "NEO-M8T";
                                default:
                                    return Resources.StringError;
                            }
                        }
                    }
                }

                // Reached when neither library file is present or the native call returns false.
                return Resources.StringError;
            }
        }

        public string UlpmcVersion
        {
            get
            {
                // The M2 byte is shown in decimal, so 12 gives "12"; the M3 value is split into
                // high and low bytes.
                if (M2_DLL_Present)
                {
                    Byte bUlpmcVersion = 0;
                    if (GetUlpmcVersion(ref bUlpmcVersion))
                    {
                        return bUlpmcVersion.ToString();
                    }
                    return Resources.StringError;
                }
                else if (M3_DLL_Present)
                {
                    UInt16 wVersion = 0;
                    if (GetEcVersion(ref wVersion))
                    {
                        // The high byte is plain decimal and the low byte is padded to two decimal
                        // digits, so 0x030C gives "3.12" and 0x0305 gives "3.05".
                        return (wVersion >> 8).ToString() + "." + (wVersion & 0xff).ToString("D2");
                    }
                    return Resources.StringError;
                }

                return Resources.StringError;
            }
        }

        /// <summary>
        /// Uses the same two-call pattern, but a library that returns the literal text "Unknown" is
        /// treated like a failure, so the caller sees Resources.StringNotSet in every failing case.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                UInt32 iLen = 0;
                StringBuilder sn = new StringBuilder();

                if (M2_DLL_Present)
                {
                    if (M2_GetSerialNumber(IntPtr.Zero, ref iLen))
                    {
                        sn.Capacity = (int)iLen;
                        if (M2_GetSerialNumber(sn, ref iLen))
                        {
                            // The comparison is ordinal and case-sensitive, so only exactly
                            // "Unknown" is replaced; "unknown" would be returned as is.
                            if ("Unknown" != sn.ToString())
                            {
                                return sn.ToString();
                            }
                        }
                    }
                }
                else
                {
                    if (M3_DLL_Present)
                    {
                        if (M3_GetSerialNumber(IntPtr.Zero, ref iLen))
                        {
                            sn.Capacity = (int)iLen;
                            if (M3_GetSerialNumber(sn, ref iLen))
                            {
                                if ("Unknown" != sn.ToString())
                                {
                                    return sn.ToString();
                                }
                            }
                        }
                    }
                }
                // The fallback here is "not set" rather than an error, covering a missing library,
                // failed calls and the "Unknown" reply.
                return Resources.StringNotSet;
            }
        }

        /// <summary>
        /// Follows SerialNumber exactly, including the "Unknown" check and the
        /// Resources.StringNotSet fallback.
        /// </summary>
        public string ModelNumber
        {
            get
            {
                UInt32 iLen = 0;
                StringBuilder sn = new StringBuilder();

                if (M2_DLL_Present)
                {
                    if (M2_GetModelNumber(IntPtr.Zero, ref iLen))
                    {
                        sn.Capacity = (int)iLen;
                        if (M2_GetModelNumber(sn, ref iLen))
                        {
                            if ("Unknown" != sn.ToString())
                            {
                                return sn.ToString();
                            }
                        }
                    }
                }
                else
                {
                    if (M3_DLL_Present)
                    {
                        if (M3_GetModelNumber(IntPtr.Zero, ref iLen))
                        {
                            sn.Capacity = (int)iLen;
                            if (M3_GetModelNumber(sn, ref iLen))
                            {
                                if ("Unknown" != sn.ToString())
                                {
                                    return sn.ToString();
                                }
                            }
                        }
                    }
                }

                return Resources.StringNotSet;
            }
        }

        /// <summary>
        /// Plain two-call read with the M2-then-M3 order; any failure gives Resources.StringError.
        /// </summary>
        public string OriginalOsVersion
        {
            get
            {
                UInt32 iLen = 0;
                StringBuilder sn = new StringBuilder();

                if (M2_DLL_Present)
                {
                    if (M2_GetOriginalOsVersion(IntPtr.Zero, ref iLen))
                    {
                        sn.Capacity = (int)iLen;

                        if (M2_GetOriginalOsVersion(sn, ref iLen))
                        {
                            return sn.ToString();
                        }
                    }
                }
                else
                {
                    if (M3_DLL_Present)
                    {
                        if (M3_GetOriginalOsVersion(IntPtr.Zero, ref iLen))
                        {
                            sn.Capacity = (int)iLen;

                            if (M3_GetOriginalOsVersion(sn, ref iLen))
                            {
                                return sn.ToString();
                            }
                        }
                    }
                }
                return Resources.StringError;
            }
        }

        /// <summary>
        /// Same two-call read as OriginalOsVersion, but failure returns Resources.StringNone
        /// instead of an error.
        /// </summary>
        public string PatchOsVersion
        {
            get
            {
                UInt32 iLen = 0;
                StringBuilder sn = new StringBuilder();

                if (M2_DLL_Present)
                {
                    if (M2_GetPatchOsVersion(IntPtr.Zero, ref iLen))
                    {
                        sn.Capacity = (int)iLen;
                        if (M2_GetPatchOsVersion(sn, ref iLen))
                        {
                            return sn.ToString();
                        }
                    }
                }
                else
                {
                    if (M3_DLL_Present)
                    {
                        if (M3_GetPatchOsVersion(IntPtr.Zero, ref iLen))
                        {
                            sn.Capacity = (int)iLen;
                            if (M3_GetPatchOsVersion(sn, ref iLen))
                            {
                                return sn.ToString();
                            }
                        }
                    }
                }

                return Resources.StringNone;
            }
        }

        /// <summary>
        /// Returns the raw driver value. When the driver cannot be opened it returns 0xFFFFFFFE,
        /// which differs from uint.MaxValue, the value that ExpansionId and MainWindow treat as no
        /// expansion.
        /// </summary>
        public uint ExpansionIdByte
                            {
            get
            {
                uint ExpansionIdByte;
                DriverAccess driverAccess = new DriverAccess();

                if (!driverAccess.OpenExpandIdDriver())
                {
                    driverAccess.CloseDrivers();
                    return 0xFFFFFFFE;
                }
                ExpansionIdByte = driverAccess.GetExpansionID();
                driverAccess.CloseDrivers();
                return ExpansionIdByte;
            }
        }

        /// <summary>
        /// Shared sentinel for driver reads, used by both BoardRev and ExpansionId; as a class
        /// constant its position in the file does not matter.
        /// </summary>
        const uint uInvaRetVal = uint.MaxValue;
        /// <summary>
        /// Opens, reads and closes the expansion-ID driver on each read; a failed open gives
        /// Resources.StringError and the uint.MaxValue sentinel gives Resources.StringNone.
        /// </summary>
        public string ExpansionId
        {
            get
            {
                uint ExpansionIdByte;
                DriverAccess driverAccess = new DriverAccess();

                if (!driverAccess.OpenExpandIdDriver())
                {
                    driverAccess.CloseDrivers();
                    return Resources.StringError;
                }
                ExpansionIdByte = driverAccess.GetExpansionID();
                driverAccess.CloseDrivers();
                if (uInvaRetVal == ExpansionIdByte)
                {
                    return Resources.StringNone;
                }

                // For example, 0x25 gives "25" and 7 gives "07".
                return ExpansionIdByte.ToString("X2");
            }
        }
        /// <summary>
        /// Combines region, maximum power level and the cellular flag into one line. Region text
        /// comes from the enum's ToString, which gives the member name, such as "NA", or the bare
        /// number for an undefined value, such as "20".
        /// </summary>
        public string RfidRegion
        {
            get
            {
                RfidRegions region = RfidRegions.UNSPEC;
                int PowerLevel = 0;
                bool CellularOff = false;


                if (M2_DLL_Present)
                {
                    if (GetMesa2RfidRegion(ref region, ref PowerLevel, ref CellularOff))
                    {
                        // For example, region NA, power 27 and a false flag produce "NA, 27, "
                        // followed by Resources.StringCellAllowed.
                        return region.ToString() + ", " + PowerLevel.ToString() + ", " + (CellularOff ? Resources.StringCellDisabled : Resources.StringCellAllowed);
                    }
                }
                else
                {
                    if (M3_DLL_Present)
                    {
                        if (GetMesa3RfidRegion(ref region, ref PowerLevel, ref CellularOff))
                        {
                            return region.ToString() + ", " + PowerLevel.ToString() + ", " + (CellularOff ? Resources.StringCellDisabled : Resources.StringCellAllowed);
                        }
                    }
                }

                // Unlike the other getters, failure here gives an empty string rather than a
                // resource string.
                return "";
            }
        }

        /// <summary>
        /// The result comes straight from DriverAccess with no open or close calls here; MainWindow
        /// treats a null result as meaning the version row should be hidden.
        /// </summary>
        public string GetKeyboardVersion
        {
            get
            {
                DriverAccess driverAccess = new DriverAccess();
                return driverAccess.GetKeyboardVersion();
            }
        }


    }



}
