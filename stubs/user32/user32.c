/*
 * Stand-in for the three functions of Windows' user32.dll that AdUrlCatalog calls through P/Invoke
 * (Program.cs, MainForm.cs), for running under Mono where no user32.dll exists. The program's
 * App.config maps USER32.DLL/user32.dll to this library with a Mono <dllmap>.
 * It answers as a desktop on which no other copy of the program runs and no key is held.
 */
#include <stdint.h>

/* The "A" entry takes an 8-bit string, as the program declares it (CharSet.Ansi).
   The same name always gives the same message id, in the range 0xC000-0xFFFF. */
int RegisterWindowMessageA(const unsigned char *name)
{
    uint32_t hash = 2166136261u;
    if (name == 0)
        return 0;
    for (; *name; name++)
        hash = (hash ^ *name) * 16777619u;
    return 0xC000 + (int)(hash % 0x4000);
}

/* No other top-level window receives the message: report success with no recipients. */
int BroadcastSystemMessageA(int flags, int *recipients, int message, intptr_t wparam, intptr_t lparam)
{
    (void)flags; (void)message; (void)wparam; (void)lparam;
    if (recipients)
        *recipients = 0;
    return 1;
}

/* No key is held down. */
short GetAsyncKeyState(int key)
{
    (void)key;
    return 0;
}
