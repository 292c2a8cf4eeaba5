/*
 * Stand-in for the unit's native device libraries M2DllInfo and M3DllInfo, which can't be had off the unit.
 * Built twice with gcc, into libM2DllInfo.so (-DSETTINGS_FILE='"M2DllInfo.txt"') and libM3DllInfo.so
 * (-DSETTINGS_FILE='"M3DllInfo.txt"'). It exports the entry points that DeviceInfo.M2DeviceInfo declares and
 * answers each from a plain settings file in the working folder, one "Name=value" line per entry point without
 * its "Get" (SerialNumber=..., CellType=0x7355, RfidRegion=2,30,1 for region, power level, cellular disabled).
 * A call whose value the file does not hold returns false.
 * String getters follow the two-call shape: a null buffer reports the length (with its terminating zero) in
 * *len; then a buffer of at least that length is filled.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#ifndef SETTINGS_FILE
#define SETTINGS_FILE "M2DllInfo.txt"
#endif

#define EXPORT __attribute__((visibility("default")))

/* Copies the value of name from the settings file into value; returns 0 when there is none. */
static int read_setting(const char *name, char *value, size_t size)
{
    char line[512];
    size_t nameLength = strlen(name);
    int found = 0;
    FILE *file = fopen(SETTINGS_FILE, "r");
    if (file == NULL)
        return 0;
    while (!found && fgets(line, sizeof line, file) != NULL)
    {
        if (strncmp(line, name, nameLength) == 0 && line[nameLength] == '=')
        {
            line[strcspn(line, "\r\n")] = '\0';
            snprintf(value, size, "%s", line + nameLength + 1);
            found = 1;
        }
    }
    fclose(file);
    return found;
}

static int get_string(const char *name, char *buffer, unsigned int *len)
{
    char value[512];
    unsigned int needed;
    if (!read_setting(name, value, sizeof value))
        return 0;
    needed = (unsigned int)strlen(value) + 1;
    if (buffer != NULL)
    {
        if (*len < needed)
            return 0;
        memcpy(buffer, value, needed);
    }
    *len = needed;
    return 1;
}

static int get_number(const char *name, unsigned long *number)
{
    char value[64];
    if (!read_setting(name, value, sizeof value))
        return 0;
    *number = strtoul(value, NULL, 0);
    return 1;
}

static int get_ushort(const char *name, unsigned short *result)
{
    unsigned long number;
    if (!get_number(name, &number))
        return 0;
    *result = (unsigned short)number;
    return 1;
}

static int get_rfid_region(int *region, int *maxPowerLevel, int *disableCellular)
{
    char value[64];
    if (!read_setting("RfidRegion", value, sizeof value))
        return 0;
    return sscanf(value, "%d,%d,%d", region, maxPowerLevel, disableCellular) == 3;
}

EXPORT int GetSerialNumber(char *buffer, unsigned int *len) { return get_string("SerialNumber", buffer, len); }
EXPORT int GetModelNumber(char *buffer, unsigned int *len) { return get_string("ModelNumber", buffer, len); }
EXPORT int GetBiosFamily(char *buffer, unsigned int *len) { return get_string("BiosFamily", buffer, len); }
EXPORT int GetBiosVersion(char *buffer, unsigned int *len) { return get_string("BiosVersion", buffer, len); }
EXPORT int GetPmicVersion(char *buffer, unsigned int *len) { return get_string("PmicVersion", buffer, len); }
EXPORT int GetOriginalOsVersion(char *buffer, unsigned int *len) { return get_string("OriginalOsVersion", buffer, len); }
EXPORT int GetPatchOsVersion(char *buffer, unsigned int *len) { return get_string("PatchOsVersion", buffer, len); }
EXPORT int GetBoardRev(unsigned short *boardRev) { return get_ushort("BoardRev", boardRev); }
EXPORT int GetUBloxDevice(unsigned short *ubloxType) { return get_ushort("UBloxDevice", ubloxType); }
EXPORT int GetCellType(unsigned short *cellType) { return get_ushort("CellType", cellType); }
EXPORT int GetEcVersion(unsigned short *ecVersion) { return get_ushort("EcVersion", ecVersion); }

EXPORT int GetUlpmcVersion(unsigned char *ulpmcVersion)
{
    unsigned long number;
    if (!get_number("UlpmcVersion", &number))
        return 0;
    *ulpmcVersion = (unsigned char)number;
    return 1;
}

/* The M2 library's name for the RFID region call, and the M3 library's. */
EXPORT int GetMesa2RfidRegion(int *region, int *maxPowerLevel, int *disableCellular)
{
    return get_rfid_region(region, maxPowerLevel, disableCellular);
}

EXPORT int GetRfidRegion(int *region, int *maxPowerLevel, int *disableCellular)
{
    return get_rfid_region(region, maxPowerLevel, disableCellular);
}
