// Stand-in for the System.AddIn pipeline (System.AddIn.Contract and System.AddIn.Pipeline, which
// Mono does not ship) as Visual Studio Tools for Applications uses it: the adapters between the
// host and an add-in built against proxy classes. The add-in's IEntryPoint is wrapped; in
// Initialize the add-in is handed the host's services, and each host object it asks for comes as
// a proxy of the class marked [HostType] with the host type's canonical name (ITypeMapProvider).
// A proxy forwards each call to the host object by the [HostMember] name and binding flags.
namespace System.AddIn.Contract
{
    using System.AddIn.Pipeline;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.Remoting;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>The host's services as the add-in sees them, and the type mapping between both sides.</summary>
    internal sealed class HostItemContract : IServiceProvider, IHostItemProvider
    {
        private readonly IServiceProvider hostContext;
        private readonly ITypeMapProvider typeMap;
        private readonly Dictionary<string, Type> proxyTypes = new Dictionary<string, Type>();
        private bool closed;

        internal HostItemContract(IServiceProvider hostContext, Type addInType)
        {
            this.hostContext = hostContext;
            typeMap = (ITypeMapProvider)hostContext.GetService(typeof(ITypeMapProvider));
            // The proxy classes are the ones the add-in's start-up class is built on.
            var seen = new HashSet<Assembly>();
            for (var t = addInType; t != null; t = t.BaseType)
            {
                if (!seen.Add(t.Assembly))
                {
                    continue;
                }
                foreach (var type in t.Assembly.GetExportedTypes())
                {
                    var hostType = type.GetCustomAttribute<HostTypeAttribute>(false);
                    if (hostType != null)
                    {
                        proxyTypes[hostType.CanonicalName] = type;
                    }
                }
            }
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(IHostItemProvider) ? this : hostContext.GetService(serviceType);
        }

        /// <summary>Asks the host for its object; <paramref name="primaryType"/> may be a proxy class or a host type.</summary>
        public object GetHostObject(Type primaryType, string primaryCookie)
        {
            CheckOpen();
            var host = (IHostItemProvider)hostContext.GetService(typeof(IHostItemProvider));
            return ToAddIn(host.GetHostObject(HostTypeOf(primaryType) ?? primaryType, primaryCookie), primaryType);
        }

        internal void Close()
        {
            closed = true;
        }

        internal void CheckOpen()
        {
            if (closed)
            {
                throw new RemotingException("The add-in has been shut down.");
            }
        }

        /// <summary>A host value as the add-in sees it: proxies for host objects, proxy enums and structs by value.</summary>
        internal object ToAddIn(object value, Type declaredType)
        {
            if (value == null || value is string || value.GetType().IsPrimitive)
            {
                return value;
            }
            var array = value as Array;
            if (array != null)
            {
                var elementType = declaredType.IsArray ? declaredType.GetElementType() : typeof(object);
                var result = Array.CreateInstance(elementType, array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    result.SetValue(ToAddIn(array.GetValue(i), elementType), i);
                }
                return result;
            }
            var proxyType = ProxyTypeOf(value.GetType());
            if (proxyType == null)
            {
                return value;
            }
            if (proxyType.IsEnum)
            {
                return Enum.ToObject(proxyType, Convert.ToInt64(value));
            }
            if (proxyType.IsValueType)
            {
                return CopyFields(value, proxyType);
            }
            return new HostObjectProxy(proxyType, value, this).GetTransparentProxy();
        }

        /// <summary>An add-in value as the host sees it: the host objects behind proxies, host enums and structs by value.</summary>
        internal object ToHost(object value)
        {
            if (value == null)
            {
                return null;
            }
            if (RemotingServices.IsTransparentProxy(value) && RemotingServices.GetRealProxy(value) is HostObjectProxy)
            {
                return ((HostObjectProxy)RemotingServices.GetRealProxy(value)).HostObject;
            }
            var array = value as Array;
            if (array != null)
            {
                var elementType = array.GetType().GetElementType();
                var result = Array.CreateInstance(HostTypeOf(elementType) ?? elementType, array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    result.SetValue(ToHost(array.GetValue(i)), i);
                }
                return result;
            }
            var hostType = HostTypeOf(value.GetType());
            if (hostType != null && hostType.IsEnum)
            {
                return Enum.ToObject(hostType, Convert.ToInt64(value));
            }
            if (hostType != null && hostType.IsValueType)
            {
                return CopyFields(value, hostType);
            }
            return value;
        }

