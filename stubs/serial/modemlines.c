/*
 * Stand-in for a serial port's modem lines (stubs/serial, built by gcc into bin/libmodemlines.so).
 *
 * Mono's SerialPort.Open() reads and sets the DTR/RTS lines (ioctl TIOCMGET / TIOCMSET), which a
 * pseudo-terminal refuses with "Inappropriate ioctl for device". Loaded with LD_PRELOAD, this
 * library passes every ioctl on to the C library and, where a modem-line request fails that way,
 * keeps the lines itself, one word per file descriptor, so Mono can open a socat pty as a port.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

#define MAX_FD 4096

static int lines[MAX_FD];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    int *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, int *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc != -1 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= MAX_FD)
        return rc;

    switch (request) {
    case TIOCMGET: *arg = lines[fd]; return 0;
    case TIOCMSET: lines[fd] = *arg; return 0;
    case TIOCMBIS: lines[fd] |= *arg; return 0;
    case TIOCMBIC: lines[fd] &= ~*arg; return 0;
    }
    return rc;
}
