/* Stands in for Windows' kernel32.dll: the entry points the code DllImports from it (005/008
 * ApplicationIniFileReaderWriter: GetPrivateProfileStringW, WritePrivateProfileStringW with
 * CharSet.Unicode; 004 Program.cs: AllocConsole, FreeConsole, AttachConsole), built as libkernel32.so.
 * The profile calls read and write the INI file itself (UTF-8 text, UTF-16 strings at the call);
 * the console calls answer as Windows does for a process that already has a console.
 * Error codes go to errno, which Mono returns as Marshal.GetLastWin32Error(). */
#include <errno.h>
#include <signal.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef uint16_t WCHAR;

/* UTF-16 string from the call -> malloc'ed UTF-8 (NULL stays NULL). */
static char *utf8(const WCHAR *w)
{
    if (!w) return NULL;
    size_t n = 0;
    while (w[n]) n++;
    char *s = malloc(n * 3 + 1), *p = s;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && w[i + 1] >= 0xDC00 && w[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        if (c < 0x80) *p++ = c;
        else if (c < 0x800) { *p++ = 0xC0 | c >> 6; *p++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *p++ = 0xE0 | c >> 12; *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
        else { *p++ = 0xF0 | c >> 18; *p++ = 0x80 | (c >> 12 & 0x3F); *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
    }
    *p = 0;
    return s;
}

/* UTF-8 bytes [s, s+len) -> UTF-16 into out (room for max units); returns the units written. */
static uint32_t utf16(const char *s, size_t len, WCHAR *out, uint32_t max)
{
    const unsigned char *u = (const unsigned char *)s, *e = u + len;
    uint32_t n = 0;
    while (u < e) {
        uint32_t c = *u++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more) c &= 0x3F >> more;
        while (more-- && u < e) c = c << 6 | (*u++ & 0x3F);
        if (c >= 0x10000) {
            if (n + 2 > max) break;
            out[n++] = 0xD800 + ((c - 0x10000) >> 10);
            out[n++] = 0xDC00 + ((c - 0x10000) & 0x3FF);
        } else {
            if (n + 1 > max) break;
            out[n++] = c;
        }
    }
    return n;
}

/* Windows paths may use backslashes. */
static char *path_of(const WCHAR *w)
{
    char *p = utf8(w);
    for (char *q = p; q && *q; q++) if (*q == '\\') *q = '/';
    return p;
}

static char *read_file(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    if (!f) { *len = 0; return NULL; }
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *b = malloc(n + 1);
    *len = fread(b, 1, n, f);
    b[*len] = 0;
    fclose(f);
    return b;
}

static int is_blank(char c) { return c == ' ' || c == '\t' || c == '\r'; }

/* Trims [*s, *e) of blanks. */
static void trim(const char **s, const char **e)
{
    while (*s < *e && is_blank(**s)) (*s)++;
    while (*e > *s && is_blank((*e)[-1])) (*e)--;
}

/* Names compare ignoring case, as Windows does. */
static int same_name(const char *s, const char *e, const char *name)
{
    size_t n = strlen(name);
    if ((size_t)(e - s) != n) return 0;
    for (size_t i = 0; i < n; i++) {
        char a = s[i], b = name[i];
        if (a >= 'A' && a <= 'Z') a += 32;
        if (b >= 'A' && b <= 'Z') b += 32;
        if (a != b) return 0;
    }
    return 1;
}

/* One line of the file: the section it names, or the key and value it holds. */
struct line { const char *start, *end, *next; int is_section; const char *name, *name_end, *value, *value_end; };

static const char *parse_line(const char *p, const char *file_end, struct line *l)
{
    const char *nl = memchr(p, '\n', file_end - p);
    l->start = p;
    l->end = nl ? nl : file_end;
    l->next = nl ? nl + 1 : file_end;
    const char *s = p, *e = l->end;
    trim(&s, &e);
    l->is_section = 0;
    l->name = l->value = NULL;
    if (s < e && *s == '[') {
        const char *close = memchr(s, ']', e - s);
        l->is_section = 1;
        l->name = s + 1;
        l->name_end = close ? close : e;
        trim(&l->name, &l->name_end);
    } else if (s < e) {
        const char *eq = memchr(s, '=', e - s);
        if (eq) {
            l->name = s; l->name_end = eq; trim(&l->name, &l->name_end);
            l->value = eq + 1; l->value_end = e; trim(&l->value, &l->value_end);
        }
    }
    return l->next;
}

/* Windows skips a UTF-8 byte order mark. */
static const char *text_start(const char *b, size_t len)
{
    return len >= 3 && memcmp(b, "\xEF\xBB\xBF", 3) == 0 ? b + 3 : b;
}

/* Copies the value of [section] key (or the default) into the buffer; returns the characters copied. */
uint32_t GetPrivateProfileStringW(const WCHAR *appName, const WCHAR *keyName, const WCHAR *deflt,
                                  WCHAR *returned, uint32_t size, const WCHAR *fileName)
{
    if (!returned || size == 0) return 0;
    char *section = utf8(appName), *key = utf8(keyName), *def = utf8(deflt), *path = path_of(fileName);
    size_t len;
    char *buf = path ? read_file(path, &len) : NULL;
    const char *vs = NULL, *ve = NULL;
    if (!buf) errno = 2; /* ERROR_FILE_NOT_FOUND */
    if (buf && section && key) {
        const char *p = text_start(buf, len), *end = buf + len;
        int in_section = 0;
        struct line l;
        while (p < end && !vs) {
            p = parse_line(p, end, &l);
            if (l.is_section) in_section = same_name(l.name, l.name_end, section);
            else if (in_section && l.name && same_name(l.name, l.name_end, key)) { vs = l.value; ve = l.value_end; }
        }
        /* A value in matching quotes comes back without them. */
        if (vs && ve - vs >= 2 && (*vs == '"' || *vs == '\'') && ve[-1] == *vs) { vs++; ve--; }
    }
    if (!vs && def) {
        /* The default loses its trailing blanks. */
        vs = def; ve = def + strlen(def);
        while (ve > vs && ve[-1] == ' ') ve--;
    }
    /* A value longer than the buffer is cut to size - 1 characters. */
    uint32_t n = vs ? utf16(vs, ve - vs, returned, size - 1) : 0;
    returned[n] = 0;
    free(section); free(key); free(def); free(path); free(buf);
    return n;
}

/* Sets [section] key=value (value NULL deletes the key, key NULL the whole section), creating the file,
 * section or key where missing and keeping every other line as it is. */
long WritePrivateProfileStringW(const WCHAR *appName, const WCHAR *keyName, const WCHAR *string, const WCHAR *fileName)
{
    if (!appName || !fileName) { errno = 87; return 0; } /* ERROR_INVALID_PARAMETER */
    char *section = utf8(appName), *key = utf8(keyName), *value = utf8(string), *path = path_of(fileName);
    size_t len;
    char *buf = read_file(path, &len);
    if (!buf) buf = calloc(1, 1);
    const char *nl = strstr(buf, "\r\n") || !strchr(buf, '\n') ? "\r\n" : "\n";
    const char *end = buf + len, *p = text_start(buf, len);
    /* The new file is buf[0, cut) + insert + buf[resume, len). */
    const char *cut = end, *resume = end, *section_end = NULL;
    int in_section = 0, found = 0;
    struct line l;
    while (p < end && !found) {
        const char *at = p;
        p = parse_line(p, end, &l);
        if (l.is_section) {
            if (in_section) break;
            in_section = same_name(l.name, l.name_end, section);
            if (in_section) { section_end = l.next; if (!key) { cut = at; found = 1; } }
        } else if (in_section) {
            if (l.name && key && same_name(l.name, l.name_end, key)) { cut = at; resume = l.next; found = 1; }
            else if (l.start != l.end && !(l.end - l.start == 1 && *l.start == '\r')) section_end = l.next;
        }
    }
    if (found && !key) {
        /* The section goes up to the next section. */
        for (resume = section_end; resume < end; ) {
            const char *at = resume;
            resume = parse_line(resume, end, &l);
            if (l.is_section) { resume = at; break; }
        }
    } else if (!found && section_end) {
        cut = resume = section_end;
    }
    FILE *f = NULL;
    int ok = 1;
    if (found || (key && value)) {
        f = fopen(path, "wb");
        ok = f != NULL;
    }
    if (f) {
        fwrite(buf, 1, cut - buf, f);
        if (key && value) {
            if (!section_end) {
                if (cut > buf && cut[-1] != '\n') fputs(nl, f);
                fprintf(f, "[%s]%s", section, nl);
            } else if (cut > buf && cut[-1] != '\n') fputs(nl, f);
            fprintf(f, "%s=%s%s", key, value, nl);
        }
        fwrite(resume, 1, end - resume, f);
        ok = fclose(f) == 0;
    }
    if (!ok) errno = 5; /* ERROR_ACCESS_DENIED */
    free(section); free(key); free(value); free(path); free(buf);
    return ok;
}

/* The process starts with the console it was started from. */
static int has_console = 1;

int AllocConsole(void)
{
    if (has_console) { errno = 5; return 0; } /* ERROR_ACCESS_DENIED: already has one */
    has_console = 1;
    return 1;
}

int FreeConsole(void)
{
    if (!has_console) { errno = 87; return 0; }
    has_console = 0;
    return 1;
}

int AttachConsole(int processId)
{
    if (has_console) { errno = 5; return 0; }
    if (processId != -1 && kill(processId, 0) != 0) { errno = 87; return 0; } /* no such process */
    has_console = 1;
    return 1;
}
