/* Stand-in for the Windows print spooler (winspool.Drv), raw printing only: built as libwinspool.Drv.so
   beside PTtestDemo.exe, where Mono finds it for DllImport("winspool.Drv").
   The installed printers are the lines of the file "printers" in the spool folder ($WINSPOOL_DIR, default
   /tmp/winspool), the first being the default one; EnumPrintersA (level 4) and GetDefaultPrinterA list them.
   OpenPrinter takes only those names; each document's bytes are appended to "<printer name>.prn" there.
   ClosePrinter, as Windows', refuses what is not an open handle (PTtestDemo's Close_Printer hands it a name). */
#include <errno.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { char *name, *file, *type; } DOC_INFO_1A;
typedef struct { char *name, *server; unsigned attributes; } PRINTER_INFO_4A;
typedef struct Printer { FILE *doc; char name[256]; struct Printer *next; } Printer;

static Printer *opened; /* the handles OpenPrinterA gave that ClosePrinter has not closed */
static pthread_mutex_t opened_lock = PTHREAD_MUTEX_INITIALIZER;

static const char *folder(void) { const char *d = getenv("WINSPOOL_DIR"); return d && *d ? d : "/tmp/winspool"; }

/* the n-th installed printer's name into out (n counts from 0); 0 when there is none */
static int installed(int n, char *out, size_t size)
{
    char path[4096], line[256];
    int found = 0;
    snprintf(path, sizeof path, "%s/printers", folder());
    FILE *f = fopen(path, "r");
    while (f && !found && fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = 0;
        if (*line && n-- == 0) { snprintf(out, size, "%s", line); found = 1; }
    }
    if (f) fclose(f);
    return found;
}

int OpenPrinterA(const char *name, void **handle, void *defaults)
{
    char known[256];
    (void)defaults;
    for (int i = 0; name && installed(i, known, sizeof known); i++)
        if (strcmp(known, name) == 0) {
            Printer *p = calloc(1, sizeof *p);
            snprintf(p->name, sizeof p->name, "%s", name);
            pthread_mutex_lock(&opened_lock);
            p->next = opened;
            opened = p;
            pthread_mutex_unlock(&opened_lock);
            *handle = p;
            return 1;
        }
    errno = 1801; /* ERROR_INVALID_PRINTER_NAME */
    return 0;
}

int StartDocPrinterA(Printer *p, int level, DOC_INFO_1A *info)
{
    char path[4096];
    (void)level; (void)info;
    if (!p || p->doc) return 0;
    int n = snprintf(path, sizeof path, "%s/", folder());
    for (const char *c = p->name; *c && n < (int)sizeof path - 5; c++) path[n++] = *c == '/' ? '_' : *c;
    strcpy(path + n, ".prn");
    p->doc = fopen(path, "ab");
    return p->doc ? 1 : 0; /* the job id */
}

int StartPagePrinter(Printer *p) { return p && p->doc; }
int EndPagePrinter(Printer *p) { return p && p->doc; }

int WritePrinter(Printer *p, const void *buf, int count, int *written)
{
    *written = 0;
    if (!p || !p->doc || count < 0) return 0;
    *written = (int)fwrite(buf, 1, (size_t)count, p->doc);
    return fflush(p->doc) == 0 && *written == count;
}

int EndDocPrinter(Printer *p)
{
    if (!p || !p->doc) return 0;
    int ok = fclose(p->doc) == 0;
    p->doc = NULL;
    return ok;
}

int ClosePrinter(Printer *p)
{
    pthread_mutex_lock(&opened_lock);
    Printer **at = &opened;
    while (*at && *at != p) at = &(*at)->next;
    int found = p && *at;
    if (found) *at = p->next;
    pthread_mutex_unlock(&opened_lock);
    if (!found) { errno = 6; return 0; } /* ERROR_INVALID_HANDLE */
    if (p->doc) fclose(p->doc);
    free(p);
    return 1;
}

int GetDefaultPrinterA(char *buf, unsigned *size)
{
    char name[256];
    if (!installed(0, name, sizeof name)) { errno = 2; return 0; } /* ERROR_FILE_NOT_FOUND */
    unsigned need = (unsigned)strlen(name) + 1;
    if (!buf || *size < need) { *size = need; errno = 122; return 0; } /* ERROR_INSUFFICIENT_BUFFER */
    memcpy(buf, name, need);
    *size = need;
    return 1;
}

int EnumPrintersA(unsigned flags, char *server, unsigned level, unsigned char *buf, unsigned size,
                  unsigned *needed, unsigned *returned)
{
    char name[256];
    unsigned count = 0, text = 0;
    (void)flags; (void)server;
    *returned = 0;
    if (level != 4) { errno = 124; return 0; } /* ERROR_INVALID_LEVEL */
    for (; installed(count, name, sizeof name); count++) text += strlen(name) + 1;
    *needed = count * sizeof(PRINTER_INFO_4A) + text;
    if (!buf || size < *needed) { errno = 122; return count == 0; }
    char *strings = (char *)buf + count * sizeof(PRINTER_INFO_4A);
    for (unsigned i = 0; i < count; i++) {
        PRINTER_INFO_4A *info = (PRINTER_INFO_4A *)buf + i;
        installed(i, strings, sizeof name);
        info->name = strings;
        info->server = NULL;
        info->attributes = 0x40; /* PRINTER_ATTRIBUTE_LOCAL */
        strings += strlen(strings) + 1;
    }
    *returned = count;
    return 1;
}

/* the names without the A, for callers that leave out ExactSpelling */
int OpenPrinter(const char *, void **, void *) __attribute__((alias("OpenPrinterA")));
int StartDocPrinter(Printer *, int, DOC_INFO_1A *) __attribute__((alias("StartDocPrinterA")));
