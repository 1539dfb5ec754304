/*
 * Host fix for the logger stand-in, loaded with LD_PRELOAD: Mono's SerialPort.Open sets DTR
 * and RTS through TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC, which a pseudo-terminal refuses
 * with ENOTTY. Where the real call fails so, those four answer success (no modem lines).
 * Build: gcc -shared -fPIC -o stubs/logger/ptyioctl.so stubs/logger/ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
