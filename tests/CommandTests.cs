/*
 * Runs in the "Host" collection, so these tests run one after another against the one Application
 * that ApiHost starts, and they share its commands and toolbars. They cover commands and their
 * parameter groups and items, the main frame's toolbars and their items, and the argument checks
 * these objects make. The last test instead compiles its own add-in and runs CadHost.exe as a
 * separate process to check how macro commands are listed and run.
 */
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
        /// <summary>
        /// Each read goes through ApiHost.Application; the first read in the run starts the host.
        /// </summary>
        private static CommandManager Commands => ApiHost.Application.CommandManager;

        [Fact]
        public void AddedCommandHoldsItsParametersRunsAndIsCancelled()
        {
            // The numeric argument to ParameterGroups.Add is the item's ID: the Length group below
            // is added with 2, and GetParameterItemByID(2) returns its item.
            Command command = Commands.AddCommand("Sample.Draw");
            var points = command.ParameterGroups.Add(ParameterItemType.Point, 1, "Start");
            var lengths = command.ParameterGroups.Add(ParameterItemType.Length, 2, "Length");
            var length = (LengthParameterItem)lengths.Items[0];
            length.Length = 12.5;
            // The value set through the item from lengths.Items[0] is read back through the
            // command's lookup by ID, so both give the same item.
            Assert.Equal(12.5, ((LengthParameterItem)command.GetParameterItemByID(2)).Length);
            Assert.False(command.BuiltIn);
            Assert.Equal(2, command.ParameterGroups.Count);
            Assert.Equal(ParameterItemType.Length, length.ParameterType);
            Assert.Same(lengths, length.Group);

            // Executing the command makes it current and starts it at group 0, the Point group.
            Commands.ExecuteCommand("Sample.Draw");
            Assert.Same(command, Commands.CurrentCommand);
            Assert.Equal(0, command.CurrentParameterGroupIndex);
            Assert.Same(points, command.CurrentParameterGroup);
            // Moving to group 1 makes the Length item the current item.
            command.CurrentParameterGroupIndex = 1;
            Assert.Same(length, command.CurrentParameterItem);
            Commands.CancelCurrentCommand();
            Assert.Null(Commands.CurrentCommand);
            // Removing the command frees its name in the shared host; executing that name
            // afterwards throws ArgumentException.
            Commands.RemoveCommand("Sample.Draw");
            Assert.Throws<ArgumentException>(() => Commands.ExecuteCommand("Sample.Draw"));
        }

        [Fact]
        public void ParameterItemsOfEachKindKeepTheirValues()
        {
            var groups = Commands.AddCommand("Sample.Items", "Items").ParameterGroups;
            var point = (PointParameterItem)groups.Add(ParameterItemType.Point, 1, "P").Items[0];
            var points = (PointListParameterItem)groups.Add(ParameterItemType.PointList, 2, "L").Items[0];
            var angle = (AngleParameterItem)groups.Add(ParameterItemType.Angle, 3, "A").Items[0];
            var real = (DoubleParameterItem)groups.Add(ParameterItemType.Real, 4, "R").Items[0];
            var integer = (IntegerParameterItem)groups.Add(ParameterItemType.Integer, 5, "I").Items[0];
            var scale = (ScaleParameterItem)groups.Add(ParameterItemType.Scale, 6, "S").Items[0];
            var choice = (ListParameterItem)groups.Add(ParameterItemType.List, 8, "C").Items[0];
            // Insert at 0 puts Text first even though its ID 7 is lower than the List's 8, so the
            // order checked next follows positions, not IDs.
            var text = (TextParameterItem)groups.Insert(0, ParameterItemType.Text, 7, "T").Items[0];
            Assert.Equal(new[] { ParameterItemType.Text, ParameterItemType.Point, ParameterItemType.PointList, ParameterItemType.Angle, ParameterItemType.Real, ParameterItemType.Integer, ParameterItemType.Scale, ParameterItemType.List },
                Enumerable.Range(0, groups.Count).Select(i => groups[i].CurrentItem.ParameterType).ToArray());
            // Newly added point and text items start out empty.
            Assert.True(point.IsEmpty && text.IsEmpty);

            point.Point = new Point2d(1, 2);
            points.Points = new[] { new Point2d(3, 4), new Point2d(5, 6) };
            points.Complete = true;
            angle.Angle = 0.5;
            real.Value = 2.5;
            integer.Value = 7;
            scale.ScaleX = 2;
            scale.ScaleY = 3;
            text.Text = "abc";
            text.Multiline = true;
            choice.Items = new[] { "x", "y" };
            choice.SelectedIndex = 1;
            // Expected values in order: point 1 and 2, second list point 5 and 6, angle 0.5, real
            // 2.5, integer 7 (widened to double), scale 2 and 3.
            Assert.Equal(new[] { 1.0, 2, 5, 6, 0.5, 2.5, 7, 2, 3 }, new[] { point.Point.X, point.Point.Y, points.Points[1].X, points.Points[1].Y, angle.Angle, real.Value, integer.Value, scale.ScaleX, scale.ScaleY });
            Assert.True(points.Complete && text.Multiline && !point.IsEmpty);
            Assert.Equal("abc", text.Text);
            Assert.Equal(new[] { "x", "y" }, choice.Items);
            Assert.Equal(1, choice.SelectedIndex);
            // SetEmpty makes a point that was set empty again.
            point.SetEmpty();
            Assert.True(point.IsEmpty);

            real.Enabled = false;
            real.Name = "Radius";
            real.Description = "of the arc";
            Assert.False(real.Enabled);
            Assert.Equal("Radius of the arc", real.Name + " " + real.Description);
            // Text keeps ID 7 at index 0; Real sits at index 4, after Text, Point, PointList and
            // Angle.
            Assert.Equal(new[] { 7, 0, 4 }, new[] { text.ID, text.Index, real.Index });
            Assert.Equal(0, groups.IndexOf(text.Group));
            // The list has two entries, so 2 is past the end; the text group holds one item, so
            // its CurrentIndex 1 is past the end too.
            Assert.Throws<ArgumentOutOfRangeException>(() => choice.SelectedIndex = 2);
            Assert.Throws<ArgumentOutOfRangeException>(() => text.Group.CurrentIndex = 1);
            Assert.Throws<ArgumentException>(() => real.Value = double.NaN);
            // Removing the Text group leaves 7 of the 8, and its item then throws
            // ObjectDisposedException when used.
            groups.Remove(text.Group);
            Assert.Equal(7, groups.Count);
            Assert.Throws<ObjectDisposedException>(() => text.ID);
            Commands.RemoveCommand("Sample.Items");
        }

        [Fact]
        public void CommandsCheckTheirArguments()
        {
            Assert.Throws<ArgumentNullException>(() => Commands.AddCommand(null));
            var command = Commands.Commands.Add("Sample.Checks", "Checks");
            // Adding a name that is already taken, removing the built-in Line2d and removing an
            // unknown name each throw ArgumentException.
            Assert.Throws<ArgumentException>(() => Commands.AddCommand("Sample.Checks"));
            Assert.Throws<ArgumentException>(() => Commands.RemoveCommand("Line2d"));
            Assert.Throws<ArgumentException>(() => Commands.RemoveCommand("Sample.None"));
            Assert.Throws<ArgumentNullException>(() => Commands.ExecuteCommand(null));
            var groups = command.ParameterGroups;
            var group = groups.Add(ParameterItemType.Real, 1, "R");
            // A command rejects a second item with ID 1, a negative ID and a null name.
            Assert.Throws<ArgumentException>(() => groups.Add(ParameterItemType.Real, 1, "Again"));
            Assert.Throws<ArgumentException>(() => groups.Add(ParameterItemType.Real, -1, "Negative"));
            Assert.Throws<ArgumentNullException>(() => groups.Add(ParameterItemType.Real, 2, null));
            // With one group, Insert accepts positions 0 and 1 only, so 2 is out of range, and
            // group index 1 is out of range as well.
            Assert.Throws<ArgumentOutOfRangeException>(() => groups.Insert(2, ParameterItemType.Real, 3, "Far"));
            Assert.Throws<ArgumentOutOfRangeException>(() => command.CurrentParameterGroupIndex = 1);
            // An unknown ID gives null rather than an exception.
            Assert.Null(command.GetParameterItemByID(42));

            // The built-in Line2d starts at a point item with ID 1; it refuses to disable that
            // item or to add groups, and it refuses a group that belongs to another command.
            Commands.ExecuteCommand("Line2d");
            var line = Commands.CurrentCommand;
            Assert.True(line.BuiltIn);
            var start = (PointParameterItem)line.CurrentParameterItem;
            Assert.Equal(1, start.ID);
            Assert.Throws<NotSupportedException>(() => start.Enabled = false);
            Assert.Throws<NotSupportedException>(() => line.ParameterGroups.Add(ParameterItemType.Real, 1, "R"));
            Assert.Throws<ArgumentException>(() => line.CurrentParameterGroup = group);
            // Removing the command that is running also clears CurrentCommand.
            Commands.ExecuteCommand("Sample.Checks");
            Commands.RemoveCommand("Sample.Checks");
            Assert.Null(Commands.CurrentCommand);

            // Macro commands reject a null callback, an empty string in the menu path and a null
            // callback on removal.
            Assert.Throws<ArgumentNullException>(() => Commands.AddMacroCommand("Macro", null));
            Assert.Throws<ArgumentException>(() => Commands.AddMacroCommand(new[] { "" }, "Macro", () => { }));
            Assert.Throws<ArgumentNullException>(() => Commands.RemoveMacroCommand(null));
        }

        // The main frame's toolbars by their IDs: the standard one and the user-defined one.
        [Fact]
        public void ToolBarsHandOutTheirItems()
        {
            var toolbars = ApiHost.Application.ToolBars;
            ToolBar standard = toolbars.GetToolBarByID(59392);
            // The same ID returns the same toolbar object each time.
            Assert.Same(standard, toolbars.GetToolBarByID(59392));
            Assert.True(standard.BuiltIn && standard.Visible);
            // The standard toolbar holds four items: an enabled button, a disabled button, a
            // separator and a drop-down list of line types.
            Assert.Equal(4, standard.Items.Count);
            Assert.Equal(new[] { true, false }, new[] { standard.Items[0].Enabled, standard.Items[1].Enabled });
            Assert.Equal(new[] { 57600, 57601 }, new[] { standard.Items[0].ID, standard.Items[1].ID });
            Assert.False(((ToolBarButtonItem)standard.Items[0]).Checked);
            Assert.Equal(ToolBarItemType.Separator, standard.Items[2].ItemType);
            var lineTypes = (ToolBarComboBoxItem)standard.Items[3];
            Assert.Equal(new[] { "Solid", "Dashed", "Dotted" }, lineTypes.GetItems());
            Assert.Equal(ComboBoxStyle.DropDownList, lineTypes.DropDownStyle);
            // After setting 2 on the built-in drop-down list, the test expects the selection to
            // read 0.
            lineTypes.SelectedIndex = 2;
            Assert.Equal(0, lineTypes.SelectedIndex);

            ToolBar user = toolbars.GetToolBarByID(59393);
            // The user toolbar is not built in, is hidden, and sits at index 1.
            Assert.False(user.BuiltIn || user.Visible);
            Assert.Equal(1, user.Index);
            var custom = (ToolBarButtonItem)user.Items[0];
            Assert.Equal(ToolBarItemType.Button, custom.ItemType);
            Assert.False(custom.BuiltIn);
            // Only setting Checked raises CheckedChanged, so the count must be 1 after
            // CheckOnClick and CommandName are set as well.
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
            // On the user toolbar's combo box, index 1 is kept when set, while 2 is out of range.
            Assert.Throws<ArgumentOutOfRangeException>(() => paper.SelectedIndex = 2);
            Assert.Equal(1, user.Items.IndexOf(paper));
            // Removing the combo box leaves one item, makes the removed item throw
            // ObjectDisposedException, and puts index 1 out of range for RemoveAt.
            user.Items.Remove(paper);
            Assert.Equal(1, user.Items.Count);
            Assert.Throws<ObjectDisposedException>(() => paper.ID);
            Assert.Throws<ArgumentOutOfRangeException>(() => user.Items.RemoveAt(1));
            // Reading Visible on the toolbar looked up with ID 1 throws ObjectDisposedException.
            Assert.Throws<ObjectDisposedException>(() => toolbars.GetToolBarByID(1).Visible);
        }

        // An add-in registers two macro commands and removes one; CadHost lists the one left and
        // runs the ones named with --macro.
        [Fact]
        public void HostListsAndRunsTheNamedMacroCommands()
        {
            // The add-in registers "Hello macro" under the menu path Samples and "Bye", then
            // removes Bye by passing the same delegate instance that it registered.
            const string source = "namespace Macros { public class AppAddIn : ObleTia.WelnoRex.ApplicationEntryPoint { "
                + "protected override void OnStartup() { var m = Application.CommandManager; "
                + "ObleTia.WelnoRex.Command.MacroCommandCallback bye = () => System.Console.WriteLine(\"Bye\"); "
                + "m.AddMacroCommand(new[] { \"Samples\" }, \"Hello macro\", () => System.Console.WriteLine(\"Hello from the macro\")); "
                + "m.AddMacroCommand(\"Bye\", bye); m.RemoveMacroCommand(bye); } } }";
            // This test uses its own temporary root, separate from the add-in folder that ApiHost
            // uses.
            var root = Path.Combine(Path.GetTempPath(), "cadhost-" + Guid.NewGuid().ToString("N"));
            var dir = Path.Combine(root, "Macros");
            Directory.CreateDirectory(dir);
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            var options = new CompilerParameters(new[] { Path.Combine(bin, "ObleTia.WelnoRex.Library.v5.dll"), Path.Combine(bin, "Vsta.dll") }, Path.Combine(dir, "Macros.dll"));
            Assert.False(new CSharpCodeProvider().CompileAssemblyFromSource(options, source).Errors.HasErrors);
            // LoadBehavior 1 in the config file makes the host start this add-in without naming it
            // on the command line.
            File.WriteAllText(Path.Combine(dir, "Macros.config.xml"), "<WelnoRexAddIn><LoadBehavior>1</LoadBehavior></WelnoRexAddIn>");

            // Asks the host to run two macros by name: "Hello macro", which is registered, and
            // Bye, which was removed.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "CadHost.exe") + "\" \"" + root + "\" --macro \"Hello macro\" --macro Bye")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (var host = Process.Start(start))
            {
                var lines = host.StandardOutput.ReadToEnd().Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                host.WaitForExit();
                // With one of the named macros not registered, the test expects exit code 1.
                Assert.Equal(1, host.ExitCode);
                // Only lines containing "macro" are compared: first the listing of the one macro
                // left, then its output, then the report for Bye.
                Assert.Equal(new[] { "macro command: Samples/Hello macro", "Hello from the macro", "macro command Bye: not registered" }, lines.Where(l => l.Contains("macro")));
            }
            // Removes the temporary folder with the compiled add-in and its config file.
            Directory.Delete(root, true);
        }
    }
}
