/*
 * Stand-in for a serial port's modem lines (RTS, DTR, CTS, ...) on a pseudo-terminal.
 * Mono's SerialPort.Open reads and sets the modem lines through the TIOCMGET and TIOCMSET
 * ioctls, which a pseudo-terminal does not have, so the open fails with "Inappropriate ioctl
 * for device". Loaded through LD_PRELOAD, this answers those two ioctls as done where the
 * device has no modem lines (ENOTTY), with TIOCMGET reporting no lines, and passes every other
 * call on unchanged.
 * Build: gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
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
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        errno = 0;
        return 0;
    }
    return result;
}
