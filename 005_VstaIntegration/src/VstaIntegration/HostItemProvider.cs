using System;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace VstaIntegration {

    /// <summary>
    /// Responsible to expose the primary and auxiliary host items to a hosted
    /// assembly.
    /// </summary>
    class HostItemProvider : IHostItemProvider {

        /// <summary>
        /// Constructs a HostItemProvider with the given <paramref name="application"/>
        /// object corresponding to the primary host item.
        /// </summary>
        /// <param name="application">Primary host item object.</param>
        public HostItemProvider(ObleTia.WelnoRex.Application application) {
            // The reference is stored as given, with no null check, and is handed out on every
            // matching request.
            this.application = application;
        }

        /// <summary>
        /// Returns the object corresponding to the requested <paramref name="primaryType"/>.
        /// It expects the primary type to always be the host Application type.
        /// </summary>
        /// <param name="primaryType">Type of primary host item requested.</param>
        /// <param name="primaryCookie">Cookie identifying the specific host item requested.</param>
        /// <returns>Reference to the host item corresponding to <paramref name="primaryType"/> and
        /// <paramref name="primaryCookie"/>.</returns>
        public object GetHostObject(Type primaryType, string primaryCookie) {
            // The comparison is exact type equality, so a request for a base class, an interface
            // or a derived type of Application is refused rather than served.
            if (primaryType == typeof(ObleTia.WelnoRex.Application)) {
                return application;
            } else {
                // Any other requested type ends here with an exception; the cookie is never
                // examined, so every cookie yields the same Application object.
                throw new ArgumentOutOfRangeException("primaryType != " +
                    typeof(ObleTia.WelnoRex.Application));
            }
        }

        ObleTia.WelnoRex.Application application;
    }
}
