/*
 * Stand-in for the Windows DLL calls of PrineNo under Mono on Linux (mapped by <dllmap> in PrineNo/App.config):
 * - kernel32 GetPrivateProfileString, WritePrivateProfileString and GetPrivateProfileSection, as IniUtil calls them
 *   (ANSI entry points: Mono hands the strings over as UTF-8, and the files are read and written as UTF-8);
 * - user32 WindowFromPoint and SendMessage, as MessageFilter calls them to reroute the mouse wheel.
 * Only what those callers use.
 */
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* ---- kernel32: private profile (ini) files ---- */

/* One line of an ini file: a "[section]" header, a "key=value" entry, or neither (blank, comment, other). */
struct line {
    const char *start, *end, *next; /* end: before the line break; next: start of the next line */
    int header, entry;
    const char *name, *name_end;    /* section name or key, trimmed */
    const char *value, *value_end;  /* value, trimmed */
};

#define BLANK(c) ((c) == ' ' || (c) == '\t' || (c) == '\r')

static void trim(const char **s, const char **e)
{
    while (*s < *e && BLANK(**s)) (*s)++;
    while (*e > *s && BLANK((*e)[-1])) (*e)--;
}

static const char *parse_line(const char *p, const char *end, struct line *l)
{
    const char *nl = memchr(p, '\n', end - p), *s = p, *e, *mark;
    l->start = p;
    l->next = nl ? nl + 1 : end;
    l->end = e = nl ? nl : end;
    if (l->end > p && l->end[-1] == '\r') l->end--;
    trim(&s, &e);
    l->header = s < e && *s == '[';
    l->entry = !l->header && s < e && *s != ';' && (mark = memchr(s, '=', e - s)) != NULL;
    if (l->header) {
        mark = memchr(s, ']', e - s);
        l->name = s + 1; l->name_end = mark ? mark : e;
    } else if (l->entry) {
        l->name = s; l->name_end = mark;
        l->value = mark + 1; l->value_end = e;
        trim(&l->value, &l->value_end);
    } else
        return l->next;
    trim(&l->name, &l->name_end);
    return l->next;
}

/* Names of sections and keys match without regard to case. */
static int same(const struct line *l, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(l->name_end - l->name) == n && strncasecmp(l->name, name, n) == 0;
}

/* Where a section and a key stand in the text: the header line, the end of the section, the key's line, and the
 * place after the section's last entry (where a new key goes). */
struct place {
    const char *header, *section_end, *insert;
    struct line key;
    int has_key;
};

static void find(const char *text, const char *end, const char *section, const char *key, struct place *f)
{
    struct line l;
    const char *p = text;
    memset(f, 0, sizeof *f);
    while (p < end && !f->section_end) {
        p = parse_line(p, end, &l);
        if (l.header && f->header)
            f->section_end = l.start;
        else if (l.header && same(&l, section))
            f->header = l.start, f->insert = l.next;
        else if (l.entry && f->header) {
            f->insert = l.next;
            if (key && !f->has_key && same(&l, key))
                f->key = l, f->has_key = 1;
        }
    }
    if (f->header && !f->section_end)
        f->section_end = end;
}

/* The program gives Windows paths ("dir\\config.ini"): the backslashes become slashes. */
static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\') *c = '/';
    return p;
}

/* The whole file, NUL-terminated, without a UTF-8 byte order mark; NULL if it can't be read. */
static char *read_file(const char *path, size_t *len)
{
    char *name = unix_path(path), *text = NULL;
    FILE *f = fopen(name, "rb");
    long size;
    free(name);
    if (!f) return NULL;
    if (fseek(f, 0, SEEK_END) == 0 && (size = ftell(f)) >= 0 && fseek(f, 0, SEEK_SET) == 0
        && (text = malloc(size + 1)) != NULL) {
        *len = fread(text, 1, size, f);
        text[*len] = 0;
        if (*len >= 3 && memcmp(text, "\xEF\xBB\xBF", 3) == 0)
            memmove(text, text + 3, (*len -= 3) + 1);
    }
    fclose(f);
    return text;
}

