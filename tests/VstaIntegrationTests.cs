/*
 * Tests for the add-in loader that compile small add-in assemblies into a fresh temporary folder,
 * point a VstaRunTimeIntegration at it and check discovery, saving of load behaviour, loading,
 * unloading and error statuses. Each test instance creates its own root in the constructor and
 * removes it in Dispose. The static constructor copies a native library once before any test runs.
 * Compiled add-ins report their OnShutdown call by writing AppDomain data keyed by their
 * namespace, and the tests read that value back after unloading.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.CSharp;
using VstaIntegration;
using Xunit;

namespace Tests
{
    // The add-in loader (005) on add-in folders made here; the add-ins are compiled at test time.
    // The host's Application comes from 007, so these tests hand the loader none.
    public class VstaIntegrationTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, and xunit builds a new instance for
        /// each test, so no two tests share a folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "addins-" + Guid.NewGuid().ToString("N"));

        static VstaIntegrationTests()
        {
            // xunit runs a shadow copy of VstaIntegration.dll, and Mono looks for libRcCore.so beside it.
            var beside = Path.Combine(Path.GetDirectoryName(typeof(VstaRunTimeIntegration).Assembly.Location), "libRcCore.so");
            // The copy runs only when the file is absent, because File.Copy throws if the target
            // already exists.
            if (!File.Exists(beside))
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libRcCore.so"), beside);
            }
        }

        public VstaIntegrationTests()
        {
            Directory.CreateDirectory(root);
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        // Builds <root>/<name>/<name>.dll, and <name>.config.xml when a LoadBehavior is given.
        private void AddIn(string name, string source, string loadBehavior = null, params string[] references)
        {
            // The folder and the dll share the add-in's name, which is the layout discovery
            // expects.
            var dir = Path.Combine(root, name);
            Directory.CreateDirectory(dir);
            Compile(Path.Combine(dir, name + ".dll"), source, references);
            if (loadBehavior != null)
            {
                File.WriteAllText(Path.Combine(dir, name + ".config.xml"), "<WelnoRexAddIn><LoadBehavior>" + loadBehavior + "</LoadBehavior></WelnoRexAddIn>");
            }
        }

        private static void Compile(string output, string source, string[] references)
        {
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            // A reference that exists as given is used as is, like the compiled path in the last
            // test; anything else is taken from the test bin folder, so "Vsta.dll" becomes
            // <bin>/Vsta.dll.
            var options = new CompilerParameters(references.Select(r => File.Exists(r) ? r : Path.Combine(bin, r)).ToArray(), output);
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(options, source);
            // Compiler errors become the failure message, so a broken source string shows its own
            // diagnostics.
            Assert.False(result.Errors.HasErrors, string.Join("\n", result.Errors.Cast<CompilerError>()));
        }

        private VstaRunTimeIntegration Connect()
        {
            // The second path is never created, so every test also connects with a missing folder
            // in the list.
            var vsta = new VstaRunTimeIntegration { AddInPaths = new List<string> { root, Path.Combine(root, "missing") } };
            vsta.Connect(null);
            return vsta;
        }

        // An add-in <name>.<class> on the start-up base class of the Library (Direct) or of the proxies (Piped).
        private const string StartUp = "namespace {0} {{ public class {1} : ObleTia.WelnoRex.{2}ApplicationEntryPoint {{ "
            + "protected override void OnShutdown() {{ System.AppDomain.CurrentDomain.SetData(\"{0}\", \"OnShutdown\"); }} }} }}";

        [Fact]
        public void DiscoveryListsAddInsWithVersionAndLoadBehavior()
        {
            AddIn("Foo", "[assembly: System.Reflection.AssemblyVersion(\"1.2.3.4\")] class A { }", "1");
            // "abc" is not a number, and the test expects Baz to end up with LoadBehavior 0.
            AddIn("Baz", "class A { }", "abc");
            // Bar has a config file but no dll, and it is expected to be left out of the list.
            Directory.CreateDirectory(Path.Combine(root, "Bar"));
            File.WriteAllText(Path.Combine(root, "Bar", "Bar.config.xml"), "<WelnoRexAddIn><LoadBehavior>1</LoadBehavior></WelnoRexAddIn>");

            // Sorting by name makes list[0] Baz and list[1] Foo.
            var list = Connect().AddInList.OrderBy(a => a.Name).ToList();

            Assert.Equal(new[] { "Baz", "Foo" }, list.Select(a => a.Name));
            Assert.Equal(new Version(1, 2, 3, 4), list[1].Version);
            Assert.Equal(1, list[1].LoadBehavior);
            Assert.Equal(0, list[0].LoadBehavior);
            Assert.All(list, a => Assert.Equal(AddInStatus.NotLoaded, a.AddInStatus));
        }

        [Fact]
        public void DisconnectWritesEachOptionsFile()
        {
            AddIn("Foo", "class A { }", "1");
            // Qux starts without a config file, so Disconnect has to create one.
            AddIn("Qux", "class A { }");
            var vsta = Connect();
            vsta.AddInList.Single(a => a.Name == "Foo").LoadBehavior = 0;
            vsta.AddInList.Single(a => a.Name == "Qux").LoadBehavior = 1;

            vsta.Disconnect();

            Assert.Empty(vsta.AddInList);
            Assert.Equal("0", XDocument.Load(Path.Combine(root, "Foo", "Foo.config.xml")).Root.Element("LoadBehavior").Value);
            Assert.Equal("1", XDocument.Load(Path.Combine(root, "Qux", "Qux.config.xml")).Root.Element("LoadBehavior").Value);
        }

        [Theory]
        [InlineData("AppAddIn")]
        [InlineData("WelnoRexApplication")]
        public void LibraryAddInLoadsAndUnloadsDirectly(string startUpClass)
        {
            // The name differs per theory case, so the AppDomain data keys don't collide.
            var name = "Direct" + startUpClass;
            AddIn(name, string.Format(StartUp, name, startUpClass, ""), null, "ObleTia.WelnoRex.Library.v5.dll", "Vsta.dll");
            var vsta = Connect();

            // Another reader holding the dll open doesn't keep it from loading.
            using (File.OpenRead(Path.Combine(root, name, name + ".dll")))
            {
                // Index 0 is the only add-in; loading sets its LoadBehavior to 1 and unloading
                // resets it to 0.
                Assert.True(vsta.LoadAddIn(null, 0));
            }
            var addIn = vsta.AddInList[0];
            Assert.Equal(AddInStatus.NoRuntime, addIn.AddInStatus);
            Assert.Equal(1, addIn.LoadBehavior);

            Assert.True(vsta.UnloadAddIn(0));
            // The value is read from the test's own domain, so OnShutdown must have written it
            // there.
            Assert.Equal("OnShutdown", AppDomain.CurrentDomain.GetData(name));
            Assert.False(addIn.Loaded);
            Assert.Equal(0, addIn.LoadBehavior);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ProxyAddInLoadsAndUnloadsThroughThePipeline(bool inDomain)
        {
            // bool.ToString gives "PipedFalse" or "PipedTrue".
            var name = "Piped" + inDomain;
            AddIn(name, string.Format(StartUp, name, "AppAddIn", "Proxy."), null, "ObleTia.WelnoRex.LibraryProxy.v5.dll", "Vsta.dll");
            var vsta = Connect();

            Assert.True(vsta.LoadAddIn(inDomain ? AppDomain.CurrentDomain : null, 0));
            var addIn = vsta.AddInList[0];
            Assert.Equal(AddInStatus.Proxy, addIn.AddInStatus);

            Assert.True(vsta.UnloadAddIn(0));
            Assert.Equal("OnShutdown", AppDomain.CurrentDomain.GetData(name));
            Assert.False(addIn.Loaded);
        }

        [Fact]
        public void LoadAddInsReportsOldVersionAndMissingStartUpClass()
        {
            // An earlier proxy assembly built without the version suffix, referenced by full path
            // so Compile uses it as given.
            var old = Path.Combine(root, "ObleTia.WelnoRex.LibraryProxy.dll");
            Compile(old, "namespace ObleTia.WelnoRex.Proxy { public class Application { } }", new string[0]);
            AddIn("Old", "namespace Old { public class AppAddIn { ObleTia.WelnoRex.Proxy.Application app; } }", "1", old);
            // The start-up class is named "Other" instead of one of the names the loading tests
            // use.
            AddIn("Bad", string.Format(StartUp, "Bad", "Other", ""), "1", "ObleTia.WelnoRex.Library.v5.dll", "Vsta.dll");
            var vsta = Connect();

            // Neither add-in loads, and LoadAddIns reports false.
            Assert.False(vsta.LoadAddIns(null));

            var list = vsta.AddInList.OrderBy(a => a.Name).ToList();
            // Sorted by name, Bad gets LoadError and Old gets OldVersion, and both have their
            // LoadBehavior reset to 0 even though their config files say 1.
            Assert.Equal(AddInStatus.LoadError, list[0].AddInStatus);
            Assert.Equal(AddInStatus.OldVersion, list[1].AddInStatus);
            Assert.All(list, a => Assert.True(a.IsLoadError));
            Assert.All(list, a => Assert.Equal(0, a.LoadBehavior));
        }
    }
}
