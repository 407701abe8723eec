/*
 * Stand-in shim, loaded with LD_PRELOAD, that lets Mono's SerialPort open a pseudo-terminal:
 * Mono sets the DTR and RTS modem lines on open, which a pseudo-terminal refuses ("Inappropriate
 * ioctl for device"). The modem-line requests are answered with success (no line set); every
 * other ioctl is passed on.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *argp = va_arg(args, void *);
    va_end(args);

    if (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) {
        if (request == TIOCMGET)
            *(int *)argp = 0;
        return 0;
    }
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    return real_ioctl(fd, request, argp);
}
