/* Shared by the scale SDK stand-ins (pbusdrv.c, AclasSDK.c, SyncSDK.c): a scale is reachable only at an
 * address of this machine, and keeps its PLU table in scales/<brand>/<a.b.c.d>.txt beside the library,
 * one record a line: PLU number, code, name, price, unit or weighed flag, tab-separated, in UTF-8. */
#define _GNU_SOURCE
#include <arpa/inet.h>
#include <dlfcn.h>
#include <iconv.h>
#include <netinet/in.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/stat.h>
#include <unistd.h>

typedef void (*progress_fn)(unsigned int code, unsigned int index, unsigned int total, void *user);

/* 1 when addr (host order) is an address of this machine; nothing is sent to it. */
static int scale_reachable(unsigned int addr)
{
    struct sockaddr_in sa;
    int fd, ok;
    if (addr == 0 || addr == 0xffffffffu) return 0;
    memset(&sa, 0, sizeof sa);
    sa.sin_family = AF_INET;
    sa.sin_addr.s_addr = htonl(addr);
    fd = socket(AF_INET, SOCK_DGRAM, 0);
    ok = fd >= 0 && bind(fd, (struct sockaddr *)&sa, sizeof sa) == 0;
    if (fd >= 0) close(fd);
    return ok;
}

static void table_path(const char *brand, unsigned int addr, char *path, size_t n)
{
    Dl_info info;
    char dir[2048] = ".";
    char *slash;
    if (dladdr((void *)table_path, &info) && info.dli_fname) snprintf(dir, sizeof dir, "%s", info.dli_fname);
    if ((slash = strrchr(dir, '/')) != NULL) *slash = 0;
    snprintf(path, n, "%s/scales", dir);
    mkdir(path, 0755);
    snprintf(path, n, "%s/scales/%s", dir, brand);
    mkdir(path, 0755);
    snprintf(path, n, "%s/scales/%s/%u.%u.%u.%u.txt", dir, brand, addr >> 24, (addr >> 16) & 255, (addr >> 8) & 255, addr & 255);
}

/* Puts one record into the table, in place of the record with the same PLU number. */
static int table_put(const char *brand, unsigned int addr, const char *plu, const char *code, const char *name, double price, const char *unit)
{
    char path[4096], line[2048], key[64];
    char *rest = NULL;
    size_t restlen = 0;
    FILE *in, *mem, *out;
    table_path(brand, addr, path, sizeof path);
    snprintf(key, sizeof key, "%s\t", plu);
    mem = open_memstream(&rest, &restlen);
    if ((in = fopen(path, "r")) != NULL)
    {
        while (fgets(line, sizeof line, in))
            if (strncmp(line, key, strlen(key)) != 0) fputs(line, mem);
        fclose(in);
    }
    fprintf(mem, "%s\t%s\t%s\t%.2f\t%s\n", plu, code, name, price, unit);
    fclose(mem);
    if ((out = fopen(path, "w")) != NULL)
    {
        fwrite(rest, 1, restlen, out);
        fclose(out);
    }
    free(rest);
    return out != NULL;
}

/* Imports a tab-separated file in encoding enc whose header row names the columns; cols are the
 * header names of PLU number, code, name, price and unit. Calls back progress (1) for each record.
 * Returns the records put, -1 when the file can't be opened, -2 when a record's PLU number is no number. */
static int table_import(const char *brand, unsigned int addr, const char *file, const char *enc, const char *cols[5],
                        progress_fn progress, void *user)
{
    FILE *f = fopen(file, "rb");
    char *raw, *text, *in, *outp, *line, *next;
    size_t len, inleft, outleft;
    int idx[5] = {-1, -1, -1, -1, -1}, count = 0, total = 0, i;
    iconv_t cd;
    if (!f) return -1;
    fseek(f, 0, SEEK_END);
    len = ftell(f);
    fseek(f, 0, SEEK_SET);
    raw = malloc(len + 1);
    len = fread(raw, 1, len, f);
    fclose(f);
    text = calloc(len * 2 + 4, 1);
    if ((cd = iconv_open("UTF-8", enc)) == (iconv_t)-1) { free(raw); free(text); return -1; }
    in = raw; inleft = len; outp = text; outleft = len * 2 + 2;
    iconv(cd, &in, &inleft, &outp, &outleft);
    iconv_close(cd);
    free(raw);
    if (strncmp(text, "\xEF\xBB\xBF", 3) == 0) memmove(text, text + 3, strlen(text + 3) + 1);
    for (line = text; *line; line++) total += *line == '\n';
    total = total > 0 ? total - 1 : 0;
    for (line = text; line && *line; line = next)
    {
        char *fields[64], *p = line, *end;
        int n = 0;
        if ((next = strchr(line, '\n')) != NULL) *next++ = 0;
        if ((end = strchr(line, '\r')) != NULL) *end = 0;
        while (p && n < 64) fields[n++] = strsep(&p, "\t");
        if (idx[0] < 0)
        {
            for (i = 0; i < 5; i++)
                for (int k = 0; k < n; k++)
                    if (strcmp(fields[k], cols[i]) == 0) idx[i] = k;
            continue;
        }
        if (n <= 1) continue;
        for (i = 0; i < 5; i++)
            if (idx[i] < 0 || idx[i] >= n) { free(text); return -2; }
        if (strtol(fields[idx[0]], &end, 10) <= 0 || *end) { free(text); return -2; }
        table_put(brand, addr, fields[idx[0]], fields[idx[1]], fields[idx[2]], atof(fields[idx[3]]), fields[idx[4]]);
        progress(1, ++count, total, user);
    }
    free(text);
    return count;
}

/* Runs a download task at once and reports it through progress with the SDK_Err_* codes: 1 for each
 * record, then 0, 0x101 data type not supported, 0x102 cannot open input file, 0x105 parse failed, or
 * 0x108 cannot connect. Returns the task handle that WaitForTask frees. */
static void *table_task(int connected, int supported, const char *brand, unsigned int addr, const char *file, const char *enc,
                        const char *cols[5], progress_fn progress, void *user)
{
    int n = 0;
    unsigned int code = 0;
    if (!connected || !scale_reachable(addr)) code = 0x108;
    else if (!supported) code = 0x101;
    else if ((n = table_import(brand, addr, file, enc, cols, progress, user)) == -1) code = 0x102;
    else if (n < 0) code = 0x105;
    progress(code, n > 0 ? n : 0, n > 0 ? n : 0, user);
    return malloc(1);
}
