/*
 * Stand-in for the modem lines of a serial port, for running GardaNo under Mono against the
 * radio stand-in (stubs/radio.py), whose port is a pseudo-terminal. Mono's SerialPort.Open sets
 * DTR and RTS, and a pseudo-terminal has no modem lines, so the call fails with ENOTTY. Loaded
 * with LD_PRELOAD, this wraps ioctl: when the real call fails with ENOTTY for TIOCMGET, TIOCMSET,
 * TIOCMBIS or TIOCMBIC, it succeeds instead (TIOCMGET reads all lines as 0).
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (real == NULL)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
