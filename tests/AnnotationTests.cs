/*
 * Tests annotation shapes through the add-in API. Each test opens a new document from the shared
 * ApiHost.Application and adds shapes through its ShapeCollection, or builds temporary ones with
 * the ShapeFactory. It then edits the shapes and checks the values it reads back. Where the API
 * has no member, as for hatch regions, draw group members, image contrast and OLE creation, the
 * tests reach the native feature through IShapeClassAdaptor.GetNativeFeature and the Module1 and
 * NativeModel helpers, which is why the class is unsafe. The Host collection stops xUnit from
 * running these tests in parallel with other tests in that collection, because they all share one
 * application.
 */
using System;
using System.IO;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using RcLibraryClass;
using Xunit;

namespace Tests
{
    // Text, balloon, lead, tolerance, dimension, hatch, region, image, OLE and draw group shapes, added and
    // edited by an add-in through the Application the program's own start handed it.
    [Collection("Host")]
    public unsafe class AnnotationTests
    {
        /// <summary>
        /// Adds a new document on each call, so the shapes and counts a test checks come only from
        /// what that test added.
        /// </summary>
        private static ShapeCollection NewShapes()
        {
            return ApiHost.Application.Documents.Add(null).CurrentDrawing.Shapes;
        }

        /// <summary>
        /// Shorthand that keeps the many point literals below short.
        /// </summary>
        private static Point2d P(double x, double y)
        {
            return new Point2d(x, y);
        }

        [Fact]
        public void TextBalloonLeadAndToleranceKeepWhatTheyAreGiven()
        {
            ShapeCollection shapes = NewShapes();
            // The text starts at (10,10) with angle 0, and the later steps move and scale it from
            // there.
            TextShape text = shapes.AddText("A-1", P(10, 10), 0.0);
            Assert.Equal(P(10, 10), text.Point);
            text.FontHeight = 5.0;
            text.Bold = true;
            text.Alignment = Alignment.BottomRight;
            Assert.Equal(5.0, text.FontHeight);
            Assert.True(text.Bold);
            Assert.Equal(Alignment.BottomRight, text.Alignment);
            // Moving by the vector from (0,0) to (5,0) shifts the point from (10,10) to (15,10).
            text.Move(P(0, 0), P(5, 0));
            Assert.Equal(P(15, 10), text.Point);
            // Scaling by 2 about the text's own point leaves the point where it is and doubles the
            // font height from 5 to 10.
            text.Scale(P(15, 10), 2.0, 2.0);
            Assert.Equal(10.0, text.FontHeight);
            TextShape copy = (TextShape)text.Copy();
            Assert.Equal(P(15, 10), copy.Point);
            copy.Delete();
            // Once the copy is deleted, reading from the wrapper throws instead of returning stale
            // values.
            Assert.Throws<ObjectDisposedException>(() => copy.Point);
            // A factory shape is temporary and not yet in any document. Adding it returns a
            // document shape that keeps the 0.5 angle and is no longer temporary.
            TextShape temporary = ApiHost.Application.ShapeFactory.CreateText("B", P(1, 2), 0.5);
            Assert.True(temporary.IsTemporary);
            TextShape added = (TextShape)shapes.Add(temporary);
            Assert.Equal(0.5, added.Angle);
            Assert.False(added.IsTemporary);

            BalloonShape balloon = shapes.AddBalloon("1", new[] { P(0, 0), P(20, 20) });
            Assert.Equal("1", balloon.Text);
            Assert.Equal(new[] { P(0, 0), P(20, 20) }, balloon.Points);
            LeadShape lead = shapes.AddLead("L", new[] { P(0, 0), P(10, 5) });
            lead.Text = "Lead";
            Assert.Equal("Lead", lead.Text);
            Assert.Equal(new[] { P(0, 0), P(10, 5) }, lead.Points);
            // In tolerance text a tab separates cells within a row, so "A\t0.1" puts "0.1" in row
            // 0, column 1.
            ToleranceShape tolerance = shapes.AddTolerance("A\t0.1", P(1, 1));
            Assert.Equal("0.1", tolerance.GetCellText(0, 1));
            // Writing to row 1 adds a row joined by a newline, which gives "A\t0.1\nB".
            tolerance.SetCellText(1, 0, "B");
            Assert.Equal("A\t0.1\nB", tolerance.Text);
            Assert.Equal(P(1, 1), tolerance.Point);
            Assert.Equal(P(1, 1), tolerance.DimentionTextPoint);
        }

