/*
 * Stand-in shim (LD_PRELOAD) so that Mono 6.8's SerialPort.Open works on a pseudo-terminal,
 * such as the one stubs/ledboard.py serves in place of the LED controller board.
 *
 * Mono reads and sets the DTR/RTS modem lines with TIOCMGET/TIOCMSET; a pseudo-terminal answers
 * ENOTTY and Mono fails with "Inappropriate ioctl for device". Here the four modem-line requests
 * succeed when they fail with ENOTTY (TIOCMGET reports no line set); every other ioctl passes
 * through unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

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
    if (rc == -1 && errno == ENOTTY) {
        if (request == TIOCMGET) {
            *(int *)arg = 0;
            return 0;
        }
        if (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
            return 0;
    }
    return rc;
}
