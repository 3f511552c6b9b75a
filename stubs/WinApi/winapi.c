/*
 * Stand-in for the few Windows API functions (kernel32, user32) the suite calls, for running under Mono on Linux.
 * Built with gcc into bin/ as libkernel32.so, libuser32.so and libUser32.so (see Directory.Build.targets).
 *  - GetPrivateProfileString / WritePrivateProfileString read and write a real ini file, as Windows does.
 *  - FindWindow finds a top-level X11 window by its title, SetForegroundWindow raises it (libX11 is loaded at run time).
 *  - Messages between processes (SendMessage, PostMessage), LockWindowUpdate and SetWindowPos do nothing here and
 *    answer what "nothing happened" means.
 * Strings arrive as UTF-8 (Mono's marshalling of ANSI strings); a Windows path such as D:\NetMcSet\mainset.ini is one
 * plain file name in the working directory.
 */
#include <ctype.h>
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* ---------------------------------------------------------------- ini files */

typedef struct { char **lines; int count; } IniText;

static void ini_load(const char *path, IniText *t)
{
    t->lines = NULL; t->count = 0;
    FILE *f = fopen(path, "rb");
    if (!f) return;
    char buf[4096];
    int cap = 0;
    while (fgets(buf, sizeof buf, f)) {
        size_t n = strlen(buf);
        while (n && (buf[n - 1] == '\n' || buf[n - 1] == '\r')) buf[--n] = 0;
        if (t->count == cap) { cap = cap ? cap * 2 : 32; t->lines = realloc(t->lines, cap * sizeof(char *)); }
        t->lines[t->count++] = strdup(buf);
    }
    fclose(f);
    /* a UTF-8 byte order mark on the first line is not part of the text */
    if (t->count && (unsigned char)t->lines[0][0] == 0xEF && (unsigned char)t->lines[0][1] == 0xBB && (unsigned char)t->lines[0][2] == 0xBF)
        memmove(t->lines[0], t->lines[0] + 3, strlen(t->lines[0] + 3) + 1);
}

static void ini_free(IniText *t)
{
    for (int i = 0; i < t->count; i++) free(t->lines[i]);
    free(t->lines);
}

static const char *skip_ws(const char *s) { while (*s == ' ' || *s == '\t') s++; return s; }

/* Copies s[0..n) without surrounding blanks into out (size outsz). */
static void trimmed(const char *s, size_t n, char *out, size_t outsz)
{
    while (n && (*s == ' ' || *s == '\t')) { s++; n--; }
    while (n && (s[n - 1] == ' ' || s[n - 1] == '\t')) n--;
    if (n >= outsz) n = outsz - 1;
    memcpy(out, s, n); out[n] = 0;
}

/* The section name of a "[name]" line, or NULL when the line is not a section header. */
static int section_of(const char *line, char *name, size_t namesz)
{
    const char *s = skip_ws(line);
    if (*s != '[') return 0;
    const char *e = strchr(s, ']');
    if (!e) return 0;
    trimmed(s + 1, e - s - 1, name, namesz);
    return 1;
}

/* Splits a "key=value" line; returns 0 for comments and lines without '='. */
static int key_of(const char *line, char *key, size_t keysz, char *val, size_t valsz)
{
    const char *s = skip_ws(line);
    if (*s == ';' || *s == '#' || *s == '[' || *s == 0) return 0;
    const char *eq = strchr(s, '=');
    if (!eq) return 0;
    trimmed(s, eq - s, key, keysz);
    if (val) {
        trimmed(eq + 1, strlen(eq + 1), val, valsz);
        size_t n = strlen(val);
        if (n >= 2 && ((val[0] == '"' && val[n - 1] == '"') || (val[0] == '\'' && val[n - 1] == '\''))) {
            memmove(val, val + 1, n - 2); val[n - 2] = 0;
        }
    }
    return 1;
}