/* Copies the key's value, or the default when the file, section or key is missing, into buf (at most size-1 bytes
 * and a NUL); returns the number of bytes copied. */
int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size,
                            const char *file)
{
    size_t len = 0, n;
    char *text = read_file(file, &len);
    const char *src = def ? def : "";
    struct place f;
    n = strlen(src);
    if (text) {
        find(text, text + len, section, key, &f);
        if (f.has_key)
            src = f.key.value, n = f.key.value_end - f.key.value;
    }
    if (size <= 0) n = 0;
    else {
        if (n > (size_t)size - 1) n = size - 1;
        memcpy(buf, src, n);
        buf[n] = 0;
    }
    free(text);
    return (int)n;
}

/* Fills buf with the section's entries as "key=value\0...\0\0"; returns the bytes copied without the last NUL.
 * A section that does not fit is cut at size-2 bytes, ends in two NULs, and size-2 is returned. */
int GetPrivateProfileSection(const char *section, char *buf, int size, const char *file)
{
    size_t len = 0, used = 0, n, k;
    char *text = size < 2 ? NULL : read_file(file, &len);
    const char *p = text, *end = p + len;
    struct line l;
    int inside = 0, cut = 0;
    if (size < 2) return 0;
    while (text && p < end && !cut) {
        p = parse_line(p, end, &l);
        if (l.header && inside)
            break;
        if (l.header)
            inside = same(&l, section);
        else if (l.entry && inside) {
            k = l.name_end - l.name;
            n = k + 1 + (l.value_end - l.value);
            if (used + n + 2 > (size_t)size) n = size - 2 - used, cut = 1;
            memcpy(buf + used, l.name, k < n ? k : n);
            if (k < n) buf[used + k] = '=';
            if (k + 1 < n) memcpy(buf + used + k + 1, l.value, n - k - 1);
            used += n;
            if (!cut) buf[used++] = 0;
        }
    }
    buf[used] = 0;
    if (cut || used == 0) buf[used + 1] = 0;
    free(text);
    return (int)used;
}

/* Sets key=value in the section, creating the file, section and key as needed; a NULL value deletes the key, a NULL
 * key deletes the whole section. Returns nonzero on success (64 bits wide: the caller declares it long). */
int64_t WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    size_t len = 0, n;
    char *text = read_file(file, &len), *name, *add = NULL;
    const char *from, *to, *eol;
    struct place f;
    FILE *out;
    if (!text && !(text = calloc(1, 1))) return 0;
    eol = len && !strstr(text, "\r\n") ? "\n" : "\r\n";
    find(text, text + len, section, key, &f);
    from = to = text + len;
    if (!key) {
        if (f.header) from = f.header, to = f.section_end;
    } else if (!value) {
        if (f.has_key) from = f.key.start, to = f.key.next;
    } else {
        n = strlen(section) + strlen(key) + strlen(value) + 16;
        add = malloc(n);
        if (f.has_key)
            from = f.key.start, to = f.key.end, snprintf(add, n, "%s=%s", key, value);
        else if (f.header)
            from = to = f.insert,
            snprintf(add, n, "%s%s=%s%s", f.insert[-1] == '\n' ? "" : eol, key, value, eol);
        else
            snprintf(add, n, "%s[%s]%s%s=%s%s", len && text[len - 1] != '\n' ? eol : "", section, eol, key, value, eol);
    }
    if (from == to && !add) {
        free(text);
        return 1;
    }
    name = unix_path(file);
    out = fopen(name, "wb");
    if (out) {
        fwrite(text, 1, from - text, out);
        if (add) fputs(add, out);
        fwrite(to, 1, text + len - to, out);
        if (fclose(out) != 0) out = NULL;
    }
    free(name);
    free(add);
    free(text);
    return out != NULL;
}

/* ---- user32: the mouse wheel (MessageFilter) ---- */

