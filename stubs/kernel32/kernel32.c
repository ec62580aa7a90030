/*
 * Stand-in for kernel32.dll's CreateSymbolicLink, which Mono on Linux does not have. Loaded with
 * LD_PRELOAD, it turns '\' into '/' in both paths and makes the link with symlink(2); it returns true
 * when the link is made.
 */
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

static char *slashes(const char *path) {
    char *copy = strdup(path);
    for (char *c = copy; *c; c++) {
        if (*c == '\\') {
            *c = '/';
        }
    }
    return copy;
}

int CreateSymbolicLink(const char *link, const char *target, int flags) {
    char *linkPath = slashes(link);
    char *targetPath = slashes(target);
    int made = symlink(targetPath, linkPath) == 0;
    free(linkPath);
    free(targetPath);
    return made;
}
