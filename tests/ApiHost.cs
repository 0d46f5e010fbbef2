using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using ObleTia.WelnoRex;
using Xunit;

namespace Tests
{
    // The API tests run one after the other: they share the one module the host starts.
    [CollectionDefinition("Host")]
    public class HostCollection
    {
    }

    // Starts the module in this process through stubs/CadHost's own start (application object, one open
    // document, Module1.InitializeRcLibraryHook -> StartAddInHost) with a folder holding one add-in,
    // loads it, and hands out the Application that add-in was given at OnStartup.
    public static unsafe class ApiHost
    {
        private static Application application;

        private const string Source = "namespace ApiHost { public class AppAddIn : ObleTia.WelnoRex.ApplicationEntryPoint { "
            + "protected override void OnStartup() { System.AppDomain.CurrentDomain.SetData(\"ApiHost.Application\", Application); } } }";

        public static Application Application
        {
            get
            {
                lock (typeof(ApiHost))
                {
                    if (application == null)
                    {
                        application = Start();
                    }
                    return application;
                }
            }
        }

        private static Application Start()
        {
            var root = Path.Combine(Path.GetTempPath(), "apihost-" + Guid.NewGuid().ToString("N"));
            var dir = Path.Combine(root, "ApiHost");
            Directory.CreateDirectory(dir);
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            var options = new CompilerParameters(new[] { Path.Combine(bin, "ObleTia.WelnoRex.Library.v5.dll"), Path.Combine(bin, "Vsta.dll") }, Path.Combine(dir, "ApiHost.dll"));
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(options, Source);
            Assert.False(result.Errors.HasErrors, string.Join("\n", result.Errors.Cast<CompilerError>()));

            Program.Start(new[] { root }, new[] { "ApiHost" });
            return (Application)AppDomain.CurrentDomain.GetData("ApiHost.Application");
        }
    }
}
