using System;
using Microsoft.VisualStudio.Tools.Applications.ProxyServices.Helper;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// Start-up base class of an add-in built against the proxies. The pipeline creates the add-in's
    /// class and calls Initialize, InitializeDataBindings and FinishInitialization, and OnShutdown when
    /// the add-in is unloaded. Initialize asks the host item provider for the host's Application, its
    /// host type found through the type map by canonical name; the provider hands it over as a proxy.
    /// </summary>
    public abstract class ApplicationEntryPoint : MarshalByRefObject, IEntryPoint
    {
        private const string ApplicationTypeName = "ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Application";

        /// <summary>
        /// The host's Application, set by Initialize.
        /// </summary>
        public Application Application { get; private set; }

        /// <summary>
        /// The cookie sent with the request for the host item.
        /// </summary>
        protected string PrimaryCookie { get; set; }

        /// <summary>
        /// Called when the add-in starts, after Application is set.
        /// </summary>
        protected virtual void OnStartup()
        {
        }

        /// <summary>
        /// Called when the add-in is unloaded.
        /// </summary>
        protected virtual void OnShutdown()
        {
        }

        void IEntryPoint.Initialize(IServiceProvider hostContext)
        {
            var hostItemProvider = (IHostItemProvider)hostContext.GetService(typeof(IHostItemProvider));
            var typeMapProvider = (ITypeMapProvider)hostContext.GetService(typeof(ITypeMapProvider));
            // The proxies' helper resolves canonical names through the same type map.
            ProxyHelper.hostTypeProvider = new TypeMapHostTypeProvider(typeMapProvider);
            Type hostType = typeMapProvider.GetTypeForCanonicalName(ApplicationTypeName);
            Application = (Application)hostItemProvider.GetHostObject(hostType, PrimaryCookie);
        }

        void IEntryPoint.InitializeDataBindings()
        {
        }

        void IEntryPoint.FinishInitialization()
        {
            OnStartup();
        }

        void IEntryPoint.OnShutdown()
        {
            OnShutdown();
        }

        private sealed class TypeMapHostTypeProvider : IHostTypeProvider
        {
            private readonly ITypeMapProvider typeMap;

            internal TypeMapHostTypeProvider(ITypeMapProvider typeMap)
            {
                this.typeMap = typeMap;
            }

            public Type GetTypeForCanonicalName(string canonicalName)
            {
                return typeMap.GetTypeForCanonicalName(canonicalName);
            }
        }
    }
}
