/* Stand-in for the Windows kernel32 calls that the project makes, for Mono on Linux (reached
   through dllmap): INI files (GetPrivateProfileString, WritePrivateProfileString) and
   GetVolumeInformation, whose serial comes from /etc/machine-id. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *unix_path(const char *p)
{
    char *s = strdup(p), *c;
    for (c = s; *c; c++) if (*c == '\\') *c = '/';
    return s;
}

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

/* Reads the file into lines; returns the count. */
static int read_lines(const char *path, char ***out)
{
    FILE *f = fopen(path, "r");
    char buf[4096], **lines = NULL;
    int n = 0;
    if (f) {
        while (fgets(buf, sizeof buf, f)) {
            buf[strcspn(buf, "\r\n")] = 0;
            lines = realloc(lines, sizeof(char *) * (n + 1));
            lines[n++] = strdup(buf);
        }
        fclose(f);
    }
    *out = lines;
    return n;
}

static int is_section(const char *line, const char *section)
{
    char tmp[4096], *t;
    strncpy(tmp, line, sizeof tmp - 1); tmp[sizeof tmp - 1] = 0;
    t = trim(tmp);
    if (*t != '[' || t[strlen(t) - 1] != ']') return 0;
    t[strlen(t) - 1] = 0;
    return section == NULL || strcasecmp(trim(t + 1), section) == 0;
}

/* Returns the value part when the line holds the key, else NULL. */
static char *key_value(char *line, const char *key, char *tmp)
{
    char *eq, *k;
    strcpy(tmp, line);
    eq = strchr(tmp, '=');
    if (!eq) return NULL;
    *eq = 0;
    k = trim(tmp);
    return strcasecmp(k, key) == 0 ? trim(eq + 1) : NULL;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    char **lines, tmp[4096], *v;
    const char *found = def ? def : "";
    char *path = unix_path(file);
    int n = read_lines(path, &lines), i, in = 0, len;
    for (i = 0; i < n; i++) {
        if (is_section(lines[i], NULL)) { in = is_section(lines[i], section); continue; }
        if (in && key && (v = key_value(lines[i], key, tmp))) { found = v; break; }
    }
    if (size > 0) { strncpy(ret, found, size - 1); ret[size - 1] = 0; }
    len = size > 0 ? (int)strlen(ret) : 0;
    for (i = 0; i < n; i++) free(lines[i]);
    free(lines); free(path);
    return len;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    char **lines, tmp[4096];
    char *path = unix_path(file);
    int n = read_lines(path, &lines), i, in = 0, end = -1, hit = -1;
    FILE *f;
    for (i = 0; i < n; i++) {
        if (is_section(lines[i], NULL)) {
            in = is_section(lines[i], section);
            if (in) end = i;
            continue;
        }
        if (in) {
            if (*trim(strcpy(tmp, lines[i]))) end = i;
            if (hit < 0 && key_value(lines[i], key, tmp)) hit = i;
        }
    }
    f = fopen(path, "w");
    free(path);
    if (!f) return 0;
    for (i = 0; i < n; i++) {
        if (i == hit) fprintf(f, "%s=%s\n", key, value);
        else fprintf(f, "%s\n", lines[i]);
        if (i == end && hit < 0) fprintf(f, "%s=%s\n", key, value);
        free(lines[i]);
    }
    if (end < 0) fprintf(f, "[%s]\n%s=%s\n", section, key, value);
    free(lines);
    fclose(f);
    return 1;
}

long GetVolumeInformation(const char *root, char *label, unsigned int labelSize, unsigned int *serial,
                          unsigned int *maxComponent, unsigned int *flags, char *fsName, unsigned int fsSize)
{
    char id[64] = "";
    FILE *f = fopen("/etc/machine-id", "r");
    if (f) { if (!fgets(id, sizeof id, f)) id[0] = 0; fclose(f); }
    id[8] = 0;
    if (serial) *serial = (unsigned int)strtoul(id, NULL, 16);
    if (maxComponent) *maxComponent = 255;
    if (flags) *flags = 0;
    if (label && labelSize) label[0] = 0;
    if (fsName && fsSize) { strncpy(fsName, "ext4", fsSize - 1); fsName[fsSize - 1] = 0; }
    return 1;
}
