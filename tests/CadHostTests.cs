/*
 * Compiles two small add-ins into a fresh temporary folder, one against the Library and one
 * against the proxy library, then runs CadHost.exe under mono on that folder and checks what it
 * prints and the config files it leaves behind. The "Direct" add-in gets a config file with
 * LoadBehavior 1, while "Piped" gets none and is named on the command line. The test expects both
 * to start and print their first document, to be reported with their kind and LoadBehavior 1, to
 * shut down, and to end up with LoadBehavior 1 saved in their config files.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.CSharp;
using Xunit;

namespace Tests
{
    // The CAD program's part (stubs/CadHost) run as a process on an add-in folder made here.
    public class CadHostTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder; the Guid in
        /// "N" form is 32 hex digits with no hyphens.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "cadhost-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Removes the folder recursively, together with every add-in compiled and config file
            // written into it.
            Directory.Delete(root, true);
        }

        // <name>.AppAddIn on the Library's (base "") or the proxies' (base "Proxy.") start-up class.
        private const string Source = "namespace {0} {{ public class AppAddIn : ObleTia.WelnoRex.{1}ApplicationEntryPoint {{ "
            + "protected override void OnStartup() {{ var d = Application.Documents[0]; System.Console.WriteLine(\"{0} \" + d.Name + \" \" + d.Drawings.Count); }} "
            + "protected override void OnShutdown() {{ System.Console.WriteLine(\"{0} OnShutdown\"); }} }} }}";

        /// <summary>
        /// Compiles Source into root/name/name.dll against the given library and Vsta.dll from the
        /// test's bin folder; for example AddIn("Piped", "Proxy.", ...) gives Piped.AppAddIn
        /// deriving from ObleTia.WelnoRex.Proxy.ApplicationEntryPoint.
        /// </summary>
        private void AddIn(string name, string baseNamespace, string library, string loadBehavior)
        {
            var dir = Path.Combine(root, name);
            Directory.CreateDirectory(dir);
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            var options = new CompilerParameters(new[] { Path.Combine(bin, library), Path.Combine(bin, "Vsta.dll") }, Path.Combine(dir, name + ".dll"));
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(options, string.Format(Source, name, baseNamespace));
            Assert.False(result.Errors.HasErrors, string.Join("\n", result.Errors.Cast<CompilerError>()));
            // With a null loadBehavior no config file is written, so the host can only start that
            // add-in because it is named.
            if (loadBehavior != null)
            {
                File.WriteAllText(Path.Combine(dir, name + ".config.xml"), "<WelnoRexAddIn><LoadBehavior>" + loadBehavior + "</LoadBehavior></WelnoRexAddIn>");
            }
        }

        [Fact]
        public void HostStartsMarkedAndNamedAddInsAndSavesTheirLoadBehavior()
        {
            AddIn("Direct", "", "ObleTia.WelnoRex.Library.v5.dll", "1");
            AddIn("Piped", "Proxy.", "ObleTia.WelnoRex.LibraryProxy.v5.dll", null);

            // Passes the quoted host path, the quoted add-in root and the name Piped as arguments.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CadHost.exe") + "\" \"" + root + "\" Piped")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            string output;
            using (var host = Process.Start(start))
            {
                // Output is read to the end before waiting, so the child cannot block on a full
                // output pipe while this process waits for it to exit.
                output = host.StandardOutput.ReadToEnd();
                host.WaitForExit();
                Assert.Equal(0, host.ExitCode);
            }

            // Splitting on both '\n' and '\r' and dropping empty entries gives the same lines for
            // "\n" and "\r\n" endings.
            var lines = output.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Contains("Direct Drawing1 1", lines);
            Assert.Contains("Piped Drawing1 1", lines);
            Assert.Contains("add-in Direct: NoRuntime, LoadBehavior 1", lines);
            Assert.Contains("add-in Piped: Proxy, LoadBehavior 1", lines);
            Assert.Contains("Direct OnShutdown", lines);
            Assert.Contains("Piped OnShutdown", lines);
            foreach (var name in new[] { "Direct", "Piped" })
            {
                // Piped started with no config file, so this checks that the host wrote one for
                // it.
                Assert.Equal("1", XDocument.Load(Path.Combine(root, name, name + ".config.xml")).Root.Element("LoadBehavior").Value);
            }
        }
    }
}
