/*
 * Stand-in for a real serial port's modem lines: an LD_PRELOAD library.
 * Mono's SerialPort.Open reads and sets DTR/RTS with modem-line ioctls that a pty refuses.
 * Where the real ioctl fails, TIOCMGET reports DSR, CTS and CD and TIOCMSET/TIOCMBIS/TIOCMBIC
 * succeed, so that the program can open the pty of stubs/ifog-device.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int ret;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);

	if (!real_ioctl)
	{
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	}

	ret = real_ioctl(fd, request, arg);
	if (ret == 0)
	{
		return ret;
	}

	switch (request)
	{
		case TIOCMGET:
			*(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
			return 0;
		case TIOCMSET:
		case TIOCMBIS:
		case TIOCMBIC:
			return 0;
		default:
			return ret;
	}
}
