/* Stand-in for kernel32's GetPrivateProfileString and WritePrivateProfileString, which the pay
 * library's INIFileHelper calls: plain "[section]" / "key=value" files, read and rewritten here. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    long n;
    char *text;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = calloc(n + 1, 1);
    if (fread(text, 1, n, f) != (size_t)n) text[0] = 0;
    fclose(f);
    return text;
}

/* Finds key in section; sets *start/*end around the whole "key=value" line and returns the value. */
static char *find(char *text, const char *section, const char *key, char **start, char **end, char **section_end)
{
    int in_section = 0;
    size_t klen = strlen(key), slen = strlen(section);
    char *line = text;
    *section_end = NULL;
    while (line && *line) {
        char *next = strchr(line, '\n');
        char *stop = next ? next : line + strlen(line);
        if (*line == '[') {
            if (in_section) return NULL;
            in_section = strncmp(line + 1, section, slen) == 0 && line[slen + 1] == ']';
            if (in_section) *section_end = next ? next + 1 : stop;
        } else if (in_section) {
            *section_end = next ? next + 1 : stop;
            if (strncmp(line, key, klen) == 0 && line[klen] == '=') {
                *start = line;
                *end = next ? next + 1 : stop;
                return line + klen + 1;
            }
        }
        line = next ? next + 1 : NULL;
    }
    return NULL;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    char *text = read_file(path), *start, *end, *section_end, *value = NULL;
    size_t n = 0;
    if (text) value = find(text, section, key, &start, &end, &section_end);
    if (!value) value = (char *)def;
    while (value[n] && value[n] != '\n' && value[n] != '\r' && (int)n < size - 1) n++;
    memcpy(ret, value, n);
    ret[n] = 0;
    free(text);
    return (int)n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    char *text = read_file(path), *start = NULL, *end = NULL, *section_end = NULL;
    FILE *f;
    if (!text) text = calloc(1, 1);
    f = fopen(path, "wb");
    if (!f) { free(text); return 0; }
    if (find(text, section, key, &start, &end, &section_end)) {
        fwrite(text, 1, start - text, f);
        fprintf(f, "%s=%s\n", key, value);
        fputs(end, f);
    } else if (section_end) {
        fwrite(text, 1, section_end - text, f);
        if (section_end > text && section_end[-1] != '\n') fputc('\n', f);
        fprintf(f, "%s=%s\n", key, value);
        fputs(section_end, f);
    } else {
        fputs(text, f);
        if (*text && text[strlen(text) - 1] != '\n') fputc('\n', f);
        fprintf(f, "[%s]\n%s=%s\n", section, key, value);
    }
    fclose(f);
    free(text);
    return 1;
}
