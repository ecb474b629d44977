/* Stand-in for Kernel32's GetPrivateProfileString under Mono (no Windows API here), built to
 * libKernel32.so beside the exe. Section and key match without regard to case; a missing value
 * gives the default; the result is cut to the buffer; backslashes in the path are read as
 * slashes; files are UTF-16LE with a BOM or UTF-8. Strings are UTF-16 as Mono passes them for
 * CharSet.Unicode. */
#include <stdio.h>
#include <stdlib.h>
#include <stdint.h>

typedef uint16_t wchar16;

static int lower(int c) { return (c >= 'A' && c <= 'Z') ? c + 32 : c; }

static int is_space(int c) { return c == ' ' || c == '\t' || c == '\r'; }

/* Reads the file into a UTF-16 array; returns its length, or -1 when the file can't be read. */
static long read_utf16(const wchar16 *wpath, wchar16 **out)
{
    char path[4096];
    size_t n = 0;
    for (size_t i = 0; wpath[i] && n < sizeof(path) - 4; i++) {
        unsigned c = wpath[i];
        if (c == '\\') c = '/';
        if (c >= 0xD800 && c < 0xDC00 && wpath[i + 1] >= 0xDC00 && wpath[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (wpath[++i] - 0xDC00);
        if (c < 0x80) path[n++] = (char)c;
        else if (c < 0x800) { path[n++] = (char)(0xC0 | c >> 6); path[n++] = (char)(0x80 | (c & 0x3F)); }
        else if (c < 0x10000) { path[n++] = (char)(0xE0 | c >> 12); path[n++] = (char)(0x80 | ((c >> 6) & 0x3F)); path[n++] = (char)(0x80 | (c & 0x3F)); }
        else { path[n++] = (char)(0xF0 | c >> 18); path[n++] = (char)(0x80 | ((c >> 12) & 0x3F)); path[n++] = (char)(0x80 | ((c >> 6) & 0x3F)); path[n++] = (char)(0x80 | (c & 0x3F)); }
    }
    path[n] = 0;
    FILE *f = fopen(path, "rb");
    if (!f) return -1;
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    fseek(f, 0, SEEK_SET);
    unsigned char *raw = malloc(size + 1);
    size = (long)fread(raw, 1, size, f);
    fclose(f);
    wchar16 *text = malloc((size + 1) * sizeof(wchar16));
    long len = 0, i = 0;
    if (size >= 2 && raw[0] == 0xFF && raw[1] == 0xFE) {
        for (i = 2; i + 1 < size; i += 2) text[len++] = (wchar16)(raw[i] | (raw[i + 1] << 8));
    } else {
        if (size >= 3 && raw[0] == 0xEF && raw[1] == 0xBB && raw[2] == 0xBF) i = 3;
        while (i < size) {
            unsigned c = raw[i++];
            int extra = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
            if (extra) c &= 0x3F >> extra;
            while (extra-- > 0 && i < size) c = (c << 6) | (raw[i++] & 0x3F);
            if (c >= 0x10000) {
                c -= 0x10000;
                text[len++] = (wchar16)(0xD800 + (c >> 10));
                c = 0xDC00 + (c & 0x3FF);
            }
            text[len++] = (wchar16)c;
        }
    }
    free(raw);
    *out = text;
    return len;
}

/* Compares text[from, to) with the zero-terminated name, without regard to case. */
static int same(const wchar16 *text, long from, long to, const wchar16 *name)
{
    long i = 0;
    for (; from + i < to && name[i]; i++)
        if (lower(text[from + i]) != lower(name[i])) return 0;
    return from + i == to && !name[i];
}

static int copy_out(const wchar16 *src, long len, wchar16 *dest, int size)
{
    if (size <= 0) return 0;
    if (len > size - 1) len = size - 1;
    for (long i = 0; i < len; i++) dest[i] = src[i];
    dest[len] = 0;
    return (int)len;
}

static long length(const wchar16 *s)
{
    long n = 0;
    while (s && s[n]) n++;
    return n;
}

static int lookup(const wchar16 *section, const wchar16 *key, const wchar16 *def,
                  wchar16 *result, int size, const wchar16 *file)
{
    wchar16 *text = NULL;
    long len = (section && key && file) ? read_utf16(file, &text) : -1;
    int in_section = 0;
    for (long pos = 0; pos < len;) {
        long end = pos;
        while (end < len && text[end] != '\n') end++;
        long a = pos, b = end;
        pos = end + 1;
        while (a < b && is_space(text[a])) a++;
        while (b > a && is_space(text[b - 1])) b--;
        if (a < b && text[a] == '[' && text[b - 1] == ']') {
            in_section = same(text, a + 1, b - 1, section);
        } else if (in_section && a < b && text[a] != ';') {
            long eq = a;
            while (eq < b && text[eq] != '=') eq++;
            if (eq == b) continue;
            long k = eq;
            while (k > a && is_space(text[k - 1])) k--;
            if (!same(text, a, k, key)) continue;
            long v = eq + 1;
            while (v < b && is_space(text[v])) v++;
            int n = copy_out(text + v, b - v, result, size);
            free(text);
            return n;
        }
    }
    free(text);
    return copy_out(def, length(def), result, size);
}

int GetPrivateProfileString(const wchar16 *section, const wchar16 *key, const wchar16 *def,
                            wchar16 *result, int size, const wchar16 *file)
{
    return lookup(section, key, def, result, size, file);
}

int GetPrivateProfileStringW(const wchar16 *section, const wchar16 *key, const wchar16 *def,
                             wchar16 *result, int size, const wchar16 *file)
{
    return lookup(section, key, def, result, size, file);
}
