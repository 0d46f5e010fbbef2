/* Stand-in for RcCore, the CAD program's native core library, of which the add-in loader calls
 * only GetDebugPdbFilePath (DllImport("RcCore.dll")): it would give the debug symbols file of an
 * add-in dll. The add-ins here carry no symbols the loader can use, so it finds none: it leaves an
 * empty path and returns 0. The strings are never read, so their form (UTF-8 or UTF-16) does not matter. */

int GetDebugPdbFilePath(const void *filePath, char *pdbFilePath, unsigned int bufferSize)
{
    (void)filePath;
    if (pdbFilePath != 0 && bufferSize >= 2)
    {
        pdbFilePath[0] = 0;
        pdbFilePath[1] = 0;
    }
    return 0;
}