        [Fact]
        public void DimensionsKeepTheirPointsAndSettings()
        {
            ShapeCollection shapes = NewShapes();
            // The text point asserted below is (15,10): x is the midpoint of 0 and 30, and y is
            // the 10.0 offset.
            LinearDimensionShape linear = shapes.AddLinearDimension(P(0, 0), P(30, 0), 10.0, true);
            Assert.Equal(30.0, linear.EndPoint.X - linear.StartPoint.X);
            Assert.Equal(P(15, 10), linear.DimentionTextPoint);
            linear.LengthScale = 2.0;
            linear.StartArrowType = ArrowType.BlankedBox;
            Assert.Equal(2.0, linear.LengthScale);
            Assert.Equal(ArrowType.BlankedBox, linear.StartArrowType);
            // The projection line length reads back as the 10.0 that was passed in.
            Assert.Equal(10.0, linear.ProjectionLineLength);
            // Moving by (0,5) takes the end point from (30,0) to (30,5).
            linear.Move(P(0, 0), P(0, 5));
            Assert.Equal(P(30, 5), linear.EndPoint);

            RadiusDimensionShape radius = shapes.AddRadiusDimension(P(0, 0), P(5, 0));
            Assert.Equal(P(5, 0), radius.EndPoint);
            radius.LengthRound = 0.5;
            Assert.Equal(0.5, radius.LengthRound);
            Assert.Equal(P(8, 0), shapes.AddDiameterDimension(P(0, 0), P(8, 0)).EndPoint);
            Assert.Equal(P(0, 10), shapes.AddParallelDimension(P(0, 0), P(0, 10), 3.0).EndPoint);
            // The centre is (0,0), the radius 10 and the angles 0 to π/2. Only the radius and the
            // end angle are checked.
            ArcDimensionShape arc = shapes.AddArcDimension(P(0, 0), 10.0, 0.0, Math.PI / 2, 2.0);
            Assert.Equal(10.0, arc.Radius);
            Assert.Equal(Math.PI / 2, arc.EndAngle);
            AngularDimensionShape angular = shapes.AddAngularDimension(P(0, 0), P(10, 0), P(0, 10), 5.0);
            Assert.NotNull(angular);
            // Each dimension kind keeps its character spacing apart from its slant.
            foreach (DimensionShape dimension in new DimensionShape[] { linear, radius, shapes.AddDiameterDimension(P(0, 0), P(8, 0)), arc, angular, shapes.AddTolerance("A", P(0, 0)) })
            {
                // The list mixes dimension kinds with a tolerance, and all of them are set through
                // the DimensionShape base type.
                dimension.Slant = 0.25;
                dimension.Spacing = 1.5;
                Assert.Equal(1.5, dimension.Spacing);
            }

            // A temporary dimension has no document colour table: its text colour is null, as its colour is.
            ShapeFactory factory = ApiHost.Application.ShapeFactory;
            Assert.Null(factory.CreateRadiusDimension(P(0, 0), P(5, 0)).TextColor);
            Assert.Null(factory.CreateDiameterDimension(P(0, 0), P(8, 0)).TextColor);
            Assert.Null(factory.CreateParallelDimension(P(0, 0), P(0, 10), 3.0).TextColor);
            Assert.Null(factory.CreateArcDimension(P(0, 0), 10.0, 0.0, Math.PI / 2, 2.0).TextColor);
            Assert.Null(factory.CreateAngularDimension(P(0, 0), P(10, 0), P(0, 10), 5.0).TextColor);
        }

        [Fact]
        public void HatchAndRegionHoldTheirBoundaryShapes()
        {
            ShapeCollection shapes = NewShapes();
            // The last point repeats the first, so the polyline is closed. The open line in the
            // last test is refused as a hatch boundary.
            PolylineShape outline = shapes.AddPolyline(new[] { P(0, 0), P(10, 0), P(10, 10), P(0, 0) });
            HatchShape hatch = shapes.AddHatch(new Shape[] { outline });
            // The API gives the hatch's regions no member; the program's own accessors read them.
            Region2dFeature* outer = Module1.zyo((Hatch2dFeature*)((IShapeClassAdaptor)hatch).GetNativeFeature());
            Assert.Equal(1, Module1.GetRegionFeatureCount(outer));
            Assert.Equal(FeatureType.Polyline2d, Module1.GetFeatureType(Module1.GetRegionElement(outer, 0)));
            // After the hatch moves by (1,1), its boundary's first x becomes 1.0 but the outline
            // still starts at (0,0). The hatch therefore holds its own boundary, separate from the
            // shape it was built from.
            hatch.Move(P(0, 0), P(1, 1));
            outer = Module1.zyo((Hatch2dFeature*)((IShapeClassAdaptor)hatch).GetNativeFeature());
            Assert.Equal(1.0, Module1.GetPointX(Module1.GetPointAt((Polyline2dFeature*)Module1.GetRegionElement(outer, 0), 0)));
            Assert.Equal(P(0, 0), outline.Points[0]);

            // A factory region built from the same outline holds one polyline shape.
            RegionShape region = ApiHost.Application.ShapeFactory.CreateRegion(new Shape[] { outline });
            Assert.Equal(1, region.Shapes.Count);
            Assert.IsAssignableFrom<PolylineShape>(region.Shapes[0]);
        }

