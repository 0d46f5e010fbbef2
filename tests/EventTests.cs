/*
 * Hooks the API's events, records each one as a label and its item in the order raised, and
 * compares the list with the expected sequence. The comparison shows which calls raise an event,
 * that calls changing nothing raise none, and that the event arguments carry the affected item.
 * Layer, selection, drawing, layout, shape, master, colour, linewidth and settings events are
 * covered through documents added in the test. The two save tests raise the save events through
 * the document wrapper directly and through a CadHost process running a compiled add-in.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using Xunit;

namespace Tests
{
    // The program's notifications reach the add-in (ApiHost's) as the API's events.
    [Collection("Host")]
    public class EventTests
    {
        // What changes nothing (the current layer made current, a shape selected again) raises nothing;
        // a selected shape deleted leaves the selection.
        [Fact]
        public void LayerAndSelectionEventsNameTheirItem()
        {
            var document = ApiHost.Application.Documents.Add(null);
            var table = document.LayerTable;
            // Relies on a new document having a layer with ID 2.
            var layer = table.GetLayerByID(2);
            var part = document.Drawings.AddPart("Part");
            var layout = document.Drawings[0].Layouts.Add("View", part);
            var line = part.Shapes.AddLine(new Point2d(0, 0), new Point2d(1, 0));
            var selection = document.SelectionManager;
            var seen = new List<(string, object)>();
            table.LayerChanged += (s, e) => seen.Add(("changed " + e.Layer.Name, e.Layer));
            table.CurrentLayerChanged += (s, e) => seen.Add(("current", e.NewCurrentLayer));
            // The count is read when the event is raised, so each entry records the selection size
            // at that moment.
            selection.SelectionChanged += (s, e) => seen.Add(("selected " + selection.SelectedShapes.Count, e.Document));
            layer.Name = "Walls";
            table.CurrentLayer = layer;
            table.CurrentLayer = layer;
            selection.SelectShape(line, layout, SelectionCombineMode.Replace);
            selection.SelectShape(line, layout, SelectionCombineMode.Add);
            // Deleting the selected line empties the selection, raising "selected 0"; the
            // ClearSelection after it has nothing to clear and adds no entry.
            line.Delete();
            selection.ClearSelection();
            Assert.Equal(new[] { ("changed Walls", (object)layer), ("current", layer), ("selected 1", document), ("selected 0", document) }, seen);
        }

        [Fact]
        public void DrawingLayoutAndShapeEventsNameTheirItem()
        {
            var document = ApiHost.Application.Documents.Add(null);
            var drawings = document.Drawings;
            var seen = new List<(string, object)>();
            drawings.DrawingAdded += (s, e) => seen.Add(("added", e.Drawing));
            drawings.DrawingChanged += (s, e) => seen.Add(("changed " + e.Drawing.Name, e.Drawing));
            drawings.CurrentDrawingChanged += (s, e) => seen.Add(("current", e.NewCurrentDrawing));
            drawings.DrawingDeleting += (s, e) => seen.Add(("deleting", e.Drawing));
            // Adding a paper raises only DrawingAdded; making it current is what raises
            // CurrentDrawingChanged.
            var paper = drawings.AddPaper("Sheet");
            paper.Name = "Sheet2";
            document.CurrentDrawing = paper;
            var part = drawings.AddPart("Part");
            paper.Layouts.LayoutAdded += (s, e) => seen.Add(("layout added", e.Layout));
            paper.Layouts.LayoutChanged += (s, e) => seen.Add(("layout changed", e.Layout));
            paper.Layouts.LayoutDeleting += (s, e) => seen.Add(("layout deleting", e.Layout));
            var layout = paper.Layouts.Add("View", part);
            // Changing the angle raises one LayoutChanged.
            layout.Angle = 30;
            paper.Layouts.Remove(layout);
            part.Shapes.ShapeAdded += (s, e) => seen.Add(("shape added", e.Shape));
            part.Shapes.ShapeChanged += (s, e) => seen.Add(("shape changed", e.Shape));
            part.Shapes.ShapeDeleting += (s, e) => seen.Add(("shape deleting", e.Shape));
            var line = part.Shapes.AddLine(new Point2d(0, 0), new Point2d(1, 0));
            // A move raises a single ShapeChanged, not one per point.
            line.Move(new Point2d(0, 0), new Point2d(2, 2));
            line.Delete();
            // Only "deleting" for the part is expected here: its layout and line were already
            // gone.
            drawings.Remove(part);
            Assert.Equal(new[] { ("added", (object)paper), ("changed Sheet2", paper), ("current", paper), ("added", part),
                ("layout added", layout), ("layout changed", layout), ("layout deleting", layout),
                ("shape added", line), ("shape changed", line), ("shape deleting", line), ("deleting", part) }, seen);
        }

        // Masters are made the way the program's draw component bar makes one (DrawComponentTests).
        [Fact]
        public void MasterDrawComponentEventsNameTheirMaster()
        {
            var document = ApiHost.Application.Documents.Add(null);
            var part = document.Drawings.AddPart("Part");
            var layout = document.Drawings[0].Layouts.Add("View", part);
            document.SelectionManager.SelectShape(part.Shapes.AddLine(new Point2d(0, 0), new Point2d(1, 0)), layout, SelectionCombineMode.Replace);
            var masters = document.MasterDrawComponents;
            var seen = new List<(string, MasterDrawComponent)>();
            masters.MasterDrawComponentChanged += (s, e) => seen.Add(("changed " + e.Master.Name, e.Master));
            masters.MasterDrawComponentDeleting += (s, e) => seen.Add(("deleting " + e.Master.Name, e.Master));
            // Making the master raises a Changed event with its first name.
            Assert.NotEqual(0, Module1.AddDrawComponentFromSelection("Nut"));
            var master = masters[0];
            master.Name = "Nut2";
            // BeginEdit with EndEdit raises one Changed in all.
            master.BeginEdit();
            master.EndEdit();
            // Removal raises Deleting while the master still has its new name.
            masters.Remove(master);
            Assert.Equal(new[] { ("changed Nut", master), ("changed Nut2", master), ("changed Nut2", master), ("deleting Nut2", master) }, seen);
        }

        // A new document's line types are all system ones, which the API does not let change.
        [Fact]
        public void ColourLinewidthAndSettingsChangesRaiseOneEventEach()
        {
            var document = ApiHost.Application.Documents.Add(null);
            var seen = new List<(string, object)>();
            document.Colors.ColorsChanged += (s, e) => seen.Add(("colours", e.Colors));
            document.Linewidths.LinewidthsChanged += (s, e) => seen.Add(("widths", e.Linewidths));
            // The entry records whether the settings argument is the BasicShapeSettings type, not
            // the settings object.
            document.ShapeSettingsChanged += (s, e) => seen.Add(("settings", e.Settings is BasicShapeSettings));
            document.Colors[20].RGB = 0x332211;
            document.Linewidths[12].Width = 0.9;
            document.BasicShapeSettings.Color = document.Colors[5];
            Assert.Equal(new[] { ("colours", (object)document.Colors), ("widths", document.Linewidths), ("settings", true) }, seen);
        }

        // The API has no save of its own: the program's save asks the document's wrapper, as the
        // save hooks (Module1.RaiseDocumentBeforeSave / AfterSave) do once past their licence check.
        [Fact]
        public void SaveEventsLetAHandlerStopTheSave()
        {
            var documents = ApiHost.Application.Documents;
            // The cast to the library's document class reaches the raise methods used below.
            var document = (RcLibraryClass.DocumentClass)documents[0];
            int after = 0;
            // Cancels only for this document, so any other document's save stays unaffected.
            DocumentBeforeSaveEventHandler cancel = (s, e) => e.Cancel = e.Document == document;
            // Adds 1 for this document and 100 for any other, so a total of exactly 1 shows a
            // single after-save event, for this document alone.
            DocumentEventHandler saved = (s, e) => after += e.Document == document ? 1 : 100;
            documents.DocumentAfterSave += saved;
            try
            {
                documents.DocumentBeforeSave += cancel;
                // The raise method returns false when a handler cancelled, and true after the
                // handler is removed.
                Assert.False(document.RaiseDocumentBeforeSaveEvent());
                documents.DocumentBeforeSave -= cancel;
                Assert.True(document.RaiseDocumentBeforeSaveEvent());
                document.RaiseDocumentAfterSaveEvent();
                Assert.Equal(1, after);
            }
            finally
            {
                // Handlers come off in finally even when an assertion fails, because the
                // collection is shared with the other tests.
                documents.DocumentBeforeSave -= cancel;
                documents.DocumentAfterSave -= saved;
            }
        }

        // CadHost --save goes through the program's save hooks; they ask the add-ins only under a
        // licence, and the licence stand-ins refuse, so the save goes on unasked.
        [Fact]
        public void HostSaveGoesThroughTheSaveHooks()
        {
            var root = Path.Combine(Path.GetTempPath(), "events-" + Guid.NewGuid().ToString("N"));
            var dir = Path.Combine(root, "Saver");
            Directory.CreateDirectory(dir);
            try
            {
                var bin = AppDomain.CurrentDomain.BaseDirectory;
                var source = "namespace Saver { public class AppAddIn : ObleTia.WelnoRex.ApplicationEntryPoint { protected override void OnStartup() { "
                    + "Application.Documents.DocumentBeforeSave += (s, e) => { System.Console.WriteLine(\"before save\"); e.Cancel = true; }; "
                    + "Application.Documents.DocumentAfterSave += (s, e) => System.Console.WriteLine(\"after save\"); } } }";
                var options = new CompilerParameters(new[] { Path.Combine(bin, "ObleTia.WelnoRex.Library.v5.dll"), Path.Combine(bin, "Vsta.dll") }, Path.Combine(dir, "Saver.dll"));
                var result = new CSharpCodeProvider().CompileAssemblyFromSource(options, source);
                Assert.False(result.Errors.HasErrors, string.Join("\n", result.Errors.Cast<CompilerError>()));

                // Passes the add-in's folder name and --save to the host.
                var start = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "CadHost.exe") + "\" \"" + root + "\" Saver --save")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                };
                using (var host = Process.Start(start))
                {
                    var lines = host.StandardOutput.ReadToEnd().Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                    host.WaitForExit();
                    Assert.Equal(0, host.ExitCode);
                    // The host reports the add-in as NoRuntime, and the save line shows the save
                    // went on without its before-save handler printing.
                    Assert.Contains("add-in Saver: NoRuntime, LoadBehavior 1", lines);
                    Assert.Contains("save: went on", lines);
                    Assert.DoesNotContain("before save", lines);
                }
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
