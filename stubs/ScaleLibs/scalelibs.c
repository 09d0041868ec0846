/* Stand-ins for the scale makers' native libraries that 004 calls (they can't be had here). Built once
   per library with -D<NAME>, each plays the scale through the exact calls its driver makes: the gross
   weight in kg comes from SCALE_WEIGHT, SCALE_STABLE=0 makes it unsteady; tare and zero act on it.
   Net = gross - zero - tare; below 0 is under load, above 30 kg over load. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static double zero_kg, tare_kg;

static double gross(void)
{
    const char *w = getenv("SCALE_WEIGHT");
    return w ? atof(w) : 0.0;
}
static double net(void) { return gross() - zero_kg - tare_kg; }
static int stable(void)
{
    const char *s = getenv("SCALE_STABLE");
    return !(s && strcmp(s, "0") == 0);
}
/* -1 under load, -2 over load, 0 in range */
static int load(void) { return net() < 0 ? -1 : net() > 30 ? -2 : 0; }
static void tare(void) { tare_kg = gross() - zero_kg; }
static void zero(void) { zero_kg = gross(); tare_kg = 0; }
/* status bits: 1 steady, 2 at zero, 4 tare set */
static int bits(void) { return (stable() ? 1 : 0) | (net() == 0 ? 2 : 0) | (tare_kg != 0 ? 4 : 0); }
/* buf[0] status, then net (7 characters), one separator, tare (7 characters) */
static int standard(unsigned char *buf, int status, const char *sep)
{
    buf[0] = (unsigned char)status;
    sprintf((char *)buf + 1, "%7.3f%s%7.3f", net(), sep, tare_kg);
    return load() ? load() : 0xF0;
}

#ifdef MYPORT /* myport.dll: ACS_150, ACS_40D_XB */
char *read_port(int port, const char *str) { char s[32]; sprintf(s, "%.3f", net()); return strdup(s); }
#endif

#ifdef SENSORDLL /* SensorDll.dll: AclasDevices reads what the callback last reported */
typedef void (*SensorInfo)(double, double, double, int, int, int, int, int, int, int, int);
static SensorInfo report;
static int open_;
static void Report(void) { if (open_ && report) report(net(), tare_kg, gross() - zero_kg, tare_kg != 0 ? 1 : 0, 3, 0, 0, 0, 0, 0, bits()); }
int __Open(const char *comm, int baud) { open_ = 1; Report(); return 1; }
int __Close(void) { open_ = 0; return 1; }
void __SetCallBackFunc(const char *id, SensorInfo f) { report = f; Report(); }
#endif

#ifdef ACLASDEVICES /* AclasDevices.dll: the customer display beside the scale; shows on stderr */
void AclasDevice_CustomerDisplayCMD(int cmd) { fprintf(stderr, "\n"); }
void AclasDevice_CustomerDisplayASCII(int device, const char *data, int len) { fprintf(stderr, "%.*s\n", len, data); }
#endif

#ifdef POS_AD_DLL_STDCALL /* pos_ad_dll_stdcall.dll: DIGI5800; bytes 1-7 weight, 9-16 unit */
int read_standard(unsigned char *buf) { if (load()) return load(); buf[0] = (unsigned char)bits(); sprintf((char *)buf + 1, "%7.3f kg", net()); return 240; }
int send_tare(const char *s) { tare(); return 240; }
int clear_tare(void) { tare_kg = 0; return 240; }
#endif

#ifdef POS_AD_DLL /* pos_ad_dll.dll: TLDFreshway; tare from text character 9 */
int read_standard_stdcall(unsigned char *buf) { return standard(buf, bits(), "  "); }
int set_tare_bykey_stdcall(char *s) { tare(); return 0xF0; }
int send_zero_stdcall(void) { zero(); return 0xF0; }
int clear_tare_stdcall(char *s) { tare_kg = 0; return 0xF0; }
#endif

#ifdef LF_ACS_C2 /* LF_ACS_C2.dll: LFBalance; tare follows the P */
int read_standard(unsigned char *buf) { return standard(buf, bits(), "P"); }
int send_tare(unsigned char *buf) { tare(); return 240; }
int send_zero(void) { zero(); return 240; }
#endif

#ifdef ELECTRONBALANCE /* Device\Balance\Libs\ElectronBalance.dll: MSTAR_MS800 */
int ReadWeight(double *weight, int *alight) { *weight = net(); *alight = load() ? 0 : 1; return *alight; }
#endif

#ifdef PS1DLL /* PS1DLL.dll: PS1XD reads through it, PS1X zeroes through it */
static int open_;
void CreateComm(void) {}
void destoryComm(void) {}
void closeport(void) { open_ = 0; }
int openport(const char *com, int baud) { open_ = 1; return 1; }
char *GetWeight(void) { char s[32]; sprintf(s, "%8.3fKG", net()); return strdup(open_ ? s : ""); }
int ClearZero(void) { zero(); return 1; }
#endif

#ifdef PCBOXDLLV1 /* Device\Balance\RONGTA\pcboxdllv1.dll: RONGTA; weights in grams */
static int open_;
int pcbox_OpenComm(int comn, int baud) { open_ = 1; return 1; }
int pcbox_CloseComm(void) { open_ = 0; return 1; }
void pcbox_tare(void) { tare(); }
void pcbox_zero(void) { zero(); }
void pcbox_reset(void) { zero_kg = tare_kg = 0; }
int pcbox_GetWeight(int *netw, int *tarew, int *isStable, int *atZero, int *atTare)
{
    if (!open_) return 0;
    if (load()) return 3;
    *netw = (int)(net() * 1000 + 0.5); *tarew = (int)(tare_kg * 1000 + 0.5);
    *isStable = stable(); *atZero = net() == 0; *atTare = tare_kg != 0;
    return 1;
}
#endif

#ifdef WINTECSCALE /* WintecScale.dll: SISSZKYT_ACS, SISSZKYT_ACS373; status as an ASCII digit */
int read_standard_stdcall(unsigned char *buf) { return standard(buf, '0' + bits(), " "); }
int send_zero_stdcall(void) { zero(); return 0xF0; }
int send_tare_stdcall(char *s) { tare(); return 0xF0; }
int clear_tare_stdcall(char *s) { tare_kg = 0; return 0xF0; }
#endif
