// Stand-in for the CAD program's own part in starting the add-in platform, and no more: it builds
// the application object, opens one document, starts the module (InitializeRcLibraryHook ->
// StartAddInHost) with the add-in folders it is given, loads the add-ins marked to start and the
// ones named, lists them and the macro commands they registered, makes the masters named with
// --master from the selected shapes (the draw component bar's add), runs the macro commands named
// with --macro, saves the active document when asked (--save, after the macros: the program's save
// hooks ask the add-ins first; no file is written, the file format is the program's), and stops the
// host at exit.
// Use: CadHost.exe <add-in folder>... [<add-in name>...] [--master <name>]... [--macro <macro command name>]... [--save]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]

internal static unsafe class Program
{
    private static int Main(string[] args)
    {
        var folders = args.Where(Directory.Exists).Select(Path.GetFullPath).ToList();
        var names = args.Where((a, i) => !Directory.Exists(a) && !a.StartsWith("--") && (i == 0 || (args[i - 1] != "--macro" && args[i - 1] != "--master"))).ToList();
        var macros = args.Where((a, i) => i > 0 && args[i - 1] == "--macro").ToList();

        RcLibraryHookup* hookup = Start(folders, names);
        for (int i = 0; i < Module1.GetAddInCount(hookup); i++)
        {
            var info = Module1.GetAddInInfo(hookup, i);
            Console.WriteLine("add-in {0}: {1}, LoadBehavior {2}", info.Name, info.AddInStatus, info.LoadBehavior);
        }
        // --master <name>... (before the macros run): the draw component bar's add, a master under the
        // name made of the shapes selected in the active document.
        foreach (var master in args.Where((a, i) => i > 0 && args[i - 1] == "--master"))
        {
            Console.WriteLine("master {0}: {1}", master, Module1.AddDrawComponentFromSelection(master) != 0 ? "added" : "not added");
        }
        int exitCode = RunMacroCommands(hookup, macros);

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
        return exitCode;
    }

    /// <summary>
    /// The program's start: the application object, one open document, the module's own start with the
    /// add-in folders, and the add-ins marked to start (LoadBehavior 1) or named loaded; the hookup.
    /// </summary>
    internal static RcLibraryHookup* Start(IEnumerable<string> folders, ICollection<string> names)
    {
        // The application object: the hookup pointer sits at 524; 32 and 328 are read at start; it
        // holds the system environment.
        CDJ2App* app = (CDJ2App*)Module1.@new(1024u);
        Module1.AfxGetModuleState()->m_pCurrentWinApp = app;
        Module1.SetSystemEnvironment(app, Module1.NewSystemEnvironment());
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
        return hookup;
    }

    /// <summary>
    /// Lists the macro commands as the program's menu does (parent menus and name joined by "/")
    /// and runs each one named, by its name or its menu path; 1 when one named is not registered.
    /// </summary>
    private static int RunMacroCommands(RcLibraryHookup* hookup, List<string> macros)
    {
        var manager = (RcLibraryClass.CommandManagerClass)Module1.GetApplication(hookup).CommandManager;
        var registered = Enumerable.Range(0, manager.GetMacroCommandCount()).Select(manager.GetMacroCommand).ToList();
        foreach (var macro in registered)
        {
            Console.WriteLine("macro command: {0}", string.Join("/", macro.commandName));
        }
        int exitCode = 0;
        foreach (var name in macros)
        {
            var macro = registered.FirstOrDefault(m => m.commandName.Last() == name || string.Join("/", m.commandName) == name);
            if (macro == null)
            {
                Console.WriteLine("macro command {0}: not registered", name);
                exitCode = 1;
                continue;
            }
            macro.macro();
        }
        return exitCode;
    }
}
