/*
 * Stand-in for the Windows CE OS library coredll.dll, built as libcoredll.so so that Mono
 * resolves DllImport("coredll.dll") to it. It holds only the calls that the code makes:
 * sndPlaySoundW (TORRERIX clsCmnFunc.BeepErr) and PlaySound (DalvaRel) play nothing and write
 * the sound's name to stderr; PostMessageW hands a message to the window that registered its
 * procedure here (the Microsoft.WindowsCE.Forms stand-in's MessageWindow).
 */
#include <stdio.h>
#include <stdint.h>
#include <pthread.h>

typedef void (*WndProcCallback)(int msg, intptr_t wParam, intptr_t lParam);

#define MAX_WINDOWS 64

static WndProcCallback windows[MAX_WINDOWS];
static pthread_mutex_t windowsLock = PTHREAD_MUTEX_INITIALIZER;

int sndPlaySoundW(const char *sound, unsigned int flags)
{
    fprintf(stderr, "sndPlaySoundW: %s\n", sound ? sound : "");
    return 1;
}

int PlaySound(const char *sound, void *hMod, int flags)
{
    fprintf(stderr, "PlaySound: %s\n", sound ? sound : "");
    return 1;
}

/* Registers a window procedure; the handle returned is what PostMessageW takes (0: no room). */
intptr_t RegisterMessageWindow(WndProcCallback proc)
{
    intptr_t hWnd = 0;
    pthread_mutex_lock(&windowsLock);
    for (int i = 1; i < MAX_WINDOWS && hWnd == 0; i++)
    {
        if (windows[i] == NULL)
        {
            windows[i] = proc;
            hWnd = i;
        }
    }
    pthread_mutex_unlock(&windowsLock);
    return hWnd;
}

void UnregisterMessageWindow(intptr_t hWnd)
{
    pthread_mutex_lock(&windowsLock);
    if (hWnd > 0 && hWnd < MAX_WINDOWS) windows[hWnd] = NULL;
    pthread_mutex_unlock(&windowsLock);
}

int PostMessageW(intptr_t hWnd, unsigned int msg, intptr_t wParam, intptr_t lParam)
{
    WndProcCallback proc = NULL;
    pthread_mutex_lock(&windowsLock);
    if (hWnd > 0 && hWnd < MAX_WINDOWS) proc = windows[hWnd];
    pthread_mutex_unlock(&windowsLock);
    if (proc == NULL) return 0;
    proc((int)msg, wParam, lParam);
    return 1;
}