        [Fact]
        public void ImageAndOleObjectKeepTheirPlacementAndSize()
        {
            ShapeCollection shapes = NewShapes();
            // GetTempFileName creates an empty file that exists on disk. A path that does not
            // exist is refused in the last test.
            string file = Path.GetTempFileName();
            ImageShape image = shapes.AddImage(file, P(1, 2), Alignment.BottomMiddle, 20.0, 10.0, 0.5);
            Assert.Equal(P(1, 2), image.Point);
            Assert.Equal(Alignment.BottomMiddle, image.Alignment);
            Assert.Equal(20.0, image.Width);
            Assert.Equal(10.0, image.Height);
            Assert.Equal(0.5, image.Angle);
            // Contrast has no setter in this test, so it is written on the native feature. The
            // wrapper then reads 0.75 back, and brightness stays 0.
            NativeModel.Set(((IShapeClassAdaptor)image).GetNativeFeature(), "Contrast", 0.75f);
            Assert.Equal(new[] { 0f, 0.75f }, new[] { image.Brightness, image.Contrast });
            // Scaling by 2 doubles the width from 20 to 40.
            image.Scale(P(1, 2), 2.0, 2.0);
            Assert.Equal(40.0, image.Width);
            File.Delete(file);

            // No API member makes an OLE object: the native feature is wrapped and added as a temporary shape.
            double* xy = stackalloc double[] { 3.0, 4.0 };
            // The stack array holds one point, (3,4), and the count of 1 passed with it matches
            // that.
            OleObjectShape ole = (OleObjectShape)shapes.Add(ShapeClass.CreateTemporaryShape(Module1.NewFeature(FeatureType.OleObject2d, xy, 1)));
            Assert.Equal(P(3, 4), ole.Point);
            ole.Width = 30.0;
            ole.FillBackground = true;
            ole.BackgroundColorNumber = 5;
            // A move of (1,0) takes the point to (4,4), while width and background settings are
            // kept.
            ole.Move(P(0, 0), P(1, 0));
            Assert.Equal(P(4, 4), ole.Point);
            Assert.Equal(30.0, ole.Width);
            Assert.True(ole.FillBackground);
            Assert.Equal(5, ole.BackgroundColorNumber);
        }

        [Fact]
        public void DrawGroupMovesItsShapes()
        {
            ShapeCollection shapes = NewShapes();
            LineShape first = shapes.AddLine(P(0, 0), P(10, 0));
            LineShape second = shapes.AddLine(P(0, 5), P(10, 5));
            DrawGroupShape group = shapes.AddDrawGroup(new Shape[] { first, second }, false);
            // The group's two members are read from the native feature, since the wrapper has no
            // member list.
            Assert.Equal(2, Module1.GetDrawGroupMembers(((IShapeClassAdaptor)group).GetNativeFeature()).Count);
            // Moving the group moves its members, so the first line starts at (5,0) and the second
            // ends at (15,5).
            group.Move(P(0, 0), P(5, 0));
            Assert.Equal(P(5, 0), first.StartPoint);
            Assert.Equal(P(15, 5), second.EndPoint);
            // Moving the copy leaves the originals at (5,0). The test expects six shapes in the
            // collection after the copy.
            group.Copy().Move(P(0, 0), P(5, 0));
            Assert.Equal(P(5, 0), first.StartPoint);
            Assert.Equal(6, shapes.Count);
        }

        [Fact]
        public void WrappersRefuseWhatTheyCheck()
        {
            ShapeCollection shapes = NewShapes();
            // A null text throws ArgumentNullException, while an empty text fails with
            // InvalidOperationException.
            Assert.Throws<ArgumentNullException>(() => shapes.AddText(null, P(0, 0), 0.0));
            Assert.Throws<InvalidOperationException>(() => shapes.AddText("", P(0, 0), 0.0));
            Assert.Throws<ArgumentNullException>(() => shapes.AddBalloon("1", null));
            // A lead with a single point is refused. The two-point lead in the first test is
            // accepted.
            Assert.Throws<InvalidOperationException>(() => shapes.AddLead("L", new[] { P(0, 0) }));
            Assert.Throws<ArgumentNullException>(() => shapes.AddHatch(null));
            LineShape open = shapes.AddLine(P(0, 0), P(10, 0));
            Assert.Throws<InvalidOperationException>(() => shapes.AddHatch(new Shape[] { open }));
            Assert.Throws<InvalidOperationException>(() => shapes.AddImage("/nonexistent/image.png", P(0, 0), Alignment.BottomLeft, 1.0, 1.0, 0.0));
            Assert.Throws<ArgumentException>(() => shapes.AddImage("image.png", P(0, 0), Alignment.BottomLeft, 0.0, 1.0, 0.0));
            Assert.Throws<ArgumentNullException>(() => shapes.AddDrawGroup(null, false));
            ToleranceShape tolerance = shapes.AddTolerance("A", P(0, 0));
            // Row indexes must stay below MaxRowCount.
            Assert.Throws<ArgumentOutOfRangeException>(() => tolerance.GetCellText(tolerance.MaxRowCount, 0));
            // TrySetText reports an empty text by returning false rather than throwing.
            Assert.False(tolerance.TrySetText(""));
        }
    }
}
