/*
 * Checks a document's SelectionManager: how Replace and Add combine selections, what
 * ClearSelection removes, and which shapes, layouts and array arguments it refuses. Each selected
 * shape is seen through a layout that shows the part drawing it lies on.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using Xunit;

namespace Tests
{
    [Collection("Host")]
    public class SelectionTests
    {
        [Fact]
        public void ShapesAreSelectedAddedRemovedAndCleared()
        {
            Document doc = ApiHost.Application.Documents.Add(null);
            Drawing part = doc.Drawings.AddPart("Part");
            Layout layout = doc.Drawings[0].Layouts.Add("View", part);
            Shape a = part.Shapes.AddLine(new Point2d(0, 0), new Point2d(1, 0));
            Shape b = part.Shapes.AddLine(new Point2d(0, 1), new Point2d(1, 1));
            Shape c = part.Shapes.AddCircle(new Point2d(0, 0), 2);
            SelectionManager selection = doc.SelectionManager;
            // Trace: Replace with a and b, Add c, then clear a, which leaves b and then c in
            // selection order.
            selection.SelectShapes(new[] { a, b }, new[] { layout, layout }, SelectionCombineMode.Replace);
            selection.SelectShape(c, layout, SelectionCombineMode.Add);
            selection.ClearSelection(a);
            // The same collection object is read again after later calls, so the test expects it
            // to follow the selection rather than keep a snapshot.
            SelectedShapeCollection selected = selection.SelectedShapes;
            Assert.Equal(2, selected.Count);
            Assert.True(selected.Contains(b) && selected.Contains(c) && !selected.Contains(a));
            Assert.Same(b, selected[0].Shape);
            Assert.Same(layout, selected[1].Layout);
            // Replace drops everything else, so only a remains.
            selection.SelectShape(a, layout, SelectionCombineMode.Replace);
            Assert.Same(a, selected[0].Shape);
            Assert.Single(selected);

            // SelectAll takes all three shapes. Clearing a and b leaves c at index 0, and
            // ClearSelection with no argument empties the selection.
            selection.SelectAll();
            Assert.Equal(3, selected.Count);
            selection.ClearSelection(new[] { a, b });
            Assert.Same(c, selected[0].Shape);
            selection.ClearSelection();
            Assert.Empty(selected);
        }

        [Fact]
        public void SelectionChecksThrow()
        {
            Document doc = ApiHost.Application.Documents.Add(null);
            Document other = ApiHost.Application.Documents.Add(null);
            Shape mine = doc.Drawings[0].Shapes.AddLine(new Point2d(0, 0), new Point2d(1, 0));
            Shape foreign = other.Drawings[0].Shapes.AddLine(new Point2d(0, 0), new Point2d(1, 0));
            Shape temporary = ApiHost.Application.ShapeFactory.CreateLine(new Point2d(0, 0), new Point2d(1, 0));
            SelectionManager selection = doc.SelectionManager;
            // A shape of another document, a temporary factory shape and an empty array are
            // refused. With layouts given, one layout is needed for each shape, and a null layout
            // throws ArgumentNullException.
            Assert.Throws<ArgumentException>(() => selection.SelectShape(foreign, SelectionCombineMode.Add));
            Assert.Throws<ArgumentException>(() => selection.SelectShape(temporary, SelectionCombineMode.Add));
            Assert.Throws<ArgumentException>(() => selection.SelectShapes(new Shape[0], SelectionCombineMode.Add));
            Layout layout = doc.Drawings[0].Layouts.Add("View", doc.Drawings.AddPart("Part"));
            Assert.Throws<ArgumentException>(() => selection.SelectShapes(new[] { mine }, new Layout[0], SelectionCombineMode.Add));
            Assert.Throws<ArgumentException>(() => selection.SelectShape(foreign, layout, SelectionCombineMode.Add));
            Assert.Throws<ArgumentNullException>(() => selection.SelectShape(mine, null, SelectionCombineMode.Add));
            // Without a layout a shape is selected through the active drawing's layout that shows its drawing.
            Shape placed = layout.Drawing.Shapes.AddLine(new Point2d(0, 0), new Point2d(1, 0));
            Shape unplaced = doc.Drawings.AddPart("Unplaced").Shapes.AddLine(new Point2d(0, 0), new Point2d(1, 0));
            // The unplaced line has no such layout and is left out, so only placed is selected and
            // index 1 is out of range.
            selection.SelectShapes(new[] { unplaced, placed }, SelectionCombineMode.Replace);
            Assert.Same(placed, selection.SelectedShapes[0].Shape);
            Assert.Same(layout, selection.SelectedShapes[0].Layout);
            Assert.Throws<ArgumentOutOfRangeException>(() => selection.SelectedShapes[1]);
        }
    }
}
