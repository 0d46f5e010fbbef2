// Stand-in for the CAD program's own part in starting the add-in platform, and no more: it builds
// the application object, opens one document, starts the module (InitializeRcLibraryHook ->
// StartAddInHost) with the add-in folders it is given, loads the add-ins marked to start and the
// ones named, lists them, saves the active document when asked (--save: the program's save hooks
// ask the add-ins first; no file is written, the file format is the program's), and stops the host
// at exit.
// Use: CadHost.exe <add-in folder>... [<add-in name>...] [--save]
using System;
using System.IO;
using System.Linq;

internal static unsafe class Program
{
    private static int Main(string[] args)
    {
        var folders = args.Where(Directory.Exists).Select(Path.GetFullPath).ToList();
        var names = args.Where(a => !Directory.Exists(a) && !a.StartsWith("--")).ToList();

        // The application object: the hookup pointer sits at 524; 32 and 328 are read at start.
        CDJ2App* app = (CDJ2App*)Module1.@new(1024u);
        Module1.AfxGetModuleState()->m_pCurrentWinApp = app;
        Module1.HostAddInPaths.AddRange(folders);
        Module1.NewDocument(null);

        Module1.InitializeRcLibraryHook(app);
        RcLibraryHookup* hookup = Module1.GetResourceHookup(app);

        for (int i = 0; i < Module1.GetAddInCount(hookup); i++)
        {
            var info = Module1.GetAddInInfo(hookup, i);
            if (info.LoadBehavior == 1 || names.Contains(info.Name))
            {
                Module1.LoadAddInAt(hookup, i);
            }
        }
        for (int i = 0; i < Module1.GetAddInCount(hookup); i++)
        {
            var info = Module1.GetAddInInfo(hookup, i);
            Console.WriteLine("add-in {0}: {1}, LoadBehavior {2}", info.Name, info.AddInStatus, info.LoadBehavior);
        }

        if (args.Contains("--save"))
        {
            CDJ2Doc* doc = Module1.GetOpenDocumentAt(0);
            bool goesOn = Module1.RaiseDocumentBeforeSave(doc) != 0;
            if (goesOn)
            {
                Module1.RaiseDocumentAfterSave(doc);
            }
            Console.WriteLine(goesOn ? "save: went on" : "save: stopped by an add-in");
        }

        // Disconnect writes each options file and unloads the loaded add-ins.
        Module1.StopAddInHost(hookup);
        Console.WriteLine("add-in folders: {0}", string.Join(";", Module1.HostAddInPaths));
        return 0;
    }
}
