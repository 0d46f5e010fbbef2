// Stand-in for Microsoft.VisualStudio.Tools.Applications.DesignTime (Visual Studio Tools for
// Applications, the add-in designer's side), which no package registry serves: the upgrade rules
// contract an application hands the designer, and the values it returns. Only what is used.
namespace Microsoft.VisualStudio.Tools.Applications.DesignTime
{
    using System;
    using System.Collections.Generic;

    /// <summary>Rules the designer applies when it upgrades an old add-in project.</summary>
    public interface IVstaUpgradeHelper
    {
        List<AddedReference> AddedReferences { get; }

        string DebugInfoCommandLine { get; }

        string DebugInfoExeName { get; }

        string IconImageList { get; }

        Guid InProcessHostGuid { get; }

        List<RemovedReference> RemovedReferences { get; }

        string TemplatesPath { get; }

        UpdatedBaseType UpdateBaseType(string oldBaseType);
    }

    /// <summary>A reference the upgrade adds to the project.</summary>
    public abstract class AddedReference
    {
        protected AddedReference(string assemblyName)
        {
            AssemblyName = assemblyName;
        }

        public string AssemblyName { get; }
    }

    /// <summary>A reference to a managed assembly, added by its name.</summary>
    public class AddedManagedReference : AddedReference
    {
        public AddedManagedReference(string assemblyName) : base(assemblyName)
        {
        }
    }

    /// <summary>A reference the upgrade takes out of the project.</summary>
    public class RemovedReference
    {
        public RemovedReference(string assemblyName)
        {
            AssemblyName = assemblyName;
        }

        public string AssemblyName { get; }
    }

    /// <summary>The new base class of the add-in's start-up class; nulls leave it as it was.</summary>
    public class UpdatedBaseType
    {
        public UpdatedBaseType(string className, string assemblyName)
        {
            ClassName = className;
            AssemblyName = assemblyName;
        }

        public string ClassName { get; }

        public string AssemblyName { get; }
    }
}
