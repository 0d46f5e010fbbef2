/*
 * Builds a master draw component from a selected line in a new document, places it once on the
 * first drawing and checks how that placement behaves.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using Xunit;

namespace Tests
{
    [Collection("Host")]
    public class FeatureKindTests
    {
        // The wrappers name a placement's kind in their own words (kDrawComponent2dFeature, Component):
        // a placement refuses Clone and lists its master's attributes, with values of its own.
        [Fact]
        public void PlacementIsKnownByTheNamesTheWrappersUse()
        {
            Document doc = ApiHost.Application.Documents.Add(null);
            Part part = doc.Drawings.AddPart("Part");
            Layout layout = doc.Drawings[0].Layouts.Add("Part", part);
            Shape[] shapes = { part.Shapes.AddLine(new Point2d(0, 0), new Point2d(4, 0)) };
            doc.SelectionManager.SelectShapes(shapes, new[] { layout }, SelectionCombineMode.Replace);
            // The call works on the selection made just before it and returns nonzero on success,
            // and the new master is then read as the last entry of MasterDrawComponents.
            Assert.NotEqual(0, Module1.AddDrawComponentFromSelection("Hinge"));
            MasterDrawComponent master = doc.MasterDrawComponents[doc.MasterDrawComponents.Count - 1];
            master.Attributes.Add("size", "M6");
            DrawComponentShape placed = doc.Drawings[0].Shapes.AddDrawComponent(master, new Point2d(1, 1), 1, 1, 0, false);
            Assert.Throws<NotSupportedException>(() => placed.Clone());
            Assert.Single(placed.Attributes);
            Assert.Equal(("size", "M6"), (placed.Attributes[0].Name, placed.Attributes[0].Value));
            // Changing the placement's value leaves the master's at M6, so each placement holds a
            // value of its own.
            placed.Attributes[0].Value = "M8";
            Assert.Equal(("M8", "M6"), (placed.Attributes[0].Value, master.Attributes[0].Value));
        }
    }
}
