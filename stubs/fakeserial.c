/* Stand-in part of the board stand-in, not project code: an LD_PRELOAD library that lets Mono's
 * SerialPort open the stand-in's pseudo-terminal. ioctl() calls the real one; where that fails with
 * ENOTTY or EINVAL it answers the modem-line requests from a kept modem-bit value and the
 * serial-info requests as a plain 16550A. A real serial port needs none of it.
 * Build: gcc -shared -fPIC -o stubs/libfakeserial.so stubs/fakeserial.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

static int modem_bits = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
static struct serial_struct serial_info = { .type = PORT_16550A, .baud_base = 115200, .custom_divisor = 1 };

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
    if (result != -1 || (errno != ENOTTY && errno != EINVAL))
        return result;
    switch (request) {
    case TIOCMGET: *(int *)arg = modem_bits; return 0;
    case TIOCMSET: modem_bits = *(int *)arg; return 0;
    case TIOCMBIS: modem_bits |= *(int *)arg; return 0;
    case TIOCMBIC: modem_bits &= ~*(int *)arg; return 0;
    case TIOCGSERIAL: memcpy(arg, &serial_info, sizeof serial_info); return 0;
    case TIOCSSERIAL: memcpy(&serial_info, arg, sizeof serial_info); return 0;
    }
    return result;
}
