// Stand-in for Microsoft.VisualStudio.Tools.Applications.Runtime (Visual Studio Tools for
// Applications), which no package registry serves: only the members this project calls.
namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    using System;
    using System.Reflection;

    /// <summary>Names the host type ("assembly, type") that a proxy class stands for.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public sealed class HostTypeAttribute : Attribute
    {
        public HostTypeAttribute(string canonicalName)
        {
            CanonicalName = canonicalName;
        }

        public string CanonicalName { get; }
    }

    /// <summary>Names the host member, and how it is reached, that a proxy member forwards to.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = true)]
    public sealed class HostMemberAttribute : Attribute
    {
        public HostMemberAttribute(string memberName)
        {
            MemberName = memberName;
        }

        public string MemberName { get; }

        public BindingFlags BindingFlags { get; set; }
    }

    /// <summary>The start-up contract of an add-in.</summary>
    public interface IEntryPoint
    {
        void Initialize(IServiceProvider hostContext);

        void InitializeDataBindings();

        void FinishInitialization();

        void OnShutdown();
    }

    /// <summary>Hands an add-in the host's objects.</summary>
    public interface IHostItemProvider
    {
        object GetHostObject(Type primaryType, string primaryCookie);
    }

    /// <summary>Maps host types to canonical names and back.</summary>
    public interface ITypeMapProvider
    {
        string GetCanonicalNameForType(Type type);

        Type GetTypeForCanonicalName(string canonicalName);
    }

    /// <summary>Gives the add-in side the host types' canonical names.</summary>
    public interface IHostTypeProvider
    {
        Type GetTypeForCanonicalName(string canonicalName);
    }
}
