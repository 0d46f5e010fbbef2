/*
 * Checks masters of draw components, which are shape groups made from a selection, and the
 * placements of them. NewMaster builds a document with a line and a circle selected through a
 * layout and hands them to Module1.AddDrawComponentFromSelection. The tests then read the new
 * master back, rename and remove it, place and transform it, edit its shapes and try the refused
 * cases. The last test compiles an add-in, runs CadHost as a separate process, and checks that a
 * macro can use the master the host made at startup. A master counts as in use while any placement
 * of it remains in a drawing.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.CSharp;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Shares the "Host" collection, so it never runs alongside the other tests that change the
    /// same application.
    /// </summary>
    [Collection("Host")]
    public class DrawComponentTests
    {
        // A new document with a line and a circle selected, made into the master "name" the way the
        // program's draw component bar adds one (and stubs/CadHost does for --master).
        private static MasterDrawComponent NewMaster(string name, out Document doc)
        {
            doc = ApiHost.Application.Documents.Add(null);
            Part part = doc.Drawings.AddPart("Part");
            Layout layout = doc.Drawings[0].Layouts.Add("Part", part);
            // The line from (0,0) to (4,0) and the circle of radius 1 at (2,0) give the
            // coordinates checked later in the master.
            Shape[] shapes = { part.Shapes.AddLine(new Point2d(0, 0), new Point2d(4, 0)), part.Shapes.AddCircle(new Point2d(2, 0), 1) };
            // Shapes and layouts go in parallel arrays: each shape is selected as seen through the
            // layout at the same index.
            doc.SelectionManager.SelectShapes(shapes, new[] { layout, layout }, SelectionCombineMode.Replace);
            // A result of 0 means no master was made; later tests rely on that for a name already
            // taken.
            Assert.NotEqual(0, Module1.AddDrawComponentFromSelection(name));
            // The new master is appended, so it is read from the last index.
            return doc.MasterDrawComponents[doc.MasterDrawComponents.Count - 1];
        }

        [Fact]
        public void MasterMadeFromTheSelectionIsFoundRenamedAndRemoved()
        {
            Document doc;
            MasterDrawComponent master = NewMaster("Bolt", out doc);
            MasterDrawComponentCollection masters = doc.MasterDrawComponents;
            Assert.Equal(("Bolt", 1, 0), (master.Name, masters.Count, masters.IndexOfID(master.ID)));
            Assert.Same(doc, master.Document);
            // Making a master adds no drawing: there are still only the paper and the part.
            Assert.Equal(2, doc.Drawings.Count);
            Assert.Equal(2, master.Shapes.Count);
            Assert.IsAssignableFrom<LineShape>(master.Shapes[0]);
            // Given null as the starting shape, GetNextShape searches from the start and returns
            // the first shape that passes the filter.
            Assert.IsAssignableFrom<CircleShape>(master.Shapes.GetNextShape(null, ShapeTypeFilters.Circle));
            // After the last shape there is no next one, so null comes back.
            Assert.Null(master.Shapes.GetNextShape(master.Shapes[1]));
            // The master's shapes keep the part's coordinates: circle centre X 2 and line end X 4.
            Assert.Equal((2.0, 4.0), (((CircleShape)master.Shapes[1]).Center.X, ((LineShape)master.Shapes[0]).EndPoint.X));
            Assert.False(master.IsInUse || master.AttributePrompt);
            master.AttributePrompt = true;
            Assert.True(master.AttributePrompt);
            Assert.Equal(0, master.Attributes.Count);
            master.Name = "Nut";
            Assert.Equal("Nut", master.Name);
            IntPtr bitmap = master.GetThumbnailHBitmap(32, 16, 0xFFFFFF);
            // The returned pointer is read as memory whose 32-bit fields at byte offsets 4 and 8
            // hold the width and height, the layout of the Win32 BITMAP structure.
            Assert.Equal((32, 16), (Marshal.ReadInt32(bitmap, 4), Marshal.ReadInt32(bitmap, 8)));
            Assert.NotNull(doc.UndoManager);
            Assert.NotNull(doc.SummaryInfo);
            // An unused master can be removed, after which its wrapper is disposed.
            masters.Remove(master);
            Assert.Equal(0, masters.Count);
            Assert.Throws<ObjectDisposedException>(() => master.Name);
        }

        [Fact]
        public void PlacementsReadBackMoveScaleCopyAndDelete()
        {
            Document doc;
            MasterDrawComponent master = NewMaster("Washer", out doc);
            ShapeCollection shapes = doc.Drawings[0].Shapes;
            DrawComponentShape placed = shapes.AddDrawComponent(master, new Point2d(10, 10), 2, 2, 45, false);
            Assert.Same(master, placed.Master);
            Assert.Equal((master.ID, 10.0, 10.0, 2.0, 2.0, 45.0), (placed.MasterID, placed.Point.X, placed.Point.Y, placed.ScaleX, placed.ScaleY, placed.Angle));
            Assert.True(master.IsInUse);
            placed.Move(new Point2d(0, 0), new Point2d(5, 0));
            placed.Rotate(placed.Point, 45);
            placed.Scale(placed.Point, 1.5, 3);
            // Worked: moving by (5,0) takes (10,10) to (15,10); rotating 45 about its own point
            // keeps the point and turns 45 to 90; scaling by 1.5 and 3 turns 2 and 2 into 3 and 6.
            Assert.Equal((15.0, 10.0, 3.0, 6.0, 90.0), (placed.Point.X, placed.Point.Y, placed.ScaleX, placed.ScaleY, placed.Angle));
            // SetScale with one value sets both scales.
            placed.SetScale(1);
            placed.Point = new Point2d(1, 2);
            Assert.Equal((1.0, 2.0, 1.0, 1.0), (placed.Point.X, placed.Point.Y, placed.ScaleX, placed.ScaleY));
            // The copy keeps the master, so it is a second placement of it.
            var copy = (DrawComponentShape)placed.Copy();
            Assert.Equal((master.ID, 1.0), (copy.MasterID, copy.ScaleY));
            var factoryMade = ApiHost.Application.ShapeFactory.CreateDrawComponent(master.ID, new Point2d(3, 4), 1, 1, 0);
            // A placement from the shape factory is temporary; once the copy is deleted the master
            // is no longer in use although this one still exists.
            Assert.True(factoryMade.IsTemporary);
            Assert.Equal(3.0, factoryMade.Point.X);
            // With the copy still placed the master stays in use; only deleting that copy too
            // clears it.
            placed.Delete();
            Assert.True(master.IsInUse);
            copy.Delete();
            Assert.False(master.IsInUse);
        }

        [Fact]
        public void EditingAMasterAddsToItsShapes()
        {
            Document doc;
            MasterDrawComponent master = NewMaster("Pin", out doc);
            Assert.Null(master.DrawingInEdit);
            // BeginEdit returns the drawing in edit, which starts with the master's two shapes and
            // is where new shapes go.
            EditingMasterDrawComponent editing = master.BeginEdit();
            Assert.Same(editing, master.DrawingInEdit);
            Assert.Same(master, editing.MasterDrawComponent);
            Assert.Equal(2, editing.Shapes.Count);
            LineShape line = editing.Shapes.AddLine(new Point2d(0, 1), new Point2d(4, 1));
            Assert.Same(editing, line.Drawing);
            // EndEdit writes the edit back: the new line becomes the master's third shape, at Y 1.
            master.EndEdit();
            Assert.Null(master.DrawingInEdit);
            Assert.Equal(3, master.Shapes.Count);
            Assert.Equal(1.0, ((LineShape)master.Shapes[2]).StartPoint.Y);
        }

        [Fact]
        public void MasterChecksThrow()
        {
            Document doc;
            MasterDrawComponent master = NewMaster("Screw", out doc);
            MasterDrawComponentCollection masters = doc.MasterDrawComponents;
            // This placement keeps the master in use, so the two removal calls below are refused.
            DrawComponentShape placed = doc.Drawings[0].Shapes.AddDrawComponent(master, new Point2d(0, 0), 1, 1, 0, true);
            Assert.Throws<InvalidOperationException>(() => masters.Remove(master));
            Assert.Throws<InvalidOperationException>(() => masters.RemoveAt(0));
            // There is only one master, so index 1 is out of range both for removal and for
            // reading.
            Assert.Throws<ArgumentOutOfRangeException>(() => masters.RemoveAt(1));
            Assert.Throws<ArgumentOutOfRangeException>(() => masters[1]);
            Assert.Throws<ArgumentNullException>(() => masters.Remove(null));
            // A null name is an argument error while an empty one is refused as an operation.
            Assert.Throws<ArgumentNullException>(() => master.Name = null);
            Assert.Throws<InvalidOperationException>(() => master.Name = "");
            // A width of 0 is outside the accepted range.
            Assert.Throws<ArgumentOutOfRangeException>(() => master.GetThumbnailHBitmap(0, 8, 0));
            // A master placed inside itself, or a placement of no master of the document, is refused.
            Assert.Throws<InvalidOperationException>(() => master.BeginEdit().Shapes.AddDrawComponent(master, new Point2d(0, 0), 1, 1, 0, false));
            // The refused placement left the edit open, so it is ended before going on.
            master.EndEdit();
            // Pointing a placement at an ID that is no master of the document is refused, as is
            // adding a factory-made placement with such an ID.
            Assert.Throws<InvalidOperationException>(() => placed.MasterID = 999);
            Assert.Throws<InvalidOperationException>(() => doc.Drawings[0].Shapes.Add(ApiHost.Application.ShapeFactory.CreateDrawComponent(999, new Point2d(0, 0), 1, 1, 0)));
            Document other;
            // Masters are per document, so a second document can hold another "Screw" and the
            // first collection neither finds nor removes it.
            MasterDrawComponent elsewhere = NewMaster("Screw", out other);
            Assert.Equal(-1, masters.IndexOf(elsewhere));
            Assert.Throws<ArgumentException>(() => masters.Remove(elsewhere));
            Assert.Throws<ArgumentException>(() => doc.Drawings[0].Shapes.AddDrawComponent(elsewhere, new Point2d(0, 0), 1, 1, 0, false));
            Assert.Throws<ArgumentNullException>(() => doc.Drawings[0].Shapes.AddDrawComponent(null, new Point2d(0, 0), 1, 1, 0, false));
            // Asking for a master named "Screw" again gives 0 rather than an exception.
            Assert.Equal(0, Module1.AddDrawComponentFromSelection("Screw"));
        }
        // CadHost --master Bolt --macro "Use bolt": the add-in selects a line and a circle at start;
        // CadHost makes the master of them; the macro places, renames, edits and tries to remove it.
        [Fact]
        public void HostMakesTheMasterThatTheMacroUses()
        {
            // The add-in selects a line and a circle in the first document when it starts, and
            // registers "Use bolt", which looks up the master named Bolt, prints its shape count,
            // places it twice, prints whether it is in use, renames and edits it, and reports when
            // removal is refused.
            const string source = "using System; using ObleTia.WelnoRex; using ObleTia.WelnoRex.Geometry; "
                + "namespace Bolts { public class AppAddIn : ApplicationEntryPoint { "
                + "protected override void OnStartup() { Document doc = Application.Documents[0]; Part part = doc.Drawings.AddPart(\"Part\"); "
                + "Layout layout = doc.Drawings[0].Layouts.Add(\"Part\", part); "
                + "Shape[] shapes = { part.Shapes.AddLine(new Point2d(0, 0), new Point2d(4, 0)), part.Shapes.AddCircle(new Point2d(2, 0), 1) }; "
                + "doc.SelectionManager.SelectShapes(shapes, new[] { layout, layout }, SelectionCombineMode.Replace); "
                + "Application.CommandManager.AddMacroCommand(\"Use bolt\", UseBolt); } "
                + "private void UseBolt() { Document doc = Application.Documents[0]; MasterDrawComponentCollection masters = doc.MasterDrawComponents; "
                + "MasterDrawComponent bolt = null; for (int i = 0; i < masters.Count; i++) { if (masters[i].Name == \"Bolt\") { bolt = masters[i]; } } "
                + "Console.WriteLine(\"Bolt shapes \" + bolt.Shapes.Count); "
                + "foreach (double x in new[] { 10.0, 30.0 }) { DrawComponentShape p = doc.Drawings[0].Shapes.AddDrawComponent(bolt, new Point2d(x, 10), 2, 2, 45, false); "
                + "Console.WriteLine(\"placed \" + p.Point.X + \",\" + p.Point.Y + \" \" + p.ScaleX + \" \" + p.ScaleY + \" \" + p.Angle); } "
                + "Console.WriteLine(\"in use \" + bolt.IsInUse); bolt.Name = \"Bolt M8\"; "
                + "bolt.BeginEdit().Shapes.AddLine(new Point2d(0, 1), new Point2d(4, 1)); bolt.EndEdit(); "
                + "Console.WriteLine(bolt.Name + \" shapes \" + bolt.Shapes.Count); "
                + "try { masters.Remove(bolt); } catch (InvalidOperationException) { Console.WriteLine(\"remove refused\"); } } } }";
            // A fresh folder under temp is the add-in root, and the add-in sits in a subfolder
            // named like its assembly.
            var root = Path.Combine(Path.GetTempPath(), "cadhost-" + Guid.NewGuid().ToString("N"));
            var dir = Path.Combine(root, "Bolts");
            Directory.CreateDirectory(dir);
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            // Compiles against the library and Vsta assemblies beside the test binaries, writing
            // Bolts.dll into the add-in folder.
            var options = new CompilerParameters(new[] { Path.Combine(bin, "ObleTia.WelnoRex.Library.v5.dll"), Path.Combine(bin, "Vsta.dll") }, Path.Combine(dir, "Bolts.dll"));
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(options, source);
            // Any compiler errors are joined into the failure message.
            Assert.False(result.Errors.HasErrors, string.Join("\n", result.Errors.Cast<CompilerError>()));
            // The add-in's config sits beside the DLL with LoadBehavior 1.
            File.WriteAllText(Path.Combine(dir, "Bolts.config.xml"), "<WelnoRexAddIn><LoadBehavior>1</LoadBehavior></WelnoRexAddIn>");

            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "CadHost.exe") + "\" \"" + root + "\" --master Bolt --macro \"Use bolt\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (var host = Process.Start(start))
            {
                // Output is read to the end before WaitForExit, so a full output pipe cannot leave
                // the child blocked and the wait hung.
                var lines = host.StandardOutput.ReadToEnd().Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                host.WaitForExit();
                Assert.Equal(0, host.ExitCode);
                // Lines before the first "master " line and the host's "macro command" lines are
                // skipped; the doubles print without decimals, hence "placed 10,10 2 2 45".
                Assert.Equal(new[] { "master Bolt: added", "Bolt shapes 2", "placed 10,10 2 2 45", "placed 30,10 2 2 45", "in use True", "Bolt M8 shapes 3", "remove refused" },
                    lines.SkipWhile(l => !l.StartsWith("master ")).Where(l => !l.StartsWith("macro command")).Take(7));
            }
            Directory.Delete(root, true);
        }
    }
}
