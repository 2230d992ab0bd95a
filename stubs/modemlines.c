/*
 * Stand-in support for the radio module stand-in (module.py): a pseudo-terminal has no modem
 * lines, so it refuses TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC with ENOTTY, and Mono's
 * SerialPort then fails to open it. Loaded with LD_PRELOAD, this answers those four requests as a
 * serial port with no lines raised would, and passes every other ioctl on.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result < 0 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
