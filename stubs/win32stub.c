/*
 * Stand-in for the Windows DLLs that ValdaRix calls through DllImport, for Mono on Linux.
 * ValdaRix.dll.config maps kernel32.dll and "shlwapi.dll " to this library.
 *   kernel32.dll: GetPrivateProfileString, GetPrivateProfileInt and WritePrivateProfileString,
 *                 on real INI files ("[section]" and "key=value" lines; names match without case).
 *                 A file name without a folder is taken from the current folder.
 *   shlwapi.dll:  PathAppend, which joins two paths with one backslash.
 * Strings are ANSI (char *), as the DllImports marshal them.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define PATH_BUFFER_SIZE 256

/* PathAppend: appends pszMore to pszPath with one backslash between them; 0 when it won't fit. */
unsigned int PathAppend(char *pszPath, const char *pszMore)
{
    size_t len = strlen(pszPath);
    int sep;
    while (*pszMore == '\\')
        pszMore++;
    sep = len > 0 && pszPath[len - 1] != '\\' && *pszMore != '\0';
    if (len + sep + strlen(pszMore) >= PATH_BUFFER_SIZE)
        return 0;
    if (sep)
        pszPath[len++] = '\\';
    strcpy(pszPath + len, pszMore);
    return 1;
}

typedef struct { char **lines; int count; } IniFile;

static void ini_load(IniFile *ini, const char *fileName)
{
    char buffer[4096];
    FILE *f = fopen(fileName, "r");
    ini->lines = NULL;
    ini->count = 0;
    if (f == NULL)
        return;
    while (fgets(buffer, sizeof buffer, f) != NULL) {
        buffer[strcspn(buffer, "\r\n")] = '\0';
        ini->lines = realloc(ini->lines, (ini->count + 1) * sizeof(char *));
        ini->lines[ini->count++] = strdup(buffer);
    }
    fclose(f);
}

static void ini_free(IniFile *ini)
{
    int i;
    for (i = 0; i < ini->count; i++)
        free(ini->lines[i]);
    free(ini->lines);
}

static int ini_save(IniFile *ini, const char *fileName)
{
    int i;
    FILE *f = fopen(fileName, "w");
    if (f == NULL)
        return 0;
    for (i = 0; i < ini->count; i++)
        if (ini->lines[i] != NULL)
            fprintf(f, "%s\n", ini->lines[i]);
    return fclose(f) == 0;
}

static void remove_lines(IniFile *ini, int first, int end)
{
    for (; first < end; first++) {
        free(ini->lines[first]);
        ini->lines[first] = NULL;
    }
}

/* Copies the text between start and end without the spaces around it. */
static void trimmed(char *target, size_t size, const char *start, const char *end)
{
    size_t len;
    while (start < end && isspace((unsigned char)*start))
        start++;
    while (end > start && isspace((unsigned char)end[-1]))
        end--;
    len = (size_t)(end - start) < size - 1 ? (size_t)(end - start) : size - 1;
    memcpy(target, start, len);
    target[len] = '\0';
}

/* The section name of a "[name]" line in name; 0 when the line is no section header. */
static int section_name(const char *line, char *name, size_t size)
{
    const char *close;
    while (isspace((unsigned char)*line))
        line++;
    if (*line != '[' || (close = strchr(line, ']')) == NULL)
        return 0;
    trimmed(name, size, line + 1, close);
    return 1;
}

/* The key of a "key=value" line in key, and where its value starts; NULL when there is no '='. */
static const char *key_name(const char *line, char *key, size_t size)
{
    const char *equals = strchr(line, '=');
    if (equals == NULL)
        return NULL;
    trimmed(key, size, line, equals);
    return equals + 1;
}

/* Index of the section's header line, or -1. */
static int find_section(IniFile *ini, const char *section)
{
    char name[1024];
    int i;
    for (i = 0; i < ini->count; i++)
        if (ini->lines[i] != NULL && section_name(ini->lines[i], name, sizeof name) && strcasecmp(name, section) == 0)
            return i;
    return -1;
}

