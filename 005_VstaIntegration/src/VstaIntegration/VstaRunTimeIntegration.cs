/*
 * Finds add-in DLLs under configured folders, loads them into the host, and unloads them again on
 * disconnect. A loaded add-in is either instantiated directly or activated through the
 * System.AddIn pipeline. Connect must run first: it stores the host application, builds the shared
 * service provider, and fills addInList from each AddInPaths directory, reading each add-in's
 * saved LoadBehavior. LoadAddIns then loads the entries marked 1, while LoadAddIn(int) and
 * UnloadAddIn(int) act on one list entry and change its LoadBehavior to record that choice.
 * Disconnect writes every entry's LoadBehavior back to its XML options file, unloads the loaded
 * ones and empties the list.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Reflection;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Xml;
using System.Xml.XPath;
using System.AddIn.Hosting;
using Microsoft.VisualStudio.Tools.Applications;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex;


namespace VstaIntegration
{
    public class VstaRunTimeIntegration
    {
        /// <summary>
        /// Suffixes for the add-in's entry class name. Each loader tries the AppAddIn form first
        /// and the WelnoRexApplication form second.
        /// </summary>
        private const string StartUpClass = "AppAddIn";
        private const string StartUpClassV1 = "WelnoRexApplication";

        /// <summary>
        /// Set by Connect. It is handed to HostItemProvider and becomes the RemoteObject of add-ins
        /// that are instantiated directly.
        /// </summary>
        private ObleTia.WelnoRex.Application application = null;
        /// <summary>
        /// Built once by InstantiateServiceProvider and passed to Initialize of pipeline add-ins;
        /// directly instantiated add-ins receive null instead.
        /// </summary>
        private IServiceProvider serviceProvider = null;
        private List<AddInInfo> addInList = null;


        /// <summary>
        /// Native helper that writes a symbol file path for the given DLL into pdbFilePath.
        /// LoadAssembly treats a nonzero return as meaning that a path was written.
        /// </summary>
        [DllImport("RcCore.dll", CharSet = CharSet.Auto)]
        private static extern int GetDebugPdbFilePath(string filePath, StringBuilder pdbFilePath, uint bufferSize);

        /// <summary>
        /// Exposes the live list, so the indexes taken by LoadAddIn(int) and UnloadAddIn(int) are
        /// positions in it, in discovery order.
        /// </summary>
        public List<AddInInfo> AddInList => addInList;
        /// <summary>
        /// Must be set before Connect, because Connect iterates it directly; a listed directory
        /// that does not exist is simply skipped.
        /// </summary>
        public List<string> AddInPaths { get; set; }
        
        public VstaRunTimeIntegration()
        {
            addInList = new List<AddInInfo>();
        }

        public void Connect(ObleTia.WelnoRex.Application hostApplication)
        {
            application = hostApplication;

            // The provider is created before discovery, so it already exists by the time any
            // add-in is activated and initialized.
            InstantiateServiceProvider();

            foreach (var path in AddInPaths)
            {
                DiscoverAddIns(path);
            }
        }

        public void Disconnect()
        {
            // Options are saved before unloading. Because the private UnloadAddIn leaves
            // LoadBehavior untouched, the saved value keeps the user's last choice, and the next
            // session's LoadAddIns reloads the same set.
            foreach (var addIn in addInList)
            {
                SaveAddInOptions(addIn);

                if (addIn.Loaded)
                {
                    UnloadAddIn(addIn);
                }
            }

            // After clearing, the indexes used by LoadAddIn(int) and UnloadAddIn(int) refer to
            // nothing until Connect discovers the add-ins again.
            addInList.Clear();
        }

        /// <summary>
        ///  HostItemProvider を生成し Service Provider に追加する
        /// </summary>
        private void InstantiateServiceProvider()
        {
            // Created only on the first call; later calls keep the existing container.
            if (serviceProvider == null)
            {
                IHostItemProvider hostItemProvider = new HostItemProvider(application);
                var typeMapProvider = new Microsoft.VisualStudio.Tools.Applications.HostTypeMapProvider.HostTypeMapProvider();

                // Both providers are registered under their interface types, so an add-in can
                // obtain them through the provider it receives in Initialize.
                var sc = new ServiceContainer();
                sc.AddService(typeof(IHostItemProvider), hostItemProvider);
                sc.AddService(typeof(ITypeMapProvider), typeMapProvider);

                serviceProvider = sc;
            }
        }

        /// <summary>
        /// アドイン検出
        /// </summary>
        private void DiscoverAddIns(string addInPath)
        {
            if (!Directory.Exists(addInPath))
            {
                return;
            }

            // Only immediate subfolders are examined. A subfolder counts as an add-in only if it
            // holds a DLL named after the folder; for example, folder "Foo" needs "Foo\Foo.dll".
            var dirs = Directory.GetDirectories(addInPath, "*", SearchOption.TopDirectoryOnly);

            foreach (var dir in dirs)
            {
                var name = Path.GetFileName(dir);

                var dllFile = Path.Combine(dir, name + ".dll");
                if (File.Exists(dllFile))
                {
                    var addIn = new AddInInfo()
                    {
                        Name = name,
                        Location = dllFile
                    };

                    // The folder name is replaced by the assembly's own name. LoadAddIn builds the
                    // entry class names from this value, while the options file path below still
                    // uses the folder name.
                    addIn.Name = AssemblyName.GetAssemblyName(dllFile).Name;
                    addIn.Version = AssemblyName.GetAssemblyName(dllFile).Version;
                    addIn.LastWriteTime = File.GetLastWriteTime(dllFile);

                    var ver = FileVersionInfo.GetVersionInfo(dllFile);
                    addIn.Description = ver.FileDescription;
                    addIn.Comment = ver.Comments;
                    addIn.CompanyName = ver.CompanyName;
                    addIn.LegalCopyright = ver.LegalCopyright;

                    addIn.Location = dllFile;

                    var optPath = Path.Combine(dir, name + ".config.xml");
                    // The path is recorded even when the file is absent, so SaveAddInOptions can
                    // create it on Disconnect.
                    addIn.OptionsPath = optPath;
                    if (File.Exists(optPath))
                    {
                        LoadAddInOptions(addIn);
                    }

                    addInList.Add(addIn);
                }
            }

        }

        /// <summary>
        /// オプションをロードする
        /// </summary>
        private void LoadAddInOptions(AddInInfo addIn)
        {
            if (addIn == null)
            {
                return;
            }

            var optionsFile = addIn.OptionsPath;

            if (!File.Exists(optionsFile))
            {
                return;
            }

            try
            {
                // DTDs are rejected and no external resources are resolved while the options file
                // is read.
                var readerSettings = new XmlReaderSettings
                {
                    DtdProcessing = DtdProcessing.Prohibit,
                    XmlResolver = null
                };

                using (var reader = XmlReader.Create(optionsFile, readerSettings))
                {
                    var doc = new XPathDocument(reader);
                    var navi = doc.CreateNavigator();

                    // Expects the root element written by SaveAddInOptions, for example
                    // <WelnoRexAddIn><LoadBehavior>1</LoadBehavior></WelnoRexAddIn>; if that
                    // element or its child is missing, LoadBehavior is left unchanged.
                    var assemNav = navi.SelectSingleNode("WelnoRexAddIn");

                    if (assemNav != null)
                    {
                        var LoadBehaviorNav = assemNav.SelectSingleNode("LoadBehavior");
                        if (LoadBehaviorNav != null)
                        {
                            var str = LoadBehaviorNav.InnerXml;
                            // Text that is not a number throws a FormatException. The empty catch
                            // swallows it, so LoadBehavior keeps its default of 0.
                            addIn.LoadBehavior = Convert.ToInt32(str);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// オプションをセーブする
        /// </summary>
        private void SaveAddInOptions(AddInInfo addIn)
        {
            if (addIn == null)
            {
                return;
            }

            var optionsFile = addIn.OptionsPath;

            var loadBehavior = addIn.LoadBehavior;

            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = Encoding.UTF8;
                settings.Indent = true;
                settings.OmitXmlDeclaration = false;

                // Creates or overwrites the options file with the same two-element document that
                // LoadAddInOptions reads. Any failure, such as an unwritable folder, is swallowed
                // so that Disconnect continues with the next add-in.
                XmlWriter writer = XmlWriter.Create(optionsFile, settings);

                writer.WriteStartElement("WelnoRexAddIn");

                writer.WriteStartElement("LoadBehavior");
                writer.WriteValue(loadBehavior);
                writer.WriteEndElement();

                writer.WriteEndElement();
                writer.Flush();
                writer.Close();
            }
            catch
            {

            }

        }

        /// <summary>
        /// すべてのアドインをロードする
        /// </summary>
        public bool LoadAddIns(AppDomain appDomain)
        {
            bool result = true;
            foreach (var addIn in addInList)
            {
                // Only entries marked 1 are attempted. A failed entry is reset to 0, so it is
                // saved as disabled, and the result becomes false while the loop carries on with
                // the remaining entries.
                if (addIn.LoadBehavior == 1)
                {
                    if (!LoadAddIn(appDomain, addIn))
                    {
                        addIn.LoadBehavior = 0;
                        result = false;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// index 番目のアドインをロードする
        /// </summary>
        public bool LoadAddIn(AppDomain appDomain, int index)
        {
            // An index outside the list returns false without touching any entry.
            if (index < 0 || addInList.Count <= index)
            {
                return false;
            }
            var addIn = addInList[index];
            var result = LoadAddIn(appDomain, addIn);
            if (result)
            {
                // Marking the entry 1 means that, once saved, it is loaded again by LoadAddIns in
                // the next session.
                addIn.LoadBehavior = 1;
            }
            return result;
        }

        /// <summary>
        /// 指定のアドインをロードする
        /// </summary>
        private bool LoadAddIn(AppDomain appDomain, AddInInfo addInInfo)
        {
            if (addInInfo == null)
            {
                return false;
            }

            // An entry that is already loaded returns false rather than being loaded twice, so
            // LoadAddIn(int) on a loaded entry reports failure.
            if (addInInfo.Loaded)
            {
                return false;
            }

            var addInPath = addInInfo.Location;

            // The DLL is loaded from bytes into the current domain so that its references can be
            // inspected. The pipeline branch later locates the add-in by file path rather than
            // through this Assembly object.
            Assembly assem = LoadAssembly(addInPath);

            // An unreadable or invalid file returns false and leaves AddInStatus as it was.
            if (assem == null)
            {
                return false;
            }

            // 参照しているアセンブリの状態
            AddInStatus addInStatus = CheckReferencedAssembly(assem);

            var scName = addInInfo.Name + "." + StartUpClass;
            var scNameV1 = addInInfo.Name + "." + StartUpClassV1;

            // Spaces in the assembly name become underscores to form the type name, e.g. "My Tool"
            // gives "My_Tool.AppAddIn" and "My_Tool.WelnoRexApplication".
            scName = scName.Replace(' ', '_');
            scNameV1 = scNameV1.Replace(' ', '_');

            var startUpClass = new string[]
            {
                scName,
                scNameV1
            };

            // NoRuntime add-ins are created directly in this domain, and Proxy add-ins are
            // activated through the pipeline. Any other status, such as LoadError or OldVersion,
            // is stored and nothing is activated.
            if (addInStatus == AddInStatus.NoRuntime)
            {
                var ip = LoadAddIn_NoRuntime(assem, startUpClass);
                if (ip != null)
                {
                    addInInfo.AddIn = ip;
                    addInInfo.AddInStatus = AddInStatus.NoRuntime;
                    return true;
                }
                else
                {
                    // A failed activation marks the entry LoadError, which makes IsLoadError true.
                    addInInfo.AddInStatus = AddInStatus.LoadError;
                }
            }
            else if (addInStatus == AddInStatus.Proxy)
            {
                var ip = LoadAddIn(addInPath, startUpClass, appDomain);
                if (ip != null)
                {
                    addInInfo.AddIn = ip;
                    addInInfo.AddInStatus = AddInStatus.Proxy;
                    return true;
                }
                else
                {
                    addInInfo.AddInStatus = AddInStatus.LoadError;
                }
            }
            else
            {
                // For example, an assembly that references the unversioned
                // ObleTia.WelnoRex.LibraryProxy ends here with OldVersion.
                addInInfo.AddInStatus = addInStatus;
            }

            return false;
        }

        /// <summary>
        /// アドイン（Dll）をロードしてそのエントリポントを返す
        /// </summary>
        private IEntryPoint LoadAddIn(string addInPath, string[] startUpClass, AppDomain appDomain)
        {
            // Each candidate class name is tried in turn. A missing or empty token collection, or
            // any exception, moves on to the next name; null is returned only when every name
            // fails.
            foreach (var s in startUpClass)
            {
                try
                {
                    // Searches the default pipeline for an add-in in this file whose type name is
                    // s and which implements the IEntryPoint contract.
                    var tokens = AddInStore.FindAddIn(typeof(IEntryPoint), AddInStoreExtensions.DefaultPipelinePath, addInPath, s);
                    if (tokens == null)
                    {
                        continue;
                    }

                    if (tokens.Count == 0)
                    {
                        continue;
                    }

                    IEntryPoint iep = null;
                    if (appDomain != null)
                    {
                        // EnableDirectConnect is a static property, so it stays set for later
                        // activations as well.
                        AddInToken.EnableDirectConnect = true;
                        // When a domain is supplied the token is activated with direct connect, so
                        // the add-in runs in that domain.
                        iep = tokens[0].Activate<IEntryPoint>(appDomain);
                    }
                    else
                    {
                        // Without a domain, the token is activated at full trust in an application
                        // domain that the pipeline creates.
                        iep = tokens[0].Activate<IEntryPoint>(AddInSecurityLevel.FullTrust);
                    }

                    // Initialization runs in a fixed order: the shared service provider first,
                    // then data bindings, then FinishInitialization. An exception at any step
                    // falls to the catch, and the next class name is tried.
                    iep.Initialize(serviceProvider);

                    iep.InitializeDataBindings();
                    iep.FinishInitialization();

                    return iep;
                }
                catch (Exception)
                {
                    continue;
                }

            }

            return null;
        }

        /// <summary>
        /// 古い形式のアドインをロードしてそのエントリポントを返す
        /// </summary>
        private IEntryPoint LoadAddIn_NoRuntime(Assembly assem, string[] startUpClass)
        {
            foreach (var s in startUpClass)
            {
                try
                {
                    // GetType returns null for a name it cannot find, so the loop moves on to the
                    // next name without raising an exception.
                    Type t = assem.GetType(s);

                    if (t != null)
                    {
                        // The type must derive from ApplicationEntryPoint, otherwise the cast
                        // throws and is caught. The host is supplied through RemoteObject instead
                        // of a service provider, which is why Initialize receives null.
                        var instance = (ApplicationEntryPoint)Activator.CreateInstance(t);
                        instance.RemoteObject = application;
                        ((IEntryPoint)instance).Initialize(null);

                        ((IEntryPoint)instance).InitializeDataBindings();
                        ((IEntryPoint)instance).FinishInitialization();

                        return instance;
                    }
                }
                catch (Exception)
                {
                }
            }

            return null;
        }

        /// <summary>
        /// アセンブリをロードする
        /// </summary>
        /// <param name="addInPath">アドイン（Dll）のパス</param>
        /// <returns>ロードしたアセンブリ</returns>
        private Assembly LoadAssembly(string addInPath)
        {
            try
            {
                byte[] rawAssembly = null;

                using (FileStream fstrmAssemblyFile = new FileStream(addInPath, FileMode.Open, FileAccess.Read))
                {
                    // Read the contents of the AddIn file.
                    rawAssembly = new byte[fstrmAssemblyFile.Length];
                    fstrmAssemblyFile.Read(rawAssembly, 0, (int)fstrmAssemblyFile.Length);
                }

                //ファイルvs.pdbがあるか確認
                //Iif Exists then read to rawSymbolStore

                byte[] rawSymbolStore = null;
                bool pdbRead = false;  // vs.pdbファイルは存在する？
                string pdbFile = null;

                // A 260-character buffer is passed together with its capacity. Symbols are read
                // only when the native call returns nonzero and the returned path names an
                // existing file.
                var buf = new StringBuilder(260);
                //デバッグファイル（pdbファイル）の検索
                var retv = GetDebugPdbFilePath(addInPath, buf, (uint)buf.Capacity);
                if (retv != 0)  // pdbファイルがある場合
                {
                    pdbFile = buf.ToString();

                    if (!string.IsNullOrEmpty(pdbFile) && File.Exists(pdbFile))   // デバッグ用シンボルファイルがあった場合。
                    {
                        using (FileStream fstrmSymbolFile = new FileStream(pdbFile, FileMode.Open, FileAccess.Read))
                        {
                            // Read the contents of the file.
                            rawSymbolStore = new byte[fstrmSymbolFile.Length];
                            fstrmSymbolFile.Read(rawSymbolStore, 0, (int)fstrmSymbolFile.Length);

                            pdbRead = true;
                        }
                    }
                }

                // Passing the symbol bytes alongside the image lets the loaded add-in be debugged
                // with its PDB.
                if (!pdbRead)
                {
                    return Assembly.Load(rawAssembly);
                }
                else
                {
                    return Assembly.Load(rawAssembly, rawSymbolStore);
                }
            }
            catch (Exception)
            {
                // Any failure, such as a missing file, a read error or an invalid image, gives
                // null.
                return null;
            }
        }

        /// <summary>
        /// Scans the references in order and stops at the first recognised library: Library.v5
        /// gives NoRuntime, LibraryProxy.v5 gives Proxy, and the unversioned LibraryProxy gives
        /// OldVersion. With no match, or if reading the references throws, the result stays
        /// LoadError. The version is read but not compared.
        /// </summary>
        private AddInStatus CheckReferencedAssembly(Assembly assem)
        {
            var status = AddInStatus.LoadError;

            try
            {
                var assemNames = assem.GetReferencedAssemblies();

                foreach (var an in assemNames)
                {
                    var name = an.Name;
                    var version = an.Version;

                    if (name == "ObleTia.WelnoRex.Library.v5")
                    {
                        status = AddInStatus.NoRuntime;
                        break;
                    }
                    else if (name == "ObleTia.WelnoRex.LibraryProxy.v5")
                    {
                        status = AddInStatus.Proxy;
                        break;
                    }
                    else if (name == "ObleTia.WelnoRex.LibraryProxy")
                    {
                        status = AddInStatus.OldVersion;
                        break;
                    }
                }
            }
            catch
            {

            }

            return status;
        }

        /// <summary>
        /// アドインをアンロードする
        /// </summary>
        /// <param name="index">アドインのインデクス</param>
        /// <returns>成功：true、失敗：false</returns>
        public bool UnloadAddIn(int index)
        {
            // An index outside the list returns false.
            if (index < 0 || addInList.Count <= index)
            {
                return false;
            }

            var addIn = addInList[index];
            var result = UnloadAddIn(addIn);
            if (result)
            {
                // Setting 0 keeps the add-in off after the next save.
                addIn.LoadBehavior = 0;
            }
            return result;
        }

        /// <summary>
        /// アドインをアンロードする
        /// </summary>
        private bool UnloadAddIn(AddInInfo addInInfo)
        {
            if (addInInfo == null)
            {
                return false;
            }

            // Returns false for entries that are not loaded, including those marked LoadError or
            // OldVersion.
            if (!addInInfo.Loaded)
            {
                return false;
            }

            var ep = addInInfo.AddIn;

            if (ep == null)
            {
                return false;
            }

            try
            {
                // Both branches call OnShutdown. Pipeline-activated add-ins also have their
                // AddInController shut down, which ends the activation made through the pipeline.
                if (addInInfo.AddInStatus == AddInStatus.NoRuntime)
                {
                    ep.OnShutdown();
                }
                else
                {
                    ep.OnShutdown();
                    AddInController ac = AddInController.GetAddInController(ep);
                    ac.Shutdown();
                }
            }
            catch
            {

            }

            // Reached even when shutdown threw, because the catch swallows the error; the entry
            // always ends NotLoaded and the method returns true.
            addInInfo.AddIn = null;
            addInInfo.AddInStatus = AddInStatus.NotLoaded;

            return true;
        }
    }
}
