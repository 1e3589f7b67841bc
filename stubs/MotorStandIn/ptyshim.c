/*
 * 擬似端末用の LD_PRELOAD ライブラリ（スタブ）：モーターの代役 MotorStandIn の擬似端末を Mono の SerialPort で開くためのもの。
 * Mono の SerialPort.Open は必ず DTR と RTS を設定するが、擬似端末にはモデム線が無く ioctl が ENOTTY で失敗する。
 * モデム線の ioctl（TIOCMGET・TIOCMSET・TIOCMBIS・TIOCMBIC）が ENOTTY で失敗したときだけ、成功として返す。
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list ap;
	void *arg;
	int result;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result == -1 && errno == ENOTTY &&
	    (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		return 0;
	}
	return result;
}
