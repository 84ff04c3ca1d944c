/* Stand-in for the Windows shell's "open this file with its application" (ShellExecute), which
 * the forms use to show the PDFs and CSV files they write. Mono 6.8 on Linux never reaches its
 * own xdg-open fallback (dead code in ShellExecuteEx_internal, mono/mono#17204), so
 * Process.Start(new ProcessStartInfo(file){UseShellExecute=true}) fails with "Access denied".
 * start.sh preloads this library into the program (LD_PRELOAD) so such files go to xdg-open.
 *
 * Mono first tries to exec the document itself (process_create): it requires
 * access(doc, X_OK)==0 and stat(doc) to be a regular file, then forks and
 * execve()s it.  This shim:
 *   - answers access(X_OK)==0 for existing regular files that have no x bit,
 *     and for "<dir>/<scheme>://..." pseudo paths (URLs), faking stat() for those;
 *   - in execve(), replaces such a target by  xdg-open <file-or-url>
 *     (handler overridable with MONO_SHELLOPEN_HANDLER).
 * Real executables are untouched.  The shim removes itself from LD_PRELOAD at
 * load time so that child processes (xdg-open, viewers) do not inherit it.
 *
 * build: gcc -shared -fPIC -O2 -o mono-shellopen.so mono-shellopen.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

static const char *url_part(const char *path)
{
    /* "<cwd or PATH dir>/http://host/x" -> "http://host/x" */
    static const char *schemes[] = { "http://", "https://", "file://", "ftp://", NULL };
    for (int i = 0; schemes[i]; i++) {
        const char *p = strstr(path, schemes[i]);
        if (p && p > path && p[-1] == '/')
            return p;
    }
    return NULL;
}

static int is_plain_document(const char *path)
{
    struct stat st;
    return stat(path, &st) == 0 && S_ISREG(st.st_mode) && (st.st_mode & 0111) == 0;
}

int access(const char *path, int mode)
{
    static int (*real)(const char *, int);
    if (!real) real = (int (*)(const char *, int))dlsym(RTLD_NEXT, "access");
    int r = real(path, mode);
    if (r != 0 && (mode & X_OK) && path && (is_plain_document(path) || url_part(path))) {
        errno = 0;
        return 0;
    }
    return r;
}

int stat(const char *path, struct stat *st)
{
    static int (*real)(const char *, struct stat *);
    if (!real) real = (int (*)(const char *, struct stat *))dlsym(RTLD_NEXT, "stat");
    int r = real(path, st);
    if (r != 0 && path && url_part(path)) {
        memset(st, 0, sizeof *st);
        st->st_mode = S_IFREG | 0755;
        errno = 0;
        return 0;
    }
    return r;
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    static int (*real)(const char *, char *const[], char *const[]);
    if (!real) real = (int (*)(const char *, char *const[], char *const[]))dlsym(RTLD_NEXT, "execve");
    const char *target = NULL, *u;
    if (path && (u = url_part(path)) != NULL) target = u;
    else if (path && is_plain_document(path)) target = path;
    if (target) {
        const char *h = getenv("MONO_SHELLOPEN_HANDLER");
        if (!h || !*h) h = "xdg-open";
        char *const nargv[] = { (char *)h, (char *)target, NULL };
        return execvpe(h, nargv, envp);   /* execvpe -> execve: real (not re-hooked for h, it is executable) */
    }
    return real(path, argv, envp);
}

__attribute__((constructor)) static void drop_self_from_ld_preload(void)
{
    const char *lp = getenv("LD_PRELOAD");
    if (lp && strstr(lp, "mono-shellopen") && !strchr(lp, ' ') && !strchr(lp, ':'))
        unsetenv("LD_PRELOAD");
}
