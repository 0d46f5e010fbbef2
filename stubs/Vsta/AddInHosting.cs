// Stand-in for System.AddIn.Hosting (the .NET add-in model's host side, which Mono does not ship)
// and for AddInStoreExtensions of Visual Studio Tools for Applications: find an add-in class in an
// add-in file, create it, and shut it down. The pipeline (System.AddIn.Pipeline here) is built in,
// and add-ins run in the host's own application domain.
namespace System.AddIn.Hosting
{
    using System.AddIn.Pipeline;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Reflection;

    /// <summary>Trust given to an activated add-in.</summary>
    public enum AddInSecurityLevel
    {
        FullTrust,
    }

    public static class AddInStore
    {
        /// <summary>
        /// Finds the public class <paramref name="typeName"/> in the add-in file; one token when it
        /// is there and can be seen as <paramref name="hostViewOfAddIn"/>, none otherwise.
        /// </summary>
        public static Collection<AddInToken> FindAddIn(Type hostViewOfAddIn, string pipelineRootFolderPath, string addInFilePath, string typeName)
        {
            var tokens = new Collection<AddInToken>();
            var type = Assembly.LoadFrom(addInFilePath).GetType(typeName);
            if (type != null && type.IsPublic && !type.IsAbstract && hostViewOfAddIn.IsAssignableFrom(type))
            {
                tokens.Add(new AddInToken(addInFilePath, type));
            }
            return tokens;
        }
    }

    /// <summary>One add-in found by the store, ready to be activated.</summary>
    public sealed class AddInToken
    {
        private readonly string addInFilePath;
        private readonly Type addInType;

        internal AddInToken(string addInFilePath, Type addInType)
        {
            this.addInFilePath = addInFilePath;
            this.addInType = addInType;
        }

        /// <summary>Host and add-in in one domain; this pipeline never connects any other way.</summary>
        public static bool EnableDirectConnect { get; set; }

        public T Activate<T>(AddInSecurityLevel trustLevel)
        {
            return Activate<T>(AppDomain.CurrentDomain);
        }

        /// <summary>Creates the add-in in <paramref name="target"/> and hands back its host view.</summary>
        public T Activate<T>(AppDomain target)
        {
            object addIn = target == AppDomain.CurrentDomain
                ? Activator.CreateInstance(addInType)
                : target.CreateInstanceFromAndUnwrap(addInFilePath, addInType.FullName);
            var view = new EntryPointAdapter((Microsoft.VisualStudio.Tools.Applications.Runtime.IEntryPoint)addIn);
            AddInController.Register(view);
            return (T)(object)view;
        }
    }

    /// <summary>Controls an activated add-in through its host view.</summary>
    public sealed class AddInController
    {
        private static readonly Dictionary<object, AddInController> controllers = new Dictionary<object, AddInController>();
        private readonly EntryPointAdapter view;

        private AddInController(EntryPointAdapter view)
        {
            this.view = view;
        }

        internal static void Register(EntryPointAdapter view)
        {
            lock (controllers)
            {
                controllers[view] = new AddInController(view);
            }
        }

        public static AddInController GetAddInController(object addInView)
        {
            lock (controllers)
            {
                AddInController controller;
                if (addInView == null || !controllers.TryGetValue(addInView, out controller))
                {
                    throw new ArgumentException("not the host view of an activated add-in", nameof(addInView));
                }
                return controller;
            }
        }

        /// <summary>Cuts the add-in off from the host: its view and the host objects it holds stop answering.</summary>
        public void Shutdown()
        {
            lock (controllers)
            {
                controllers.Remove(view);
            }
            view.Close();
        }
    }
}

namespace Microsoft.VisualStudio.Tools.Applications
{
    /// <summary>Where the add-in pipeline lives: beside this assembly, which holds it.</summary>
    public static class AddInStoreExtensions
    {
        public static string DefaultPipelinePath
        {
            get { return System.IO.Path.GetDirectoryName(typeof(System.AddIn.Hosting.AddInStore).Assembly.Location); }
        }
    }
}
