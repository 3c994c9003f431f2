/* Stand-in for the two kernel32 INI functions that GetIniFile calls, which Linux lacks: built into
   libkernel32.so beside E-BOM.exe on non-Windows builds, where Mono resolves [DllImport("kernel32")]
   to it. It works on the file itself: [section] and key=value lines, names matched ignoring case. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* The whole file, zero-terminated; empty when it does not exist. */
static char *load(const char *path, long *len)
{
    FILE *f = fopen(path, "rb");
    char *buf;
    *len = 0;
    if (!f)
        return calloc(1, 1);
    fseek(f, 0, SEEK_END);
    *len = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(*len + 1);
    *len = (long)fread(buf, 1, *len, f);
    buf[*len] = 0;
    fclose(f);
    return buf;
}

/* A copy of the text from start to end without the blanks around it. */
static char *trimmed(const char *start, const char *end)
{
    char *s;
    while (start < end && strchr(" \t\r\n", *start))
        start++;
    while (end > start && strchr(" \t\r\n", end[-1]))
        end--;
    s = malloc(end - start + 1);
    memcpy(s, start, end - start);
    s[end - start] = 0;
    return s;
}

/* Finds key in section: 1 with its line from *line to *next. Otherwise 0, and *insert is where a new
   key line goes, after the section's last line, or -1 when the section is missing. */
static int find(const char *buf, const char *section, const char *key, long *line, long *next, long *insert)
{
    const char *p = buf;
    int in = 0;
    *insert = -1;
    while (*p) {
        const char *eol = strchr(p, '\n');
        const char *end = eol ? eol + 1 : p + strlen(p);
        char *text = trimmed(p, end);
        char *mark = strchr(text, text[0] == '[' ? ']' : '=');
        if (text[0] == '[') {
            if (mark)
                *mark = 0;
            in = strcasecmp(text + 1, section) == 0;
        } else if (in && mark) {
            char *name = trimmed(text, mark);
            int match = strcasecmp(name, key) == 0;
            free(name);
            if (match) {
                free(text);
                *line = p - buf;
                *next = end - buf;
                return 1;
            }
        }
        if (in && text[0])
            *insert = end - buf;
        free(text);
        p = end;
    }
    return 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
    long len, line, next, insert;
    char *buf = load(file, &len);
    char *value = find(buf, section, key, &line, &next, &insert)
        ? trimmed(strchr(buf + line, '=') + 1, buf + next)
        : strdup(def ? def : "");
    int n = (int)strlen(value);
    if (n > size - 1)
        n = size > 0 ? size - 1 : 0;
    if (size > 0) {
        memcpy(ret, value, n);
        ret[n] = 0;
    }
    free(value);
    free(buf);
    return n;
}

int WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    long len, line, next, insert;
    char *buf = load(file, &len);
    int found = find(buf, section, key, &line, &next, &insert);
    FILE *f;
    if (!found && !val) {
        free(buf);
        return 1;
    }
    f = fopen(file, "wb");
    if (!f) {
        free(buf);
        return 0;
    }
    if (found) {
        fwrite(buf, 1, line, f);
        if (val)
            fprintf(f, "%s=%s\r\n", key, val);
        fwrite(buf + next, 1, len - next, f);
    } else {
        long at = insert >= 0 ? insert : len;
        fwrite(buf, 1, at, f);
        if (at > 0 && buf[at - 1] != '\n')
            fputs("\r\n", f);
        if (insert < 0)
            fprintf(f, "[%s]\r\n", section);
        fprintf(f, "%s=%s\r\n", key, val);
        fwrite(buf + at, 1, len - at, f);
    }
    fclose(f);
    free(buf);
    return 1;
}
