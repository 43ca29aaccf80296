/* Stand-in for a serial cable's modem lines: an LD_PRELOAD library that lets the modem-line ioctls
   (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) succeed on a pseudo-terminal, which has no modem lines and so
   makes Mono's SerialPort fail. Each descriptor keeps its own DTR/RTS bits; CTS, DSR and CD read as set.
   Every other ioctl, and these on a real serial port, go to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int lines[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    int e = errno;
    if (r == 0 || fd < 0 || fd >= 1024 || (e != ENOTTY && e != EINVAL) || !isatty(fd)) {
        errno = e;
        return r;
    }
    int *bits = arg, *l = &lines[fd];
    switch (request) {
    case TIOCMGET: *bits = *l | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; return 0;
    case TIOCMSET: *l = *bits & (TIOCM_DTR | TIOCM_RTS); return 0;
    case TIOCMBIS: *l |= *bits & (TIOCM_DTR | TIOCM_RTS); return 0;
    case TIOCMBIC: *l &= ~*bits; return 0;
    }
    return r;
}
