/* Stand-in for the Aclas LS6X SDK AclasSDK.dll (AclasScale_LS6X), which can't be had here: a scale at
 * an address of this machine answers its device info and takes a PLU file (UTF-16, tab-separated with a
 * header row) into its table (scales/aclas-ls6x/<ip>.txt, see scaletable.h). The task runs at once and
 * reports through the progress callback: 1 for each record, then 0, or a failure code. */
#include "scaletable.h"

#pragma pack(push, 1)
typedef struct
{
    unsigned int ProtocolType, Addr, Port;
    unsigned char Name[16];
    unsigned int ID, Version;
    unsigned char Country, DepartmentID, KeyType;
    unsigned long long PrinterDot;
    long long PrnStartDate;
    unsigned int LabelPage, PrinterNo;
    unsigned short PLUStorage, HotKeyCount, NutritionStorage, DiscountStorage, Note1Storage, Note2Storage, Note3Storage, Note4Storage;
    unsigned char FirmwareVersion[12], DefaultProtocol, LFCodeLen, DeviceId[4], StockId[4], Adjunct[0x9b];
} TASSDKDeviceInfo;
#pragma pack(pop)

static int initialized;

int AclasSDK_Initialize(void *adjunct)
{
    initialized = 1;
    return 1;
}

void AclasSDK_Finalize(void)
{
    initialized = 0;
}

int AclasSDK_GetDevicesInfo(unsigned int addr, unsigned int port, unsigned int protocol, TASSDKDeviceInfo *info)
{
    if (!initialized || !scale_reachable(addr)) return 0;
    memset(info, 0, sizeof *info);
    info->Addr = addr;
    info->Port = port;
    info->ProtocolType = protocol;
    strcpy((char *)info->Name, "LS6X");
    return 1;
}

void *AclasSDK_ExecTaskA(unsigned int addr, unsigned int port, unsigned int protocol, unsigned int procType, unsigned int dataType,
                         const char *file, progress_fn progress, void *user)
{
    static const char *cols[5] = {"ID", "ItemCode", "Name1", "Price", "UnitID"};
    return table_task(initialized, procType == 0 && dataType == 0, "aclas-ls6x", addr, file, "UTF-16", cols, progress, user);
}

void AclasSDK_WaitForTask(void *task)
{
    free(task);
}
