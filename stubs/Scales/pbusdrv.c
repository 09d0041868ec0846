/* Stand-in for the Aclas LS2X driver pbusdrv.dll (AclasScale), which can't be had here: connect to a
 * scale at an address of this machine, put each PLU of a cluster of four into its table
 * (scales/aclas-ls2x/<ip>.txt, see scaletable.h), disconnect. Returns 0 on success, below 0 on failure. */
#include "scaletable.h"

typedef struct
{
    char *Name;
    int LFCode;
    char *code;
    int barcode, unitprice, weightunit, deptment;
    double tare;
    int shleftime, packagetype, packageweight, tolerance;
    unsigned char message1, reserved;
    short reserved1;
    unsigned char message2, reserved2, multilabel, rebate;
    int account;
} TPlu;

static unsigned int connected;

static unsigned int parse_ip(const char *ip)
{
    struct in_addr a;
    return ip && inet_pton(AF_INET, ip, &a) == 1 ? ntohl(a.s_addr) : 0;
}

int PBusConnectEx(char *zkfile, char *cfgfile, char *ip)
{
    unsigned int addr = parse_ip(ip);
    if (!scale_reachable(addr)) return -1;
    connected = addr;
    return 0;
}

int PBusTransferPLUCluster(TPlu *plus)
{
    char lf[16], unit[16], name[256];
    if (!connected) return -2;
    for (int i = 0; i < 4; i++)
    {
        if (!plus[i].Name) continue;
        if (plus[i].LFCode <= 0) return -3;
        snprintf(name, sizeof name, "%s", plus[i].Name);
        for (int n = strlen(name); n > 0 && name[n - 1] == ' '; n--) name[n - 1] = 0;
        snprintf(lf, sizeof lf, "%d", plus[i].LFCode);
        snprintf(unit, sizeof unit, "%d", plus[i].weightunit);
        table_put("aclas-ls2x", connected, lf, plus[i].code ? plus[i].code : "", name, plus[i].unitprice / 100.0, unit);
    }
    return 0;
}

int PBusDisConnectEx(char *ip)
{
    if (!connected || parse_ip(ip) != connected) return -1;
    connected = 0;
    return 0;
}
