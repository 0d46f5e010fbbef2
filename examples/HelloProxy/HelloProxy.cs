// Example add-in built against the proxies (ObleTia.WelnoRex.LibraryProxy.v5): the host hands it its
// Application as a forwarding proxy. It reports the open document's name and drawing count.
using System;

namespace HelloProxy
{
    public class AppAddIn : ObleTia.WelnoRex.Proxy.ApplicationEntryPoint
    {
        protected override void OnStartup()
        {
            var doc = Application.Documents[0];
            Console.WriteLine("HelloProxy: document {0}, {1} drawing(s)", doc.Name, doc.Drawings.Count);
        }

        protected override void OnShutdown()
        {
            Console.WriteLine("HelloProxy: OnShutdown");
        }
    }
}
