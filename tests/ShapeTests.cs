/*
 * Exercises shape wrappers in two states. Temporary shapes come from the application's
 * ShapeFactory and belong to no document. Shapes added to a document's current drawing get record
 * IDs and numbers and can be copied, cloned and removed. The tests cover geometry after creation
 * and edits, attributes, points at curve parameters, and the arguments the wrappers refuse.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using Xunit;

namespace Tests
{
    [Collection("Host")]
    public class ShapeTests
    {
        private static Point2d P(double x, double y) => new Point2d(x, y);

        /// <summary>
        /// Compares X and Y separately after rounding each to 9 decimal places, since these results
        /// pass through trigonometry.
        /// </summary>
        private static void Near(Point2d expected, Point2d actual)
        {
            Assert.Equal(expected.X, actual.X, 9);
            Assert.Equal(expected.Y, actual.Y, 9);
        }

        [Fact]
        public void FactoryMakesTemporaryShapesOfEachBasicKind()
        {
            var factory = ApiHost.Application.ShapeFactory;
            var line = factory.CreateLine(P(0, 0), P(10, 0));
            // A temporary shape has RecordID -1 and no Document; its colour, linetype and
            // linewidth numbers are still kept, though Color stays null.
            Assert.True(line.IsTemporary);
            Assert.Equal(-1, line.RecordID);
            Assert.Null(line.Document);
            Assert.Equal(P(10, 0), line.EndPoint);
            Assert.Equal(10, line.Length);
            line.ColorNumber = 3;
            line.LinetypeNumber = 2;
            line.LinewidthNumber = 4;
            Assert.Equal(new[] { 3, 2, 4 }, new[] { line.ColorNumber, line.LinetypeNumber, line.LinewidthNumber });
            Assert.Null(line.Color);

            var circle = factory.CreateCircle(P(5, 5), 2);
            Assert.Equal(P(5, 5), circle.Center);
            // Radius 2 gives a diameter of 4, an area of π·2² = 4π, and a period of one full turn,
            // 2π.
            Assert.Equal(4, circle.Diameter);
            Assert.Equal(Math.PI * 4, circle.Area, 9);
            Assert.True(circle.IsPeriodic);
            Assert.Equal(2 * Math.PI, circle.Period, 9);

            // Angles are given in degrees, 0 to 90, while parameters are in radians, so the arc
            // ends at π/2.
            var arc = factory.CreateArc(P(0, 0), 3, 0, 90);
            Assert.Equal(new[] { 3.0, 0, 90 }, new[] { arc.Radius, arc.StartAngle, arc.EndAngle });
            Assert.True(arc.CounterClockwise);
            Assert.Equal(Math.PI / 2, arc.EndParameter, 9);

            // The last point repeats the first, so the polyline counts four points, is closed, and
            // is 4 + 3 + 5 = 12 long.
            var polyline = factory.CreatePolyline(new[] { P(0, 0), P(4, 0), P(4, 3), P(0, 0) });
            Assert.Equal(4, polyline.PointCount);
            Assert.Equal(P(4, 3), polyline.Points[2]);
            Assert.True(polyline.IsClosed);
            Assert.Equal(12, polyline.Length, 9);

            var spline = factory.CreateBSplineCurve(new[] { P(0, 0), P(1, 1), P(2, 0) }, true);
            Assert.Equal(3, spline.ControlPointCount);
            Assert.True(spline.IsClosed);
            Assert.Equal(P(1, 1), spline.ControlPoints[1]);

            var infinite = factory.CreateInfiniteLine(P(1, 2), 30);
            Assert.Equal(P(1, 2), infinite.Point);
            Assert.Equal(30, infinite.Angle, 9);
            var ray = factory.CreateHalfInfiniteLine(P(3, 4), 45);
            Assert.Equal(45, ray.Angle);
            Assert.Equal(P(3, 4), ray.Point);
            Assert.IsAssignableFrom<EllipseShape>(factory.CreateEllipse(P(0, 0), 4, 2, 0));
            Assert.IsAssignableFrom<EllipseArcShape>(factory.CreateEllipseArc(P(0, 0), 4, 2, 0, 0, 90));

            var marker = factory.CreatePointMarker(P(7, 8));
            marker.Size = 2;
            marker.MarkerType = PointMarkerType.Plus;
            Assert.Equal(P(7, 8), marker.Point);
            Assert.Equal(2, marker.Size);
            Assert.Equal(PointMarkerType.Plus, marker.MarkerType);
            marker.Rotate(P(0, 0), 90);
            Assert.Equal(90, marker.Angle);
        }

        [Fact]
        public void ShapesJoinThePaperAndAreEditedThere()
        {
            var document = ApiHost.Application.Documents.Add(null);
            var shapes = document.CurrentDrawing.Shapes;
            var line = shapes.AddLine(P(0, 0), P(10, 0));
            var circle = shapes.AddCircle(P(5, 5), 2);
            var arc = shapes.AddArc(P(0, 0), 3, 0, 90);
            var polyline = shapes.AddPolyline(new[] { P(0, 0), P(4, 0), P(4, 3), P(0, 0) });
            // The four added shapes make Count 4, and each takes the document, the current drawing
            // and the current layer, with a RecordID and a Number of its own.
            Assert.Equal(4, shapes.Count);
            Assert.False(line.IsTemporary);
            Assert.Same(document, line.Document);
            Assert.Same(document.CurrentDrawing, circle.Drawing);
            Assert.Same(document.LayerTable.CurrentLayer, line.Layer);
            Assert.NotEqual(line.RecordID, circle.RecordID);
            Assert.NotEqual(line.Number, circle.Number);
            Assert.Equal(P(10, 0), line.EndPoint);
            Assert.Equal(2, circle.Radius);
            Assert.Equal(90, arc.EndAngle);
            Assert.True(polyline.IsClosed);

            line.Move(P(0, 0), P(1, 1));
            Assert.Equal(P(1, 1), line.StartPoint);
            Assert.Equal(P(11, 1), line.EndPoint);
            // Rotating (5, 5) by 90 about the origin maps (x, y) to (-y, x), giving (-5, 5);
            // scaling by 2 sends (4, 3) to (8, 6).
            circle.Rotate(P(0, 0), 90);
            Near(P(-5, 5), circle.Center);
            polyline.Scale(P(0, 0), 2, 2);
            Assert.Equal(P(8, 6), polyline.Points[2]);
            line.Color = document.Colors.GetColorByNumber(5);
            Assert.Equal(5, ((LineShape)document.GetShapeByID(line.RecordID)).Color.Number);

            // Copy adds a new shape with its own RecordID to the drawing at once, while Clone
            // gives a temporary shape that counts only after it is passed to Add.
            var copy = (LineShape)line.Copy();
            Assert.Equal(5, shapes.Count);
            Assert.NotEqual(line.RecordID, copy.RecordID);
            Assert.Equal(P(11, 1), copy.EndPoint);
            var clone = circle.Clone();
            Assert.True(clone.IsTemporary);
            var added = (CircleShape)shapes.Add(clone);
            Assert.Equal(6, shapes.Count);
            Near(P(-5, 5), added.Center);
            Assert.Same(circle, document.GetShapeByNumber(circle.Number));
            Assert.Same(arc, document.GetShapeByID(arc.RecordID));
            // List order follows insertion: line, circle, arc, polyline. GetNextShape after the
            // circle gives the arc, and with the Circle filter it skips ahead to the added circle.
            Assert.Same(polyline, ((System.Collections.IList)shapes)[3]);
            Assert.Same(arc, shapes.GetNextShape(circle));
            Assert.Same(added, shapes.GetNextShape(circle, ShapeTypeFilters.Circle));

            // The arc's ID is saved first because the arc wrapper throws ObjectDisposedException
            // once its shape is removed.
            int arcId = arc.RecordID;
            copy.Delete();
            shapes.Remove(added);
            document.RemoveShape(arcId);
            // Three removals through three different calls leave three shapes. Removing the arc's
            // ID again throws, and so does removing the clone, which itself was never added.
            Assert.Equal(3, shapes.Count);
            Assert.Null(document.GetShapeByID(arcId));
            Assert.Throws<ObjectDisposedException>(() => arc.Radius);
            Assert.Throws<InvalidOperationException>(() => document.RemoveShape(arcId));
            Assert.Throws<ArgumentException>(() => shapes.Remove(clone));
        }

        [Fact]
        public void ShapesKeepAttributes()
        {
            var shape = ApiHost.Application.Documents.Add(null).CurrentDrawing.Shapes.AddLine(P(0, 0), P(1, 1));
            var attributes = shape.Attributes;
            attributes.Add("part", "A-1");
            var material = attributes.Add("material", "steel");
            Assert.Equal(2, attributes.Count);
            Assert.Equal("A-1", attributes["part"].Value);
            Assert.Equal("steel", attributes[1].Value);
            Assert.Equal(1, attributes.IndexOfName("material"));
            Assert.Equal(1, attributes.IndexOf(material));
            // After renaming, the value is found under metal, survives a Move, and goes with the
            // shape into Copy.
            material.Value = "brass";
            material.Name = "metal";
            shape.Move(P(0, 0), P(1, 0));
            Assert.Equal("brass", attributes["metal"].Value);
            Assert.Equal("brass", shape.Copy().Attributes["metal"].Value);
            // Names are unique, so adding part again throws, and the indexer throws
            // ArgumentException for an unknown name.
            Assert.Throws<ArgumentException>(() => attributes.Add("part", "again"));
            Assert.Throws<ArgumentException>(() => attributes["none"]);
            // Remove leaves only part, RemoveAt(0) removes it, and a second RemoveAt(0) on the
            // now-empty list throws.
            attributes.Remove(material);
            Assert.Equal(-1, attributes.IndexOfName("metal"));
            attributes.RemoveAt(0);
            Assert.Throws<ArgumentOutOfRangeException>(() => attributes.RemoveAt(0));
            attributes.Add("x", "1");
            attributes.Clear();
            Assert.Equal(0, attributes.Count);
        }

        [Fact]
        public void PointsOnShapesAndGeometry()
        {
            var app = ApiHost.Application;
            var factory = app.ShapeFactory;
            Assert.Equal(P(1, 2), app.Geometry.CreatePoint(1, 2));
            Assert.Equal(5, app.Geometry.GetDistance(P(0, 0), P(3, 4)));

            // A line runs from parameter 0 to 1, so 0.5 is its midpoint; circle and arc parameters
            // are angles in radians, and π/2 gives the point straight above the centre.
            var line = factory.CreateLine(P(0, 0), P(10, 0));
            Assert.Equal(new[] { 0.0, 1 }, new[] { line.StartParameter, line.EndParameter });
            Near(P(5, 0), line.GetPointAtParameter(0.5));
            Near(P(5, 7), factory.CreateCircle(P(5, 5), 2).GetPointAtParameter(Math.PI / 2));
            Near(P(0, 3), factory.CreateArc(P(0, 0), 3, 0, 90).GetPointAtParameter(Math.PI / 2));
            // A polyline's parameter counts segments: 1.5 is halfway along the second segment,
            // from (4, 0) to (4, 3), giving (4, 1.5).
            Near(P(4, 1.5), factory.CreatePolyline(new[] { P(0, 0), P(4, 0), P(4, 3) }).GetPointAtParameter(1.5));
            var ellipseArc = factory.CreateEllipseArc(P(0, 0), 4, 2, 0, 0, 90);
            // The ellipse arc starts at (4, 0) on its major axis, and after a 90 turn about the
            // origin its start is (0, 4).
            ellipseArc.Rotate(P(0, 0), 90);
            Near(P(0, 4), ellipseArc.GetPointAtParameter(ellipseArc.StartParameter));
            // The point a quarter of the way along the 10-long line is (2.5, 0).
            var onLine = new RcLibraryClass.PointOnShapeClass(line, 0.25);
            Near(P(2.5, 0), onLine.Point);
            Assert.Same(line, onLine.Shape);
        }

        [Fact]
        public void WrappersRejectWhatTheyCheck()
        {
            var factory = ApiHost.Application.ShapeFactory;
            // NaN or infinite coordinates and sizes throw ArgumentException, and a null point list
            // throws ArgumentNullException. Too few points throw InvalidOperationException: one
            // for a polyline, or two for an open spline.
            Assert.Throws<ArgumentException>(() => factory.CreateLine(P(double.NaN, 0), P(1, 1)));
            Assert.Throws<ArgumentException>(() => factory.CreateCircle(P(0, 0), double.PositiveInfinity));
            Assert.Throws<ArgumentException>(() => ApiHost.Application.Geometry.CreatePoint(double.NaN, 0));
            Assert.Throws<ArgumentNullException>(() => factory.CreatePolyline(null));
            Assert.Throws<InvalidOperationException>(() => factory.CreatePolyline(new[] { P(0, 0) }));
            Assert.Throws<InvalidOperationException>(() => factory.CreateBSplineCurve(new[] { P(0, 0), P(1, 0) }, false));
            var line = factory.CreateLine(P(0, 0), P(1, 0));
            Assert.Throws<ArgumentException>(() => line.Move(P(0, 0), P(double.NaN, 0)));
            // Copy and Delete throw NotSupportedException on a temporary shape, which lies on no
            // drawing.
            Assert.Throws<NotSupportedException>(() => line.Copy());
            Assert.Throws<NotSupportedException>(() => line.Delete());
        }
    }
}
