/*
 * Stand-in for the four INI-file functions of Windows' kernel32.dll that DRADAVAN.IniConfigFile
 * calls: WritePrivateProfileString, GetPrivateProfileString, GetPrivateProfileSectionNames and
 * GetPrivateProfileSection. Mono has no kernel32: its DllImport("kernel32") loads libkernel32.so
 * from the program's folder, which the build makes from this file with gcc.
 * Sections and keys are matched without regard to case, values are trimmed, and every other
 * line of the file is kept as it is.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* One line: [start, end) is its text without the line end; next is where the next line starts */
typedef struct { const char *start, *end, *next; } line_t;

/* Where a section and a key stand in the file */
typedef struct {
    const char *section, *section_end; /* the section's header line; the next section's header */
    const char *after_keys;            /* just past the section's last key line, or its header */
    const char *key, *key_next;        /* the key's line; the line after it */
    const char *value, *value_end;     /* the key's value, trimmed */
} place_t;

/* A NUL-separated list that ends in a double NUL */
typedef struct { char *buf; unsigned int size, used; int full; } list_t;

/* The whole file, NUL-terminated, or NULL when it cannot be read */
static char *load(const char *file, size_t *size)
{
    FILE *f = fopen(file, "rb");
    char *text;
    long n;
    *size = 0;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = malloc(n + 1);
    *size = fread(text, 1, n, f);
    text[*size] = 0;
    fclose(f);
    return text;
}

static int next_line(const char *p, line_t *line)
{
    const char *nl;
    if (!*p) return 0;
    nl = strchr(p, '\n');
    line->start = p;
    line->next = nl ? nl + 1 : p + strlen(p);
    line->end = nl ? nl : line->next;
    if (line->end > p && line->end[-1] == '\r') line->end--;
    return 1;
}

static void trim(const char **s, const char **e)
{
    while (*s < *e && isspace((unsigned char)**s)) (*s)++;
    while (*e > *s && isspace((unsigned char)(*e)[-1])) (*e)--;
}

/* [s, e), trimmed, is name without regard to case */
static int same(const char *s, const char *e, const char *name)
{
    trim(&s, &e);
    return (size_t)(e - s) == strlen(name) && strncasecmp(s, name, e - s) == 0;
}

/* "[name]": the name */
static int header(const line_t *line, const char **name, const char **name_end)
{
    const char *s = line->start, *e = line->end, *close;
    trim(&s, &e);
    if (s == e || *s != '[' || !(close = memchr(s, ']', e - s))) return 0;
    *name = s + 1;
    *name_end = close;
    return 1;
}

/* "key=value" (a comment line is no key): where the key ends and the value starts */
static int key_line(const line_t *line, const char **key_end, const char **value)
{
    const char *s = line->start, *e = line->end, *eq;
    trim(&s, &e);
    if (s == e || *s == ';' || !(eq = memchr(s, '=', e - s))) return 0;
    *key_end = eq;
    *value = eq + 1;
    return 1;
}

static void find(const char *text, const char *section, const char *key, place_t *at)
{
    line_t line;
    const char *p, *s, *e, *v;
    int inside = 0;
    memset(at, 0, sizeof *at);
    for (p = text; next_line(p, &line); p = line.next) {
        if (header(&line, &s, &e)) {
            if (inside) { at->section_end = line.start; return; }
            if ((inside = same(s, e, section))) at->section = line.start, at->after_keys = line.next;
        } else if (inside && key_line(&line, &e, &v)) {
            at->after_keys = line.next;
            if (key && !at->key && same(line.start, e, key)) {
                at->key = line.start;
                at->key_next = line.next;
                at->value = v;
                at->value_end = line.end;
                trim(&at->value, &at->value_end);
            }
        }
    }
    if (inside) at->section_end = p;
}

/* Adds [s, e) to the list, cut short when the buffer is full */
static void add(list_t *list, const char *s, const char *e)
{
    size_t n = e - s;
    if (list->full) return;
    if (list->used + n + 2 > list->size) {
        list->full = 1;
        if (list->used + 2 > list->size) return;
        n = list->size - 2 - list->used;
    }
    memcpy(list->buf + list->used, s, n);
    list->used += n;
    list->buf[list->used++] = 0;
}

/* Closes the list; Windows answers size - 2 when it did not all fit */
static unsigned int close_list(list_t *list, char *text)
{
    free(text);
    if (list->size < 2) return 0;
    list->buf[list->used] = 0;
    if (list->used == 0) list->buf[1] = 0;
    return list->full ? list->size - 2 : list->used;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    size_t size;
    place_t at;
    FILE *f;
    char *text = load(file, &size);
    const char *cut, *resume;
    int ok;
    if (!text) text = calloc(1, 1);
    cut = resume = text + size;
    if (section) {
        find(text, section, key, &at);
        if (!key) {
            if (at.section) cut = at.section, resume = at.after_keys;
        } else if (!value) {
            if (at.key) cut = at.key, resume = at.key_next;
        } else if (at.key) {
            cut = at.key, resume = at.key_next;
        } else if (at.section) {
            cut = resume = at.after_keys;
        }
    }
    if (!(f = fopen(file, "wb"))) { free(text); return 0; }
    fwrite(text, 1, cut - text, f);
    if (section && key && value) {
        if (cut > text && cut[-1] != '\n') fputs("\r\n", f);
        if (!at.section) fprintf(f, "[%s]\r\n", section);
        fprintf(f, "%s=%s\r\n", key, value);
    }
    fwrite(resume, 1, text + size - resume, f);
    ok = fclose(f) == 0;
    free(text);
    return ok;
}

unsigned int GetPrivateProfileString(const char *section, const char *key, const char *def,
                                     char *buf, unsigned int size, const char *file)
{
    size_t n;
    place_t at;
    char *text = load(file, &n);
    const char *s = def ? def : "", *e = s + strlen(s);
    trim(&s, &e);
    if (text) {
        find(text, section, key, &at);
        if (at.key) s = at.value, e = at.value_end;
    }
    n = 0;
    if (size > 0) {
        n = e - s;
        if (n > size - 1) n = size - 1;
        memcpy(buf, s, n);
        buf[n] = 0;
    }
    free(text);
    return n;
}

unsigned int GetPrivateProfileSectionNames(char *buf, unsigned int size, const char *file)
{
    size_t n;
    line_t line;
    const char *p, *s, *e;
    list_t list = { buf, size, 0, 0 };
    char *text = load(file, &n);
    for (p = text ? text : ""; next_line(p, &line); p = line.next)
        if (header(&line, &s, &e)) trim(&s, &e), add(&list, s, e);
    return close_list(&list, text);
}

unsigned int GetPrivateProfileSection(const char *section, char *buf, unsigned int size, const char *file)
{
    size_t n;
    place_t at;
    line_t line;
    const char *p, *s, *e, *v;
    list_t list = { buf, size, 0, 0 };
    char *text = load(file, &n);
    if (text) {
        find(text, section, NULL, &at);
        for (p = at.section; p && p < at.section_end && next_line(p, &line); p = line.next)
            if (key_line(&line, &e, &v)) s = line.start, e = line.end, trim(&s, &e), add(&list, s, e);
    }
    return close_list(&list, text);
}