/* Appends name plus its terminating zero to a double-zero-terminated list in out; returns the new length. */
static int list_add(char *out, int size, int used, const char *name)
{
    int n = (int)strlen(name);
    if (size < 2) return 0;
    if (used + n + 2 > size) n = size - used - 2;
    if (n < 0) return used;
    memcpy(out + used, name, n);
    used += n;
    out[used++] = 0;
    out[used] = 0;
    return used;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    if (!ret || size <= 0) return 0;
    ret[0] = 0;
    IniText t;
    ini_load(path, &t);
    char name[1024], k[1024], v[4096];
    int in_section = 0, found = 0, used = 0;
    if (size > 1) ret[1] = 0;
    for (int i = 0; i < t.count && !found; i++) {
        if (section_of(t.lines[i], name, sizeof name)) {
            if (!section) used = list_add(ret, size, used, name);
            else in_section = strcasecmp(name, section) == 0;
            continue;
        }
        if (!section || !in_section || !key_of(t.lines[i], k, sizeof k, v, sizeof v)) continue;
        if (!key) used = list_add(ret, size, used, k);
        else if (strcasecmp(k, key) == 0) {
            snprintf(ret, size, "%s", v);
            found = 1;
        }
    }
    ini_free(&t);
    if (!section || !key) return used > 0 ? used - 1 : 0;
    if (!found) {
        char d[4096];
        trimmed(def ? def : "", def ? strlen(def) : 0, d, sizeof d);
        snprintf(ret, size, "%s", d);
    }
    return (int)strlen(ret);
}

int GetPrivateProfileStringA(const char *s, const char *k, const char *d, char *r, int n, const char *p)
{
    return GetPrivateProfileString(s, k, d, r, n, p);
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    if (!section) return 0;
    IniText t;
    ini_load(path, &t);
    FILE *f = fopen(path, "wb");
    if (!f) { ini_free(&t); return 0; }
    char name[1024], k[1024];
    int in_section = 0, seen_section = 0, written = 0;
    for (int i = 0; i <= t.count; i++) {
        int header = i < t.count && section_of(t.lines[i], name, sizeof name);
        if (i == t.count || header) {
            /* leaving the wanted section: a key it did not have yet goes at its end */
            if (in_section && key && value && !written) { fprintf(f, "%s=%s\n", key, value); written = 1; }
            if (i == t.count) break;
            in_section = strcasecmp(name, section) == 0;
            if (in_section) seen_section = 1;
            if (in_section && !key) continue;          /* deleting the whole section */
            fprintf(f, "%s\n", t.lines[i]);
            continue;
        }
        if (in_section && !key) continue;
        if (in_section && key_of(t.lines[i], k, sizeof k, NULL, 0) && strcasecmp(k, key) == 0) {
            if (value && !written) { fprintf(f, "%s=%s\n", key, value); written = 1; }
            continue;                                  /* replaced, or deleted when value is NULL */
        }
        fprintf(f, "%s\n", t.lines[i]);
    }
    if (!seen_section && key && value) fprintf(f, "[%s]\n%s=%s\n", section, key, value);
    fclose(f);
    ini_free(&t);
    return 1;
}

long WritePrivateProfileStringA(const char *s, const char *k, const char *v, const char *p)
{
    return WritePrivateProfileString(s, k, v, p);
}

/* ---------------------------------------------------------------- X11 windows */

typedef unsigned long XID;
typedef struct {
    void *lib;
    void *(*OpenDisplay)(const char *);
    int (*CloseDisplay)(void *);
    XID (*DefaultRootWindow)(void *);
    int (*QueryTree)(void *, XID, XID *, XID *, XID **, unsigned int *);
    XID (*InternAtom)(void *, const char *, int);
    int (*GetWindowProperty)(void *, XID, XID, long, long, int, XID, XID *, int *, unsigned long *, unsigned long *, unsigned char **);
    int (*Free)(void *);
    int (*RaiseWindow)(void *, XID);
    int (*MapRaised)(void *, XID);
    int (*SetInputFocus)(void *, XID, int, unsigned long);
    int (*Sync)(void *, int);
    void *(*SetErrorHandler)(void *);
} X11;

