/*
 * Stand-in for Windows' power calls (kernel32.dll) that IPAlert's Common.setSleepTimer and
 * Common.cancelSleepTimer make. Mono on Linux has no kernel32, so this library, preloaded with
 * LD_PRELOAD, answers them: each call is printed with its arguments, and the machine never sleeps.
 * Build: gcc -shared -fPIC -o stubs/libkernel32.so stubs/kernel32.c
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <time.h>

/* Mono closes the returned SafeWaitHandle as one of its own handles; it passes over zeroed memory. */
void *CreateWaitableTimer(void *attributes, int manualReset, const char *name)
{
    void *timer = calloc(1, 256);
    printf("kernel32: CreateWaitableTimer(manualReset=%d) -> %p\n", manualReset, timer);
    fflush(stdout);
    return timer;
}

int SetWaitableTimer(void *timer, const int64_t *dueTime, int period, void *routine, void *arg, int resume)
{
    /* A positive due time is a FILETIME: 100 ns units since 1601-01-01 UTC. */
    time_t wake = (time_t)(*dueTime / 10000000 - 11644473600LL);
    char text[32];
    strftime(text, sizeof text, "%Y-%m-%d %H:%M:%S", localtime(&wake));
    printf("kernel32: SetWaitableTimer(%p, wake at %s, period=%d, resume=%d)\n", timer, text, period, resume);
    fflush(stdout);
    return 1;
}

int CancelWaitableTimer(void *timer)
{
    printf("kernel32: CancelWaitableTimer(%p)\n", timer);
    fflush(stdout);
    return 1;
}

int SetSystemPowerState(int suspend, int force)
{
    printf("kernel32: SetSystemPowerState(%s, force=%d): this machine is not put to sleep\n",
           suspend ? "standby" : "hibernate", force);
    fflush(stdout);
    return 1;
}
