/*
 * Stand-in for the game's native EvritraGameDll (outside this project), for runs and tests on
 * Linux: each callback getter returns a function that prints what the game receives.
 * Built as libEvritraGameDll.so beside the assemblies by EvritraGameDll.targets.
 */
#include <stdio.h>

static void on_login(const char *result)
{
    printf("===> game login callback: %s\n", result);
    fflush(stdout);
}

static void on_close(const char *result)
{
    printf("===> game close callback: %s\n", result);
    fflush(stdout);
}

typedef void (*callback_t)(const char *);

callback_t CallBack_GetFunPtr(void)
{
    return on_login;
}

callback_t CallBack_GetCloseFunPtr(void)
{
    return on_close;
}
