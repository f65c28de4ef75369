/* Stand-in for Windows' winmm.dll PlaySound (a sound device this machine lacks), mapped for Mono by a
   dllmap in SELDAVIK's app.config. It plays nothing: it returns 1 when the named file can be read
   and 0 when not. Windows paths with backslashes are read with slashes. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int PlaySound(const char *sound, int module, int flags)
{
    (void)module;
    (void)flags;
    if (sound == NULL)
        return 0;
    char *path = strdup(sound);
    for (char *c = path; *c; c++)
        if (*c == '\\')
            *c = '/';
    FILE *file = fopen(path, "rb");
    free(path);
    if (file == NULL)
        return 0;
    fclose(file);
    return 1;
}
