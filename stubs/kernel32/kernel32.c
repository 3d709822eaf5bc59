/*
 * Stands in for the two ini-file functions of Windows' kernel32.dll that
 * Infrastructure.Config.IniSettings calls through [DllImport("kernel32")]:
 * GetPrivateProfileString and WritePrivateProfileString. Built to libkernel32.so, which Mono
 * finds by that name beside the program. Only the calls IniSettings makes are covered: a section
 * and a key are always given.
 *
 * File format: "[section]" lines, then "key=value" lines; lines starting with ';' are comments.
 * Section and key names match without regard to case; spaces around names and values are
 * ignored.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Reads the whole file; NULL when it cannot be read. */
static char *read_file(const char *path, long *length)
{
    FILE *f = fopen(path, "rb");
    char *data;
    if (f == NULL)
        return NULL;
    fseek(f, 0, SEEK_END);
    *length = ftell(f);
    fseek(f, 0, SEEK_SET);
    data = malloc(*length + 1);
    if (data != NULL) {
        *length = (long)fread(data, 1, *length, f);
        data[*length] = '\0';
    }
    fclose(f);
    return data;
}

/* Sets *start and *end to the text of [begin, stop) without surrounding blanks. */
static void trim(const char *begin, const char *stop, const char **start, const char **end)
{
    while (begin < stop && isspace((unsigned char)*begin))
        begin++;
    while (stop > begin && isspace((unsigned char)stop[-1]))
        stop--;
    *start = begin;
    *end = stop;
}

static int same_name(const char *start, const char *end, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(end - start) == n && strncasecmp(start, name, n) == 0;
}

/*
 * Walks the lines of data. Gives the offsets of the section's header line (-1 when missing),
 * of the end of the section's last non-blank line, and of the key's line and its end
 * (-1 when missing); for the key its value text as well.
 */
struct lookup {
    long section;
    long section_end;
    long key;
    long key_end;
    const char *value;
    const char *value_end;
};

static void find(const char *data, const char *section, const char *key, struct lookup *r)
{
    const char *line = data;
    int in_section = 0;
    r->section = r->section_end = r->key = r->key_end = -1;
    while (*line != '\0') {
        const char *stop = strchr(line, '\n');
        const char *next = stop != NULL ? stop + 1 : line + strlen(line);
        const char *start, *end;
        if (stop == NULL)
            stop = next;
        trim(line, stop, &start, &end);
        if (start < end && *start == '[') {
            const char *close = memchr(start, ']', end - start);
            const char *name, *name_end;
            if (in_section)
                break;
            if (close != NULL) {
                trim(start + 1, close, &name, &name_end);
                if (same_name(name, name_end, section)) {
                    in_section = 1;
                    r->section = line - data;
                    r->section_end = stop - data;
                }
            }
        } else if (in_section && start < end && *start != ';') {
            const char *eq = memchr(start, '=', end - start);
            r->section_end = stop - data;
            if (eq != NULL && r->key < 0) {
                const char *name, *name_end;
                trim(start, eq, &name, &name_end);
                if (same_name(name, name_end, key)) {
                    r->key = line - data;
                    r->key_end = next - data;
                    trim(eq + 1, end, &r->value, &r->value_end);
                }
            }
        }
        line = next;
    }
}

/* Copies at most size - 1 bytes and a terminating zero; returns the bytes copied. */
static int copy_out(const char *text, size_t length, char *buffer, int size)
{
    if (size <= 0)
        return 0;
    if (length > (size_t)(size - 1)) {
        length = size - 1;
        /* Does not cut a UTF-8 character in two. */
        while (length > 0 && ((unsigned char)text[length] & 0xC0) == 0x80)
            length--;
    }
    memcpy(buffer, text, length);
    buffer[length] = '\0';
    return (int)length;
}

/* The value of key in section, or def when the file, the section or the key is missing. */
int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buffer, int size, const char *path)
{
    long length;
    char *data = read_file(path, &length);
    int copied;
    if (def == NULL)
        def = "";
    if (data != NULL) {
        struct lookup r;
        find(data, section, key, &r);
        if (r.key >= 0) {
            copied = copy_out(r.value, r.value_end - r.value, buffer, size);
            free(data);
            return copied;
        }
        free(data);
    }
    return copy_out(def, strlen(def), buffer, size);
}

/*
 * Sets key in section to value, adding the key, the section or the file when missing.
 * A NULL value removes the key. Returns nonzero on success.
 */
long WritePrivateProfileString(const char *section, const char *key, const char *value,
                               const char *path)
{
    long length = 0;
    char *data = read_file(path, &length);
    struct lookup r;
    FILE *f;
    int ok;
    if (data == NULL) {
        data = calloc(1, 1);
        if (data == NULL)
            return 0;
        length = 0;
    }
    find(data, section, key, &r);
    if (value == NULL && r.key < 0) {
        free(data);
        return 1;
    }
    f = fopen(path, "wb");
    if (f == NULL) {
        free(data);
        return 0;
    }
    if (r.key >= 0) {
        /* Replaces (or removes) the key's line. */
        fwrite(data, 1, r.key, f);
        if (value != NULL)
            fprintf(f, "%s=%s\n", key, value);
        fwrite(data + r.key_end, 1, length - r.key_end, f);
    } else if (r.section >= 0) {
        /* Adds the key after the section's last entry. */
        fwrite(data, 1, r.section_end, f);
        fprintf(f, "\n%s=%s", key, value);
        fwrite(data + r.section_end, 1, length - r.section_end, f);
    } else {
        /* Adds the section at the end of the file. */
        fwrite(data, 1, length, f);
        if (length > 0 && data[length - 1] != '\n')
            fputc('\n', f);
        fprintf(f, "[%s]\n%s=%s\n", section, key, value);
    }
    ok = fclose(f) == 0;
    free(data);
    return ok;
}