/* Calls a method (found by name and number of arguments) of a class of System.Windows.Forms in the Mono that runs the
 * program, through its embedding API; NULL if that fails or the method throws. */
static void *forms_call(const char *type, const char *name, int count, void *self, void **args)
{
    static void *image, *(*class_from_name)(void *, const char *, const char *),
        *(*method_from_name)(void *, const char *, int), *(*invoke)(void *, void *, void **, void **);
    void *klass, *method, *exception = NULL, *result;
    if (!image) {
        void *(*image_loaded)(const char *) = (void *(*)(const char *))dlsym(RTLD_DEFAULT, "mono_image_loaded");
        class_from_name = (void *(*)(void *, const char *, const char *))dlsym(RTLD_DEFAULT, "mono_class_from_name");
        method_from_name = (void *(*)(void *, const char *, int))dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
        invoke = (void *(*)(void *, void *, void **, void **))dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
        if (!image_loaded || !class_from_name || !method_from_name || !invoke) return NULL;
        if (!(image = image_loaded("System.Windows.Forms"))) return NULL;
    }
    klass = class_from_name(image, "System.Windows.Forms", type);
    method = klass ? method_from_name(klass, name, count) : NULL;
    result = method ? invoke(method, self, args, &exception) : NULL;
    return exception ? NULL : result;
}

/* The IntPtr in a boxed result. */
static void *pointer(void *boxed)
{
    static void *(*unbox)(void *);
    if (!unbox) unbox = (void *(*)(void *))dlsym(RTLD_DEFAULT, "mono_object_unbox");
    return boxed && unbox ? *(void **)unbox(boxed) : NULL;
}

/* Mono's X11 WinForms puts WM_MOUSEWHEEL on the focused control, with the cursor position relative to the X window
 * under the cursor in LParam (not in screen coordinates as on Windows). So the window that point lies in is the
 * deepest X window under the cursor, asked of the X server (libX11 is loaded at run time). A control has two X
 * windows there, its whole window (with the border) and its client window, whose id is Control.Handle: the handle
 * given back is the client window's, as on Windows, where the border belongs to the window. NULL when there is no
 * display. */
typedef struct { int x, y; } POINT;
typedef int (*query_pointer)(void *, unsigned long, unsigned long *, unsigned long *, int *, int *, int *, int *,
                             unsigned int *);

void *WindowFromPoint(POINT point)
{
    static void *display;
    static unsigned long root_window;
    static query_pointer query;
    unsigned long window, root, child;
    int root_x, root_y, x, y;
    unsigned int mask;
    void *args[1] = { &window }, *hwnd;
    (void)point;
    if (!display) {
        void *x11 = dlopen("libX11.so.6", RTLD_LAZY);
        void *(*open_display)(const char *) = x11 ? (void *(*)(const char *))dlsym(x11, "XOpenDisplay") : NULL;
        unsigned long (*default_root)(void *) = x11 ? (unsigned long (*)(void *))dlsym(x11, "XDefaultRootWindow") : NULL;
        query = x11 ? (query_pointer)dlsym(x11, "XQueryPointer") : NULL;
        if (!open_display || !default_root || !query || !(display = open_display(NULL))) return NULL;
        root_window = default_root(display);
    }
    for (window = root_window; query(display, window, &root, &child, &root_x, &root_y, &x, &y, &mask) && child;)
        window = child;
    hwnd = forms_call("Hwnd", "ObjectFromHandle", 1, NULL, args);
    return hwnd ? pointer(forms_call("Hwnd", "get_ClientWindow", 0, hwnd, NULL)) : (void *)window;
}

/* Like Windows' SendMessage, calls the window procedure of hWnd at once (not through the message queue, so no
 * message filter sees it again) and returns its result. Mono's window procedure for a handle is the internal
 * XplatUI.SendMessage. */
void *SendMessage(void *hWnd, unsigned int Msg, void *wParam, void *lParam)
{
    void *args[4] = { &hWnd, &Msg, &wParam, &lParam };
    return pointer(forms_call("XplatUI", "SendMessage", 4, NULL, args));
}
