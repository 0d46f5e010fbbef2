using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using ObleTia.WelnoRex.Command;
using ObleTia.WelnoRex.Geometry;
using ObleTia.WelnoRex.UI;
using Xunit;

namespace Tests
{
    // Commands, parameter groups and items, and toolbars, as an add-in reaches them.
    [Collection("Host")]
    public class CommandTests
    {
        private static CommandManager Commands => ApiHost.Application.CommandManager;

        [Fact]
        public void AddedCommandHoldsItsParametersRunsAndIsCancelled()
        {
            Command command = Commands.AddCommand("Sample.Draw");
            var points = command.ParameterGroups.Add(ParameterItemType.Point, 1, "Start");
            var lengths = command.ParameterGroups.Add(ParameterItemType.Length, 2, "Length");
            var length = (LengthParameterItem)lengths.Items[0];
            length.Length = 12.5;
            Assert.Equal(12.5, ((LengthParameterItem)command.GetParameterItemByID(2)).Length);
            Assert.False(command.BuiltIn);
            Assert.Equal(2, command.ParameterGroups.Count);
            Assert.Equal(ParameterItemType.Length, length.ParameterType);
            Assert.Same(lengths, length.Group);

            Commands.ExecuteCommand("Sample.Draw");
            Assert.Same(command, Commands.CurrentCommand);
            Assert.Equal(0, command.CurrentParameterGroupIndex);
            Assert.Same(points, command.CurrentParameterGroup);
            command.CurrentParameterGroupIndex = 1;
            Assert.Same(length, command.CurrentParameterItem);
            Commands.CancelCurrentCommand();
            Assert.Null(Commands.CurrentCommand);
            Commands.RemoveCommand("Sample.Draw");
            Assert.Throws<ArgumentException>(() => Commands.ExecuteCommand("Sample.Draw"));
        }

        // The main frame's toolbars by their IDs: the standard one and the user-defined one.
        [Fact]
        public void ToolBarsHandOutTheirItems()
        {
            var toolbars = ApiHost.Application.ToolBars;
            ToolBar standard = toolbars.GetToolBarByID(59392);
            Assert.Same(standard, toolbars.GetToolBarByID(59392));
            Assert.True(standard.BuiltIn && standard.Visible);
            Assert.Equal(4, standard.Items.Count);
            Assert.Equal(new[] { true, false }, new[] { standard.Items[0].Enabled, standard.Items[1].Enabled });
            Assert.Equal(new[] { 57600, 57601 }, new[] { standard.Items[0].ID, standard.Items[1].ID });
            Assert.Equal(ToolBarItemType.Separator, standard.Items[2].ItemType);
            var lineTypes = (ToolBarComboBoxItem)standard.Items[3];
            Assert.Equal(new[] { "Solid", "Dashed", "Dotted" }, lineTypes.GetItems());
            Assert.Equal(ComboBoxStyle.DropDownList, lineTypes.DropDownStyle);
            lineTypes.SelectedIndex = 2;
            Assert.Equal(0, lineTypes.SelectedIndex);

            ToolBar user = toolbars.GetToolBarByID(59393);
            Assert.False(user.BuiltIn || user.Visible);
            Assert.Equal(1, user.Index);
            var custom = (ToolBarButtonItem)user.Items[0];
            Assert.Equal(ToolBarItemType.Button, custom.ItemType);
            Assert.False(custom.BuiltIn);
            int changed = 0;
            custom.CheckedChanged += (sender, e) => changed++;
            custom.Checked = true;
            custom.CheckOnClick = true;
            custom.CommandName = "Sample.Draw";
            Assert.True(custom.Checked && custom.CheckOnClick);
            Assert.Equal(1, changed);
            Assert.Equal("Sample.Draw", custom.CommandName);

            var paper = (ToolBarComboBoxItem)user.Items[1];
            paper.SelectedIndex = 1;
            Assert.Equal(1, paper.SelectedIndex);
            Assert.Equal(ComboBoxStyle.DropDown, paper.DropDownStyle);
            Assert.Throws<ArgumentOutOfRangeException>(() => paper.SelectedIndex = 2);
            Assert.Equal(1, user.Items.IndexOf(paper));
            user.Items.Remove(paper);
            Assert.Equal(1, user.Items.Count);
            Assert.Throws<ObjectDisposedException>(() => paper.ID);
            Assert.Throws<ArgumentOutOfRangeException>(() => user.Items.RemoveAt(1));
            Assert.Throws<ObjectDisposedException>(() => toolbars.GetToolBarByID(1).Visible);
        }

        // An add-in registers two macro commands and removes one; CadHost lists the one left and
        // runs the ones named with --macro.
        [Fact]
        public void HostListsAndRunsTheNamedMacroCommands()
        {
            const string source = "namespace Macros { public class AppAddIn : ObleTia.WelnoRex.ApplicationEntryPoint { "
                + "protected override void OnStartup() { var m = Application.CommandManager; "
                + "ObleTia.WelnoRex.Command.MacroCommandCallback bye = () => System.Console.WriteLine(\"Bye\"); "
                + "m.AddMacroCommand(new[] { \"Samples\" }, \"Hello macro\", () => System.Console.WriteLine(\"Hello from the macro\")); "
                + "m.AddMacroCommand(\"Bye\", bye); m.RemoveMacroCommand(bye); } } }";
            var root = Path.Combine(Path.GetTempPath(), "cadhost-" + Guid.NewGuid().ToString("N"));
            var dir = Path.Combine(root, "Macros");
            Directory.CreateDirectory(dir);
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            var options = new CompilerParameters(new[] { Path.Combine(bin, "ObleTia.WelnoRex.Library.v5.dll"), Path.Combine(bin, "Vsta.dll") }, Path.Combine(dir, "Macros.dll"));
            Assert.False(new CSharpCodeProvider().CompileAssemblyFromSource(options, source).Errors.HasErrors);
            File.WriteAllText(Path.Combine(dir, "Macros.config.xml"), "<WelnoRexAddIn><LoadBehavior>1</LoadBehavior></WelnoRexAddIn>");

            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "CadHost.exe") + "\" \"" + root + "\" --macro \"Hello macro\" --macro Bye")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (var host = Process.Start(start))
            {
                var lines = host.StandardOutput.ReadToEnd().Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                host.WaitForExit();
                Assert.Equal(1, host.ExitCode);
                Assert.Equal(new[] { "macro command: Samples/Hello macro", "Hello from the macro", "macro command Bye: not registered" }, lines.Where(l => l.Contains("macro")));
            }
            Directory.Delete(root, true);
        }
    }
}
