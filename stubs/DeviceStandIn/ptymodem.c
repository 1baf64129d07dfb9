/* Stand-in for the lines of a serial cable, for the pty pair (socat) that stands for the RS-485
 * cable to the device stand-in. A pty has no DTR/RTS/CTS lines and no parity: Linux answers
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC on it with ENOTTY and drops PARENB from its settings, which
 * glibc's tcsetattr then reports as EINVAL; Mono's SerialPort.Open takes either as a failure.
 * Preloaded into mono (LD_PRELOAD), this lets those calls succeed on a pty, as on a cable whose
 * modem lines are not wired (all read as off). Every other call, and every real serial port, is
 * left as it is.
 * Build: gcc -shared -fPIC -o /tmp/ptymodem.so stubs/DeviceStandIn/ptymodem.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

static int (*real_ioctl)(int, unsigned long, void *);

/* A tty without modem control lines: a pty. */
static int is_pty(int fd)
{
	int lines;

	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	return isatty(fd) && real_ioctl(fd, TIOCMGET, &lines) == -1 && errno == ENOTTY;
}

int ioctl(int fd, unsigned long request, ...)
{
	va_list ap;
	void *arg;
	int rc;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	rc = real_ioctl(fd, request, arg);
	if (rc == -1 && errno == ENOTTY && isatty(fd)) {
		switch (request) {
		case TIOCMGET:
			*(int *)arg = 0;
			/* fall through */
		case TIOCMSET:
		case TIOCMBIS:
		case TIOCMBIC:
			errno = 0;
			return 0;
		}
	}
	return rc;
}

int tcsetattr(int fd, int action, const struct termios *termios_p)
{
	static int (*real)(int, int, const struct termios *);
	int rc;

	if (!real)
		real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
	rc = real(fd, action, termios_p);
	if (rc == -1 && errno == EINVAL && is_pty(fd)) {
		errno = 0;
		return 0;
	}
	return rc;
}
