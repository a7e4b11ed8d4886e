/* Stands in for the serial driver of a USB serial port: preloaded (LD_PRELOAD) into Mono, it answers
   the modem-line and serial-info ioctl calls that a pseudo-terminal refuses, so that SerialPort opens
   the controller stand-in's pty. Every other call goes on to the C library.
   Build: gcc -shared -fPIC -o stubs/Device/ptyserial.so stubs/Device/ptyserial.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <string.h>
#include <unistd.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

static int lines[1024];
static struct serial_struct info[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!next)
        next = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = next(fd, request, arg);
    if (result == 0 || fd < 0 || fd >= 1024 || !isatty(fd))
        return result;
    switch (request) {
    case TIOCMGET: *(int *)arg = lines[fd]; return 0;
    case TIOCMSET: lines[fd] = *(int *)arg; return 0;
    case TIOCMBIS: lines[fd] |= *(int *)arg; return 0;
    case TIOCMBIC: lines[fd] &= ~*(int *)arg; return 0;
    case TIOCGSERIAL: memcpy(arg, &info[fd], sizeof info[fd]); return 0;
    case TIOCSSERIAL: memcpy(&info[fd], arg, sizeof info[fd]); return 0;
    }
    return result;
}
