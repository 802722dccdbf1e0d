/*
 * Stand-in for the two Windows kernel32 INI functions that IniFileApi calls
 * (GetPrivateProfileString, WritePrivateProfileString), built as libkernel32.so
 * and placed beside the exe, where Mono looks for "kernel32".
 * Not the Windows library: a small replacement doing what Windows does for the
 * calls the program makes. Sections and keys are case-insensitive; a missing
 * value gives the default; values are trimmed and surrounding quotes stripped;
 * a null key deletes the section, a null value deletes the key; the file is
 * created on the first write; backslashes in the path are directory separators.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **lines; int count; } ini_t;

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

static void ini_load(ini_t *ini, const char *path)
{
    char buf[4096];
    FILE *f = fopen(path, "r");
    ini->lines = NULL;
    ini->count = 0;
    if (!f)
        return;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = '\0';
        ini->lines = realloc(ini->lines, (ini->count + 1) * sizeof(char *));
        ini->lines[ini->count++] = strdup(buf);
    }
    fclose(f);
}

static int ini_save(ini_t *ini, const char *path)
{
    int i;
    FILE *f = fopen(path, "w");
    if (!f)
        return 0;
    for (i = 0; i < ini->count; i++)
        fprintf(f, "%s\r\n", ini->lines[i]);
    fclose(f);
    return 1;
}

static void ini_free(ini_t *ini)
{
    int i;
    for (i = 0; i < ini->count; i++)
        free(ini->lines[i]);
    free(ini->lines);
}

static int is_blank(const char *line)
{
    while (isspace((unsigned char)*line))
        line++;
    return *line == '\0';
}

/* Whether line is "[name]" (any section when name is NULL). */
static int is_section(const char *line, const char *name)
{
    char tmp[4096], *s, *close;
    strncpy(tmp, line, sizeof tmp - 1);
    tmp[sizeof tmp - 1] = '\0';
    s = trim(tmp);
    if (*s != '[' || !(close = strchr(s, ']')))
        return 0;
    *close = '\0';
    return name == NULL || strcasecmp(trim(s + 1), name) == 0;
}

/* Index of the first line of the section's body, or -1. */
static int find_section(ini_t *ini, const char *section)
{
    int i;
    for (i = 0; i < ini->count; i++)
        if (is_section(ini->lines[i], section))
            return i + 1;
    return -1;
}

/* Index of the key's line within the section starting at start, or -1; *end gets the section's end. */
static int find_key(ini_t *ini, int start, const char *key, int *end)
{
    int i;
    for (i = start; i < ini->count && !is_section(ini->lines[i], NULL); i++) {
        char tmp[4096], *eq;
        strncpy(tmp, ini->lines[i], sizeof tmp - 1);
        tmp[sizeof tmp - 1] = '\0';
        if ((eq = strchr(tmp, '=')) == NULL)
            continue;
        *eq = '\0';
        if (strcasecmp(trim(tmp), key) == 0) {
            *end = -1;
            return i;
        }
    }
    *end = i;
    return -1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    ini_t ini;
    char *path = unix_path(file), value[4096], *v;
    int start, end, line, len;
    strncpy(value, def ? def : "", sizeof value - 1);
    value[sizeof value - 1] = '\0';
    ini_load(&ini, path);
    if (section && key && (start = find_section(&ini, section)) >= 0
        && (line = find_key(&ini, start, key, &end)) >= 0)
        strncpy(value, strchr(ini.lines[line], '=') + 1, sizeof value - 1);
    ini_free(&ini);
    free(path);
    v = trim(value);
    len = strlen(v);
    if (len >= 2 && (v[0] == '"' || v[0] == '\'') && v[len - 1] == v[0]) {
        v[len - 1] = '\0';
        v++;
        len -= 2;
    }
    if (size <= 0)
        return 0;
    if (len > size - 1)
        len = size - 1;
    memcpy(ret, v, len);
    ret[len] = '\0';
    return len;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    ini_t ini;
    char *path = unix_path(file), entry[8192];
    int start, end, line, i, ok;
    if (!section) {
        free(path);
        return 0;
    }
    ini_load(&ini, path);
    start = find_section(&ini, section);
    if (!key) {
        if (start >= 0) {
            find_key(&ini, start, "", &end);
            for (i = start - 1; i < end; i++)
                free(ini.lines[i]);
            memmove(ini.lines + start - 1, ini.lines + end, (ini.count - end) * sizeof(char *));
            ini.count -= end - start + 1;
        }
    } else if (!value) {
        if (start >= 0 && (line = find_key(&ini, start, key, &end)) >= 0) {
            free(ini.lines[line]);
            memmove(ini.lines + line, ini.lines + line + 1, (ini.count - line - 1) * sizeof(char *));
            ini.count--;
        }
    } else {
        snprintf(entry, sizeof entry, "%s=%s", key, value);
        if (start < 0) {
            ini.lines = realloc(ini.lines, (ini.count + 2) * sizeof(char *));
            snprintf(entry, sizeof entry, "[%s]", section);
            ini.lines[ini.count++] = strdup(entry);
            snprintf(entry, sizeof entry, "%s=%s", key, value);
            ini.lines[ini.count++] = strdup(entry);
        } else if ((line = find_key(&ini, start, key, &end)) >= 0) {
            free(ini.lines[line]);
            ini.lines[line] = strdup(entry);
        } else {
            while (end > start && is_blank(ini.lines[end - 1]))
                end--;
            ini.lines = realloc(ini.lines, (ini.count + 1) * sizeof(char *));
            memmove(ini.lines + end + 1, ini.lines + end, (ini.count - end) * sizeof(char *));
            ini.lines[end] = strdup(entry);
            ini.count++;
        }
    }
    ok = ini_save(&ini, path);
    ini_free(&ini);
    free(path);
    return ok;
}
