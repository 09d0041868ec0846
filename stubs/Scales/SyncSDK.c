/* Stand-in for the YiJiaYi scale SDK SyncSDK.dll (YiJiaYiScale), which can't be had here: a scale at an
 * address of this machine answers its device info and takes a PLU file (GB2312, tab-separated with a
 * header row) into its table (scales/yijiayi/<ip>.txt, see scaletable.h). The task runs at once and
 * reports through the progress callback with the SDK_Err_* codes: 1 for each record, then 0, or a failure. */
#include "scaletable.h"

#define Sync_DataType_PLU 0x12

typedef struct
{
    unsigned int Addr, Port, ProtocolType;
    unsigned char DeviceNo[16];
    unsigned int Version;
    unsigned char LanguageID, KeyID;
    unsigned short PLUStorage, Note1Storage, Note2Storage, Note3Storage, Note4Storage;
    unsigned char BoardType, PrintEnableDate[7];
    double PrinterKm;
    unsigned int PrinterPaperCount;
    unsigned char Reserve[0xc0];
} TASSDKDeviceInfo;

static int initialized;

int SDK_Initialize(void *adjunct)
{
    initialized = 1;
    return 1;
}

void SDK_Finalize(void)
{
    initialized = 0;
}

int SDK_GetDevicesInfo(unsigned int addr, TASSDKDeviceInfo *info)
{
    if (!initialized || !scale_reachable(addr)) return 0;
    memset(info, 0, sizeof *info);
    info->Addr = addr;
    return 1;
}

void *SDK_ExecTaskA(unsigned int addr, unsigned int procType, unsigned int dataType, const char *file, progress_fn progress, void *user)
{
    static const char *cols[5] = {"LFCode", "ItemCode", "Name1", "UnitPrice", "WeightUnit"};
    return table_task(initialized, procType == 0 && dataType == Sync_DataType_PLU, "yijiayi", addr, file, "GB2312", cols, progress, user);
}

void SDK_WaitForTask(void *task)
{
    free(task);
}
