/*
 * Stand-in for the modem-control lines of a serial port, for pseudo-terminals.
 * A pty (such as a socat pty pair standing in for an RS-485 line) has no DTR/RTS lines, so the
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC ioctls fail there, and Mono's SerialPort.Open refuses the
 * port. Loaded with LD_PRELOAD, this lets those four calls succeed on a pty (lines read as off);
 * every other call goes to the real ioctl unchanged.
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
    if (result == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && argument)
            *(int *)argument = 0;
        return 0;
    }
    return result;
}