static int x11_load(X11 *x)
{
    static const char *names[] = { "libX11.so.6", "libX11.so" };
    x->lib = NULL;
    for (int i = 0; i < 2 && !x->lib; i++) x->lib = dlopen(names[i], RTLD_NOW | RTLD_GLOBAL);
    if (!x->lib) return 0;
#define SYM(f, n) if (!(*(void **)&x->f = dlsym(x->lib, n))) return 0
    SYM(OpenDisplay, "XOpenDisplay"); SYM(CloseDisplay, "XCloseDisplay"); SYM(DefaultRootWindow, "XDefaultRootWindow");
    SYM(QueryTree, "XQueryTree"); SYM(InternAtom, "XInternAtom"); SYM(GetWindowProperty, "XGetWindowProperty");
    SYM(Free, "XFree"); SYM(RaiseWindow, "XRaiseWindow"); SYM(MapRaised, "XMapRaised");
    SYM(SetInputFocus, "XSetInputFocus"); SYM(Sync, "XSync"); SYM(SetErrorHandler, "XSetErrorHandler");
#undef SYM
    return 1;
}

static int ignore_x_error(void *display, void *event) { (void)display; (void)event; return 0; }

/* The window's title: _NET_WM_NAME (UTF-8), else WM_NAME. */
static int title_is(X11 *x, void *d, XID w, const char *title)
{
    XID props[2] = { x->InternAtom(d, "_NET_WM_NAME", 0), 39 /* XA_WM_NAME */ };
    for (int i = 0; i < 2; i++) {
        XID type; int format; unsigned long n, after; unsigned char *data = NULL;
        if (x->GetWindowProperty(d, w, props[i], 0, 1024, 0, 0 /* AnyPropertyType */, &type, &format, &n, &after, &data) == 0 && data) {
            int same = format == 8 && strlen(title) == n && memcmp(data, title, n) == 0;
            x->Free(data);
            if (same) return 1;
        }
    }
    return 0;
}

static XID find_titled(X11 *x, void *d, XID w, const char *title, int depth)
{
    if (title_is(x, d, w, title)) return w;
    XID root, parent, *kids = NULL, hit = 0;
    unsigned int n = 0;
    if (depth > 4 || !x->QueryTree(d, w, &root, &parent, &kids, &n)) return 0;
    for (unsigned int i = 0; i < n && !hit; i++) hit = find_titled(x, d, kids[i], title, depth + 1);
    if (kids) x->Free(kids);
    return hit;
}

void *FindWindow(const char *cls, const char *title)
{
    (void)cls;
    X11 x;
    if (!title || !x11_load(&x)) return NULL;
    void *d = x.OpenDisplay(NULL);
    if (!d) return NULL;
    void *old = x.SetErrorHandler((void *)ignore_x_error);
    XID w = find_titled(&x, d, x.DefaultRootWindow(d), title, 0);
    x.Sync(d, 0);
    x.SetErrorHandler(old);
    x.CloseDisplay(d);
    return (void *)w;
}

void *FindWindowA(const char *c, const char *t) { return FindWindow(c, t); }

int SetForegroundWindow(void *hwnd)
{
    X11 x;
    if (!hwnd || !x11_load(&x)) return 0;
    void *d = x.OpenDisplay(NULL);
    if (!d) return 0;
    void *old = x.SetErrorHandler((void *)ignore_x_error);
    x.MapRaised(d, (XID)hwnd);
    x.RaiseWindow(d, (XID)hwnd);
    x.SetInputFocus(d, (XID)hwnd, 2 /* RevertToParent */, 0 /* CurrentTime */);
    x.Sync(d, 0);
    x.SetErrorHandler(old);
    x.CloseDisplay(d);
    return 1;
}

/* Window messages go to another process's message loop on Windows; there is none to reach here. */
long SendMessage(void *hwnd, int msg, long wparam, void *lparam) { (void)hwnd; (void)msg; (void)wparam; (void)lparam; return 0; }
long SendMessageA(void *h, int m, long w, void *l) { return SendMessage(h, m, w, l); }
int PostMessage(void *hwnd, int msg, long wparam, long lparam) { (void)hwnd; (void)msg; (void)wparam; (void)lparam; return 0; }
int PostMessageA(void *h, int m, long w, long l) { return PostMessage(h, m, w, l); }
int LockWindowUpdate(void *hwnd) { (void)hwnd; return 0; }
int SetWindowPos(void *hwnd, void *after, int x, int y, int cx, int cy, unsigned int flags)
{
    (void)hwnd; (void)after; (void)x; (void)y; (void)cx; (void)cy; (void)flags;
    return 0;
}