        private Type HostTypeOf(Type proxyType)
        {
            var hostType = proxyType.GetCustomAttribute<HostTypeAttribute>(false);
            return hostType == null ? null : typeMap.GetTypeForCanonicalName(hostType.CanonicalName);
        }

        private Type ProxyTypeOf(Type hostType)
        {
            // The host object's own class is usually an implementation; its nearest mapped base names it.
            for (var t = hostType; t != null; t = t.BaseType)
            {
                var name = typeMap.GetCanonicalNameForType(t);
                if (name != null)
                {
                    Type proxyType;
                    return proxyTypes.TryGetValue(name, out proxyType) ? proxyType : null;
                }
            }
            return null;
        }

        private static object CopyFields(object source, Type targetType)
        {
            const BindingFlags fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var copy = Activator.CreateInstance(targetType);
            foreach (var field in targetType.GetFields(fields))
            {
                var from = source.GetType().GetField(field.Name, fields);
                if (from != null)
                {
                    field.SetValue(copy, from.GetValue(source));
                }
            }
            return copy;
        }
    }
}

namespace System.AddIn.Pipeline
{
    using System.AddIn.Contract;
    using System.Reflection;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>The host's view of an add-in's entry point.</summary>
    internal sealed class EntryPointAdapter : IEntryPoint
    {
        private readonly IEntryPoint addIn;
        private HostItemContract contract;
        private bool closed;

        internal EntryPointAdapter(IEntryPoint addIn)
        {
            this.addIn = addIn;
        }

        public void Initialize(IServiceProvider hostContext)
        {
            contract = new HostItemContract(hostContext, addIn.GetType());
            Live().Initialize(contract);
        }

        public void InitializeDataBindings()
        {
            Live().InitializeDataBindings();
        }

        public void FinishInitialization()
        {
            Live().FinishInitialization();
        }

        public void OnShutdown()
        {
            Live().OnShutdown();
        }

        internal void Close()
        {
            closed = true;
            if (contract != null)
            {
                contract.Close();
            }
        }

        private IEntryPoint Live()
        {
            if (closed)
            {
                throw new InvalidOperationException("The add-in has been shut down.");
            }
            return addIn;
        }
    }

    /// <summary>Stands behind a proxy class instance and forwards its calls to the host object.</summary>
    internal sealed class HostObjectProxy : RealProxy
    {
        private readonly HostItemContract contract;

        internal HostObjectProxy(Type proxyType, object hostObject, HostItemContract contract) : base(proxyType)
        {
            HostObject = hostObject;
            this.contract = contract;
        }

        internal object HostObject { get; }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            try
            {
                contract.CheckOpen();
                var method = (MethodInfo)call.MethodBase;
                var args = new object[call.ArgCount];
                for (int i = 0; i < args.Length; i++)
                {
                    args[i] = contract.ToHost(call.Args[i]);
                }
                object result;
                if (method.DeclaringType == typeof(object))
                {
                    result = method.Invoke(HostObject, args);
                }
                else
                {
                    var member = HostMemberOf(method);
                    if (member == null)
                    {
                        throw new NotSupportedException(method.Name + " has no host member.");
                    }
                    result = HostObject.GetType().InvokeMember(member.MemberName, member.BindingFlags, null, HostObject, args);
                }
                return new ReturnMessage(contract.ToAddIn(result, method.ReturnType), null, 0, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, call);
            }
        }

        private HostMemberAttribute HostMemberOf(MethodInfo method)
        {
            if (method.DeclaringType.IsInterface)
            {
                var map = GetProxiedType().GetInterfaceMap(method.DeclaringType);
                method = map.TargetMethods[Array.IndexOf(map.InterfaceMethods, method)];
            }
            return method.GetCustomAttribute<HostMemberAttribute>();
        }
    }
}
