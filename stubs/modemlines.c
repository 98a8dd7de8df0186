/*
 * Stand-in for a serial port's modem lines and line settings, for the serial device stand-in.
 * A pseudo-terminal has no modem lines, so ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail there
 * with ENOTTY, and Mono's SerialPort.Open fails with them. Preloaded, this library answers those four
 * requests from one stored int when the real ioctl refuses them with ENOTTY, and passes every other
 * call on.
 * A pseudo-terminal keeps no character size or parity either: the kernel sets them back to 8 bits,
 * no parity, and glibc's tcsetattr then fails with EINVAL unless the speed changed in the same call,
 * so a Reopen with Data Bits 7 or a parity failed. tcsetattr is stood in front of too: when the real
 * call fails with EINVAL on a pseudo-terminal (/dev/pts/), it reports success; every other result
 * is passed on as it is.
 * Built at run time by serial-device.sh: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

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

int tcsetattr(int fd, int actions, const struct termios *settings)
{
	static int (*real)(int, int, const struct termios *);
	char *name;
	int result;

	if (!real)
		real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
	result = real(fd, actions, settings);
	if (result == -1 && errno == EINVAL && (name = ttyname(fd)) && strncmp(name, "/dev/pts/", 9) == 0)
		return 0;
	return result;
}
