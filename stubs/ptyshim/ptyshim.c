/*
 * ptyshim - a stand-in for a serial port's modem lines on a pseudo terminal.
 *
 * A pty has no modem lines: the kernel refuses TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC on it with
 * ENOTTY ("Inappropriate ioctl for device"), so Mono's SerialPort (libMonoPosixHelper's
 * set_signal/get_signals) cannot open a pty with RtsEnable/DtrEnable. Preloaded into the
 * program (LD_PRELOAD), this library answers those four requests on a pty with success and keeps
 * the DTR/RTS bits the program sets; CTS, DSR and CD always read as on. Every other request,
 * and every request on a fd that is not a pty, goes to the real ioctl().
 *
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int (*real_ioctl)(int, unsigned long, ...);
static int lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;

/* Unix98 pty slaves (/dev/pts/N) have major numbers 136..143. */
static int is_pty(int fd)
{
    struct stat st;

    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    void *arg;
    int *bits;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd)) {
        bits = (int *)arg;
        if (request == TIOCMGET)
            *bits = lines;
        else if (request == TIOCMSET)
            lines = (*bits & (TIOCM_DTR | TIOCM_RTS)) | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
        else if (request == TIOCMBIS)
            lines |= *bits & (TIOCM_DTR | TIOCM_RTS);
        else
            lines &= ~(*bits & (TIOCM_DTR | TIOCM_RTS));
        return 0;
    }

    return real_ioctl(fd, request, arg);
}
