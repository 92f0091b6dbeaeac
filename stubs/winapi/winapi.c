/* Stand-in for the two Windows imports the program makes outside the engine, mapped by dllmap
 * in Xfbz.exe.config: kernel32!LoadLibraryA (the engine's preload; the .so is bound by dllmap, so
 * any non-NULL handle will do) and wininet!InternetGetConnectedState (always offline). */
#define EXPORT __attribute__((visibility("default")))

EXPORT void *LoadLibraryA(const char *name) { (void)name; return (void *)1; }

EXPORT int InternetGetConnectedState(int *flags, int reserved) {
    (void)reserved;
    if (flags) *flags = 0;
    return 0;
}