/* Index of the key's line in the section that starts at header, or -1; *end is the section's last line + 1. */
static int find_key(IniFile *ini, int header, const char *key, int *end)
{
    char name[1024];
    int i, found = -1;
    for (i = header + 1; i < ini->count; i++) {
        if (ini->lines[i] == NULL)
            continue;
        if (section_name(ini->lines[i], name, sizeof name))
            break;
        if (found < 0 && key_name(ini->lines[i], name, sizeof name) != NULL && strcasecmp(name, key) == 0)
            found = i;
    }
    *end = i;
    return found;
}

/* The key's value in value (size bytes); 0 when the file, section or key is missing. */
static int read_value(const char *section, const char *key, const char *fileName, char *value, size_t size)
{
    IniFile ini;
    char name[1024];
    int header, line, end, found = 0;
    ini_load(&ini, fileName);
    header = find_section(&ini, section);
    if (header >= 0 && (line = find_key(&ini, header, key, &end)) >= 0) {
        const char *start = key_name(ini.lines[line], name, sizeof name);
        trimmed(value, size, start, start + strlen(start));
        found = 1;
    }
    ini_free(&ini);
    return found;
}

unsigned int GetPrivateProfileString(const char *lpSectionName, const char *lpKeyName, const char *lpDefault,
                                     char *lpReturnedString, unsigned int nSize, const char *lpFileName)
{
    if (nSize == 0)
        return 0;
    if (lpSectionName == NULL || lpKeyName == NULL
        || !read_value(lpSectionName, lpKeyName, lpFileName, lpReturnedString, nSize)) {
        const char *text = lpDefault != NULL ? lpDefault : "";
        trimmed(lpReturnedString, nSize, text, text + strlen(text));
    }
    return (unsigned int)strlen(lpReturnedString);
}

int GetPrivateProfileInt(const char *lpSectionName, const char *lpKeyName, int nDefault, const char *lpFileName)
{
    char value[256];
    if (lpSectionName == NULL || lpKeyName == NULL
        || !read_value(lpSectionName, lpKeyName, lpFileName, value, sizeof value))
        return nDefault;
    return (int)strtol(value, NULL, 10);
}

/* A null key removes the whole section, a null value removes the key; else the key is set. */
unsigned int WritePrivateProfileString(const char *lpSectionName, const char *lpKeyName, const char *lpString,
                                       const char *lpFileName)
{
    IniFile ini;
    int header, line, end, result;
    if (lpSectionName == NULL)
        return 1;
    ini_load(&ini, lpFileName);
    header = find_section(&ini, lpSectionName);
    if (lpKeyName == NULL || lpString == NULL) {
        if (header >= 0 && lpKeyName == NULL) {
            find_key(&ini, header, "", &end);
            remove_lines(&ini, header, end);
        } else if (header >= 0 && (line = find_key(&ini, header, lpKeyName, &end)) >= 0) {
            remove_lines(&ini, line, line + 1);
        }
    } else {
        char *entry = malloc(strlen(lpKeyName) + strlen(lpString) + 2);
        sprintf(entry, "%s=%s", lpKeyName, lpString);
        if (header < 0) {
            header = ini.count;
            ini.lines = realloc(ini.lines, (ini.count + 1) * sizeof(char *));
            ini.lines[ini.count] = malloc(strlen(lpSectionName) + 3);
            sprintf(ini.lines[ini.count++], "[%s]", lpSectionName);
        }
        line = find_key(&ini, header, lpKeyName, &end);
        if (line >= 0) {
            free(ini.lines[line]);
            ini.lines[line] = entry;
        } else {
            ini.lines = realloc(ini.lines, (ini.count + 1) * sizeof(char *));
            memmove(ini.lines + end + 1, ini.lines + end, (ini.count - end) * sizeof(char *));
            ini.lines[end] = entry;
            ini.count++;
        }
    }
    result = ini_save(&ini, lpFileName);
    ini_free(&ini);
    return (unsigned int)result;
}
