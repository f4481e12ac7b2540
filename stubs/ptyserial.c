/* STAND-IN shim, for tries and tests only: lets Mono's SerialPort open a pseudo-terminal (the
 * meter stand-in, meter.py) as if it were a serial port. Loaded with LD_PRELOAD into the Mono
 * process. It changes only calls that failed on a pty:
 *  - the modem-line ioctls TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC (a pty has no modem lines: ENOTTY)
 *    succeed, TIOCMGET reporting no lines;
 *  - tcsetattr with parity (a pty refuses PARENB: EINVAL) is retried without the parity bits,
 *    and tcgetattr then reports the asked-for parity bits back for that fd.
 * Build: gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAX_FD 1024
static tcflag_t parity[MAX_FD];

static int on_pty(int fd)
{
    char name[64];
    return ttyname_r(fd, name, sizeof name) == 0 && strncmp(name, "/dev/pts/", 9) == 0;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, request, arg);
    if (r < 0 && errno == ENOTTY && on_pty(fd)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}

int tcsetattr(int fd, int action, const struct termios *t)
{
    static int (*real)(int, int, const struct termios *);
    struct termios without;
    int r;

    if (!real)
        real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    r = real(fd, action, t);
    if (r < 0 && errno == EINVAL && (t->c_cflag & PARENB) && on_pty(fd)) {
        without = *t;
        without.c_cflag &= ~(PARENB | PARODD);
        r = real(fd, action, &without);
        if (r == 0 && fd >= 0 && fd < MAX_FD)
            parity[fd] = t->c_cflag & (PARENB | PARODD);
    } else if (r == 0 && fd >= 0 && fd < MAX_FD) {
        parity[fd] = 0;
    }
    return r;
}

int tcgetattr(int fd, struct termios *t)
{
    static int (*real)(int, struct termios *);
    int r;

    if (!real)
        real = (int (*)(int, struct termios *))dlsym(RTLD_NEXT, "tcgetattr");
    r = real(fd, t);
    if (r == 0 && fd >= 0 && fd < MAX_FD)
        t->c_cflag |= parity[fd];
    return r;
}
