/* Stand-in for Windows' kernel32 on Linux: the two ini-file calls that usb930Demo's DataBase makes. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Opens the file, with '\' standing for '/' as in the Windows path that DataBase builds. */
static FILE *open_ini(const char *path, const char *mode)
{
    char p[4096], *c;
    snprintf(p, sizeof p, "%s", path);
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return fopen(p, mode);
}

/* The whole file, ended with NUL; "" when it is missing. */
static char *read_ini(const char *path)
{
    FILE *f = open_ini(path, "rb");
    long n = 0;
    char *text;
    if (f) { fseek(f, 0, SEEK_END); n = ftell(f); rewind(f); }
    text = calloc(n + 1, 1);
    if (f) { n = fread(text, 1, n, f); fclose(f); }
    return text;
}

/* Ends the line at its newline and returns where the next one starts. */
static char *split(char *line)
{
    char *next = line + strcspn(line, "\n");
    if (*next)
        *next++ = '\0';
    return next;
}

/* 1 when the line is "[section]", -1 when it heads another section, 0 when it heads none. */
static int is_section(const char *line, const char *section)
{
    size_t n = strlen(section);
    if (line[0] != '[')
        return 0;
    return strncasecmp(line + 1, section, n) == 0 && line[n + 1] == ']' ? 1 : -1;
}

/* The value when the line is "key=value", else NULL. */
static char *value_of(char *line, const char *key)
{
    size_t n = strlen(key);
    return strncasecmp(line, key, n) == 0 && line[n] == '=' ? line + n + 1 : NULL;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char *text = read_ini(path), *line, *next;
    int in = 0, done = 0, s;
    FILE *f = open_ini(path, "wb");
    if (!f) { free(text); return 0; }
    for (line = text; *line; line = next) {
        next = split(line);
        if ((s = is_section(line, section)) != 0) {
            if (in && !done) { fprintf(f, "%s=%s\n", key, val); done = 1; }
            in = s > 0;
        } else if (in && !done && value_of(line, key)) {
            fprintf(f, "%s=%s\n", key, val); done = 1;
            continue;
        }
        fprintf(f, "%s\n", line);
    }
    if (!done && !in)
        fprintf(f, "[%s]\n", section);
    if (!done)
        fprintf(f, "%s=%s\n", key, val);
    free(text);
    return fclose(f) == 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    char *text = read_ini(path), *line, *next;
    const char *found = NULL;
    int in = 0, s, n;
    for (line = text; *line && !found; line = next) {
        next = split(line);
        if ((s = is_section(line, section)) != 0)
            in = s > 0;
        else if (in)
            found = value_of(line, key);
    }
    if (!found)
        found = def;
    n = strlen(found);
    if (n > size - 1)
        n = size - 1;
    memcpy(ret, found, n);
    ret[n] = '\0';
    free(text);
    return n;
}
