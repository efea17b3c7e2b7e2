/* Stand-in for Windows' kernel32.dll GetLongPathName, which Main calls to check and expand the path
 * it is given. Under Mono on Linux the program's .config maps kernel32.dll to this library. It writes
 * the full path of an existing file or folder and returns its length, or returns 0 when the path does
 * not exist; a buffer too small gets nothing and the size it needs is returned. */
#include <limits.h>
#include <stdlib.h>
#include <string.h>

int GetLongPathName(const char *from, char *to, int size)
{
    char full[PATH_MAX];
    int length;

    if (from == NULL || realpath(from, full) == NULL)
        return 0;
    length = (int)strlen(full);
    if (length + 1 > size)
        return length + 1;
    memcpy(to, full, length + 1);
    return length;
}
