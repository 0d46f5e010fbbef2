// Example add-in built against the add-in API (ObleTia.WelnoRex.Library.v5): the host hands it its
// Application directly. It reports the open document's name and drawing count, and registers the
// macro command "Hello macro" (CadHost runs it with --macro "Hello macro").
using System;

namespace HelloDocument
{
    public class AppAddIn : ObleTia.WelnoRex.ApplicationEntryPoint
    {
        protected override void OnStartup()
        {
            var doc = Application.Documents[0];
            Console.WriteLine("HelloDocument: document {0}, {1} drawing(s)", doc.Name, doc.Drawings.Count);
            Application.CommandManager.AddMacroCommand("Hello macro", () => Console.WriteLine("HelloDocument: Hello macro"));
        }

        protected override void OnShutdown()
        {
            Console.WriteLine("HelloDocument: OnShutdown");
        }
    }
}
