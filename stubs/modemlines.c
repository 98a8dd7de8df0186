/*
 * Stand-in for a serial port's modem lines (DTR, RTS, ...), for the serial device stand-in.
 * A pseudo-terminal has none, so ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail there with ENOTTY,
 * and Mono's SerialPort.Open fails with them. Preloaded, this library answers those four requests
 * from one stored int when the real ioctl refuses them with ENOTTY, and passes every other call on.
 * Built at run time by serial-device.sh: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real)(int, unsigned long, ...);
	va_list args;
	void *arg;
	int result;

	va_start(args, request);
	arg = va_arg(args, void *);
	va_end(args);
	if (!real)
		real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	result = real(fd, request, arg);
	if (result == -1 && errno == ENOTTY)
	{
		int *bits = (int *)arg;
		switch (request)
		{
		case TIOCMGET: *bits = lines; return 0;
		case TIOCMSET: lines = *bits; return 0;
		case TIOCMBIS: lines |= *bits; return 0;
		case TIOCMBIC: lines &= ~*bits; return 0;
		}
	}
	return result;
}
