/*
 * Stand-in for a serial device's modem lines: an LD_PRELOAD library for the pseudo-terminals of
 * virtual-port.sh. Mono's SerialPort.Open sets DTR and RTS with the modem-line ioctls, which a
 * pty answers with ENOTTY. Where the real ioctl says ENOTTY, these four succeed (TIOCMGET
 * reporting no lines set); every other call goes to the real ioctl unchanged.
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
	void *arg;
	int result;

	va_start(args, request);
	arg = va_arg(args, void *);
	va_end(args);

	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result == -1 && errno == ENOTTY) {
		switch (request) {
		case TIOCMGET:
			*(int *)arg = 0;
			return 0;
		case TIOCMSET:
		case TIOCMBIS:
		case TIOCMBIC:
			return 0;
		}
	}
	return result;
}
