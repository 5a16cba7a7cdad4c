/* Stand-in for a USB serial adapter's driver, so that Mono's SerialPort can open a pty as a serial port.
 * Loaded with LD_PRELOAD, it wraps ioctl: where a pty refuses the modem-line or serial-info requests
 * that Mono makes on every Open (TIOCMGET, and TIOCGSERIAL/TIOCSSERIAL for a baud such as 222500)
 * with ENOTTY, it answers them as a serial port with no modem lines would. All else goes to the real call.
 * stubs/ABMDevice/ABMDevice.csproj builds it with gcc as ptyioctl.so beside this file. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc < 0 && errno == ENOTTY) {
        switch (request) {
        case TIOCMGET:
            *(int *)arg = 0;
            return 0;
        case TIOCGSERIAL:
            memset(arg, 0, sizeof(struct serial_struct));
            return 0;
        case TIOCSSERIAL:
            return 0;
        }
    }
    return rc;
}
