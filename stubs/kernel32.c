/* Stand-in for Windows' kernel32.dll, for Mono on Linux: the two profile functions that
 * DorsaRia's IniFile calls, GetPrivateProfileString and WritePrivateProfileString, working on a
 * real INI file. Built into libkernel32.so; DorsaRia.dll.config maps kernel32.dll to it.
 * Section and key names compare without case, as on Windows; strings come as UTF-8
 * (Mono's CharSet.Ansi). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

#define LINE_OTHER   0
#define LINE_SECTION 1
#define LINE_KEY     2

/* The whole file as one string, or NULL when it can't be read. */
static char *LoadFile(const char *gFileName, size_t *gLen)
{
    FILE *f = fopen(gFileName, "rb");
    char *data = NULL;
    long size;

    if (f == NULL)
        return NULL;
    if (fseek(f, 0, SEEK_END) == 0 && (size = ftell(f)) >= 0 && fseek(f, 0, SEEK_SET) == 0)
    {
        data = malloc(size + 1);
        if (data != NULL)
        {
            *gLen = fread(data, 1, size, f);
            data[*gLen] = 0;
            /* A file that IniFile made under Mono starts with UTF-8's byte order mark. */
            if (*gLen >= 3 && memcmp(data, "\xEF\xBB\xBF", 3) == 0)
                memmove(data, data + 3, (*gLen -= 3) + 1);
        }
    }
    fclose(f);
    return data;
}

static char *Trim(char *gText)
{
    char *end = gText + strlen(gText);

    while (isspace((unsigned char)*gText))
        gText++;
    while (end > gText && isspace((unsigned char)end[-1]))
        *--end = 0;
    return gText;
}

/* Copies the line that starts at gStart into gLine and tells what it is: a [section] header
 * (*gName its name), a key=value line (*gName the key, *gValue the value) or another line.
 * *gNext is set to the start of the following line. */
static int ParseLine(const char *gStart, const char **gNext, char *gLine, char **gName, char **gValue)
{
    const char *end = strchr(gStart, '\n');
    size_t len = end != NULL ? (size_t)(end - gStart) : strlen(gStart);
    char *s, *mark;

    *gNext = gStart + len + (end != NULL ? 1 : 0);
    memcpy(gLine, gStart, len);
    gLine[len] = 0;
    s = Trim(gLine);
    if (*s == '[' && (mark = strchr(s, ']')) != NULL)
    {
        *mark = 0;
        *gName = Trim(s + 1);
        return LINE_SECTION;
    }
    if (*s != ';' && (mark = strchr(s, '=')) != NULL)
    {
        *mark = 0;
        *gName = Trim(s);
        *gValue = Trim(mark + 1);
        return LINE_KEY;
    }
    return LINE_OTHER;
}

/* Adds one NUL-ended name to a list in gRetVal, keeping room for the list's closing NUL. */
static void AppendName(char *gRetVal, unsigned int gSize, unsigned int *gCount, const char *gName)
{
    size_t len = strlen(gName) + 1;

    if (*gCount + len + 1 > gSize)
        len = gSize - 1 - *gCount;
    memcpy(gRetVal + *gCount, gName, len);
    *gCount += len;
    if (len > 0)
        gRetVal[*gCount - 1] = 0;
}

int GetPrivateProfileString(const char *gSection, const char *gKey, const char *gDef,
                            char *gRetVal, unsigned int gSize, const char *gFileName)
{
    size_t size = 0;
    char *data, *line, *name, *value;
    const char *p, *next;
    unsigned int count = 0;
    int inSection = 0, kind;
    const char *found = NULL;

    if (gSize < 2)
        return 0;
    data = LoadFile(gFileName, &size);
    line = malloc(size + 1);
    for (p = data; data != NULL && line != NULL && *p != 0 && found == NULL; p = next)
    {
        kind = ParseLine(p, &next, line, &name, &value);
        if (kind == LINE_SECTION)
        {
            inSection = gSection != NULL && strcasecmp(name, gSection) == 0;
            if (gSection == NULL)
                AppendName(gRetVal, gSize, &count, name);
        }
        else if (kind == LINE_KEY && inSection)
        {
            if (gKey == NULL)
                AppendName(gRetVal, gSize, &count, name);
            else if (strcasecmp(name, gKey) == 0)
                found = value;
        }
    }
    if (gSection == NULL || gKey == NULL)
    {
        gRetVal[count] = 0;
    }
    else
    {
        if (found == NULL)
            found = gDef != NULL ? gDef : "";
        count = strlen(found);
        if (count > gSize - 1)
            count = gSize - 1;
        memcpy(gRetVal, found, count);
        gRetVal[count] = 0;
    }
    free(line);
    free(data);
    return count;
}

static void WriteKey(FILE *gFile, const char *gKey, const char *gVal)
{
    fprintf(gFile, "%s=%s\n", gKey, gVal);
}

/* Sets gKey to gVal in gSection, adding the section when absent; a NULL gVal deletes the key,
 * a NULL gKey the whole section. Every other line is written back as it was. */
int WritePrivateProfileString(const char *gSection, const char *gKey, const char *gVal,
                              const char *gFileName)
{
    size_t size = 0;
    char *data, *line, *name, *value;
    const char *p, *next;
    int inSection = 0, done = 0, kind;
    FILE *f;

    if (gSection == NULL)
        return 0;
    data = LoadFile(gFileName, &size);
    if (data == NULL && (data = calloc(1, 1)) == NULL)
        return 0;
    line = malloc(size + 1);
    f = line != NULL ? fopen(gFileName, "wb") : NULL;
    if (f == NULL)
    {
        free(line);
        free(data);
        return 0;
    }
    for (p = data; *p != 0; p = next)
    {
        kind = ParseLine(p, &next, line, &name, &value);
        if (kind == LINE_SECTION)
        {
            if (inSection && gKey != NULL && gVal != NULL && !done)
            {
                WriteKey(f, gKey, gVal);
                done = 1;
            }
            inSection = strcasecmp(name, gSection) == 0;
        }
        if (inSection && (gKey == NULL || (kind == LINE_KEY && strcasecmp(name, gKey) == 0)))
        {
            if (gKey != NULL && gVal != NULL && !done)
            {
                WriteKey(f, gKey, gVal);
                done = 1;
            }
            continue;
        }
        fwrite(p, 1, next - p, f);
        if (next[-1] != '\n')
            fputc('\n', f);
    }
    if (gKey != NULL && gVal != NULL && !done)
    {
        if (!inSection)
            fprintf(f, "[%s]\n", gSection);
        WriteKey(f, gKey, gVal);
    }
    fclose(f);
    free(line);
    free(data);
    return 1;
}
