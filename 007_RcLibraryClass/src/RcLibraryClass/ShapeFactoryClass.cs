/*
 * Builds temporary shapes from plain arguments for the shape collections' Add methods. Each Create
 * method first rejects null strings or arrays and non-finite numbers. It then flattens or pins its
 * arguments, calls the matching Module1 creator, wraps the native feature with
 * ShapeClass.CreateTemporaryShape and casts it to the requested shape type. Point arrays become
 * coordinate buffers through ToCoordinates, strings are pinned as char pointers, and shape arrays
 * become pinned arrays of native feature pointers, all valid only while their fixed blocks last.
 * The Create methods use no instance fields, which lets one static instance serve every
 * collection.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    /// <summary>
    /// Creates temporary shapes: each Create method builds a native feature from the checked
    /// arguments and wraps it; the shape belongs to no document until a shape collection adds it.
    /// </summary>
    internal partial class ShapeFactoryClass
    {
        public override unsafe LineShape CreateLine(Point2d startPoint, Point2d endPoint)
        {
            // Each Create method that takes numbers checks them before the native call, so NaN or
            // infinity throws before any native feature is made.
            ApiUtility.EnsureFiniteValue(startPoint);
            ApiUtility.EnsureFiniteValue(endPoint);
            // Points go to the native side as separate X and Y doubles, start before end.
            return (LineShape)ShapeClass.CreateTemporaryShape(Module1.CreateLineFeature(startPoint.X, startPoint.Y, endPoint.X, endPoint.Y));
        }

        public override unsafe PolylineShape CreatePolyline(Point2d[] points)
        {
            // The null check must come before EnsureFiniteValue(points) and ToCoordinates, both of
            // which take the array.
            EnsureNotNull(points);
            ApiUtility.EnsureFiniteValue(points);
            // The coordinates go into a separate double buffer so they can be pinned as one block
            // for the native call.
            double[] pointsCoordinates = ShapeClass.ToCoordinates(points);
            fixed (double* pointsXY = pointsCoordinates)
            {
                // The count is points.Length, the number of points, not the length of the
                // coordinate buffer. Example: three points give a count of 3.
                return (PolylineShape)ShapeClass.CreateTemporaryShape(Module1.CreatePolylineFeature(pointsXY, points.Length));
            }
        }

        public override unsafe CircleShape CreateCircle(Point2d center, double radius)
        {
            ApiUtility.EnsureFiniteValue(center);
            ApiUtility.EnsureFiniteValue(radius);
            return (CircleShape)ShapeClass.CreateTemporaryShape(Module1.CreateCircleFeature(center.X, center.Y, radius));
        }

        public override unsafe ArcShape CreateArc(Point2d center, double radius, double startAngle, double endAngle)
        {
            ApiUtility.EnsureFiniteValue(center);
            ApiUtility.EnsureFiniteValue(radius);
            ApiUtility.EnsureFiniteValue(startAngle);
            ApiUtility.EnsureFiniteValue(endAngle);
            // The angles are passed on as given; only their finiteness is checked here.
            return (ArcShape)ShapeClass.CreateTemporaryShape(Module1.CreateArcFeature(center.X, center.Y, radius, startAngle, endAngle));
        }

        public override unsafe EllipseShape CreateEllipse(Point2d center, double majorRadius, double minorRadius, double angle)
        {
            ApiUtility.EnsureFiniteValue(center);
            ApiUtility.EnsureFiniteValue(majorRadius);
            ApiUtility.EnsureFiniteValue(minorRadius);
            ApiUtility.EnsureFiniteValue(angle);
            // The major radius, minor radius and rotation angle are passed in that order after the
            // center.
            return (EllipseShape)ShapeClass.CreateTemporaryShape(Module1.CreateEllipseFeature(center.X, center.Y, majorRadius, minorRadius, angle));
        }

        public override unsafe EllipseArcShape CreateEllipseArc(Point2d center, double majorRadius, double minorRadius, double angle, double startAngle, double endAngle)
        {
            ApiUtility.EnsureFiniteValue(center);
            ApiUtility.EnsureFiniteValue(majorRadius);
            ApiUtility.EnsureFiniteValue(minorRadius);
            ApiUtility.EnsureFiniteValue(angle);
            ApiUtility.EnsureFiniteValue(startAngle);
            ApiUtility.EnsureFiniteValue(endAngle);
            // The same as CreateEllipse, with the start and end angles of the arc added last.
            return (EllipseArcShape)ShapeClass.CreateTemporaryShape(Module1.CreateEllipseArcFeature(center.X, center.Y, majorRadius, minorRadius, angle, startAngle, endAngle));
        }

        public override unsafe InfiniteLineShape CreateInfiniteLine(Point2d point, double angle)
        {
            ApiUtility.EnsureFiniteValue(point);
            ApiUtility.EnsureFiniteValue(angle);
            return (InfiniteLineShape)ShapeClass.CreateTemporaryShape(Module1.CreateInfiniteLineFeature(point.X, point.Y, angle));
        }

        public override unsafe HalfInfiniteLineShape CreateHalfInfiniteLine(Point2d point, double angle)
        {
            ApiUtility.EnsureFiniteValue(point);
            ApiUtility.EnsureFiniteValue(angle);
            return (HalfInfiniteLineShape)ShapeClass.CreateTemporaryShape(Module1.CreateHalfInfiniteLineFeature(point.X, point.Y, angle));
        }

        public override unsafe BSplineCurveShape CreateBSplineCurve(Point2d[] points, bool close)
        {
            EnsureNotNull(points);
            ApiUtility.EnsureFiniteValue(points);
            double[] pointsCoordinates = ShapeClass.ToCoordinates(points);
            fixed (double* pointsXY = pointsCoordinates)
            {
                // close becomes the native int flag, 1 or 0, after the point count.
                return (BSplineCurveShape)ShapeClass.CreateTemporaryShape(Module1.CreateBSplineCurveFeature(pointsXY, points.Length, close ? 1 : 0));
            }
        }

        public override unsafe PointMarkerShape CreatePointMarker(Point2d point)
        {
            ApiUtility.EnsureFiniteValue(point);
            return (PointMarkerShape)ShapeClass.CreateTemporaryShape(Module1.CreatePointMarkerFeature(point.X, point.Y));
        }

        public override unsafe BalloonShape CreateBalloon(string text, Point2d[] points)
        {
            // Both the text and the points are checked for null before either of them is pinned.
            EnsureNotNull(text);
            EnsureNotNull(points);
            ApiUtility.EnsureFiniteValue(points);
            double[] pointsCoordinates = ShapeClass.ToCoordinates(points);
            // The stacked fixed statements pin the string and the coordinate buffer together. Both
            // pointers are valid only until the block ends, so the wrapper is made inside it.
            fixed (char* textChars = text)
            fixed (double* pointsXY = pointsCoordinates)
            {
                return (BalloonShape)ShapeClass.CreateTemporaryShape(Module1.CreateBalloonFeature(textChars, pointsXY, points.Length));
            }
        }

        public override unsafe LeadShape CreateLead(string text, Point2d[] points)
        {
            EnsureNotNull(text);
            EnsureNotNull(points);
            ApiUtility.EnsureFiniteValue(points);
            double[] pointsCoordinates = ShapeClass.ToCoordinates(points);
            fixed (char* textChars = text)
            fixed (double* pointsXY = pointsCoordinates)
            {
                // Takes the same text, point buffer and point count as CreateBalloon, but calls
                // the lead creator instead.
                return (LeadShape)ShapeClass.CreateTemporaryShape(Module1.CreateLeadFeature(textChars, pointsXY, points.Length));
            }
        }

        public override unsafe TextShape CreateText(string text, Point2d point, double angle)
        {
            EnsureNotNull(text);
            ApiUtility.EnsureFiniteValue(point);
            ApiUtility.EnsureFiniteValue(angle);
            // The string stays pinned only while the native text feature is created and wrapped.
            fixed (char* textChars = text)
            {
                return (TextShape)ShapeClass.CreateTemporaryShape(Module1.CreateTextFeature(textChars, point.X, point.Y, angle));
            }
        }

        public override unsafe LinearDimensionShape CreateLinearDimension(Point2d startPoint, Point2d endPoint, double projectionLineLength, bool horizontal)
        {
            ApiUtility.EnsureFiniteValue(startPoint);
            ApiUtility.EnsureFiniteValue(endPoint);
            ApiUtility.EnsureFiniteValue(projectionLineLength);
            // horizontal becomes 1 or 0, while the two points and the projection line length go
            // through unchanged.
            return (LinearDimensionShape)ShapeClass.CreateTemporaryShape(Module1.CreateLinearDimensionFeature(startPoint.X, startPoint.Y, endPoint.X, endPoint.Y, projectionLineLength, horizontal ? 1 : 0));
        }

        public override unsafe ParallelDimensionShape CreateParallelDimension(Point2d startPoint, Point2d endPoint, double projectionLineLength)
        {
            ApiUtility.EnsureFiniteValue(startPoint);
            ApiUtility.EnsureFiniteValue(endPoint);
            ApiUtility.EnsureFiniteValue(projectionLineLength);
            return (ParallelDimensionShape)ShapeClass.CreateTemporaryShape(Module1.CreateParallelDimensionFeature(startPoint.X, startPoint.Y, endPoint.X, endPoint.Y, projectionLineLength));
        }

        public override unsafe RadiusDimensionShape CreateRadiusDimension(Point2d startPoint, Point2d endPoint)
        {
            ApiUtility.EnsureFiniteValue(startPoint);
            ApiUtility.EnsureFiniteValue(endPoint);
            return (RadiusDimensionShape)ShapeClass.CreateTemporaryShape(Module1.CreateRadiusDimensionFeature(startPoint.X, startPoint.Y, endPoint.X, endPoint.Y));
        }

        public override unsafe DiameterDimensionShape CreateDiameterDimension(Point2d startPoint, Point2d endPoint)
        {
            ApiUtility.EnsureFiniteValue(startPoint);
            ApiUtility.EnsureFiniteValue(endPoint);
            return (DiameterDimensionShape)ShapeClass.CreateTemporaryShape(Module1.CreateDiameterDimensionFeature(startPoint.X, startPoint.Y, endPoint.X, endPoint.Y));
        }

        public override unsafe AngularDimensionShape CreateAngularDimension(Point2d centerPoint, Point2d startPoint, Point2d endPoint, double radius)
        {
            ApiUtility.EnsureFiniteValue(centerPoint);
            ApiUtility.EnsureFiniteValue(startPoint);
            ApiUtility.EnsureFiniteValue(endPoint);
            ApiUtility.EnsureFiniteValue(radius);
            // The center comes first, then the two points, and the radius last, each point as X
            // and Y.
            return (AngularDimensionShape)ShapeClass.CreateTemporaryShape(Module1.CreateAngularDimensionFeature(centerPoint.X, centerPoint.Y, startPoint.X, startPoint.Y, endPoint.X, endPoint.Y, radius));
        }

        public override unsafe ArcDimensionShape CreateArcDimension(Point2d centerPoint, double radius, double startAngle, double endAngle, double projectionLength)
        {
            ApiUtility.EnsureFiniteValue(centerPoint);
            ApiUtility.EnsureFiniteValue(radius);
            ApiUtility.EnsureFiniteValue(startAngle);
            ApiUtility.EnsureFiniteValue(endAngle);
            ApiUtility.EnsureFiniteValue(projectionLength);
            return (ArcDimensionShape)ShapeClass.CreateTemporaryShape(Module1.CreateArcDimensionFeature(centerPoint.X, centerPoint.Y, radius, startAngle, endAngle, projectionLength));
        }

        /// <summary>
        /// masterID is passed on as is. AddDrawComponent in the shape collection checks that the
        /// master belongs to the drawing's document before it calls this.
        /// </summary>
        public override unsafe DrawComponentShape CreateDrawComponent(int masterID, Point2d point, double scaleX, double scaleY, double angle)
        {
            ApiUtility.EnsureFiniteValue(point);
            ApiUtility.EnsureFiniteValue(scaleX);
            ApiUtility.EnsureFiniteValue(scaleY);
            ApiUtility.EnsureFiniteValue(angle);
            return (DrawComponentShape)ShapeClass.CreateTemporaryShape(Module1.CreateDrawComponentFeature(masterID, point.X, point.Y, scaleX, scaleY, angle));
        }

        public override unsafe ImageShape CreateImage(string filename, Point2d point, Alignment alignment, double angle)
        {
            // No size is taken here; AddImage in the shape collection sets it after the copy has
            // been added.
            EnsureNotNull(filename);
            ApiUtility.EnsureFiniteValue(point);
            ApiUtility.EnsureFiniteValue(angle);
            fixed (char* filenameChars = filename)
            {
                // alignment goes to the native creator as the enum value, between the position and
                // the angle.
                return (ImageShape)ShapeClass.CreateTemporaryShape(Module1.CreateImageFeature(filenameChars, point.X, point.Y, alignment, angle));
            }
        }

        public override unsafe HatchShape CreateHatch(Shape[] outerShapes)
        {
            // The shapes become an array of native feature pointers. That array is pinned to pass
            // as a Feature2dBase**, with its own Length as the count.
            Feature2dBase*[] outerShapesFeatures = ShapeClass.GetNativeFeatures(outerShapes);
            fixed (Feature2dBase** outerShapesList = outerShapesFeatures)
            {
                return (HatchShape)ShapeClass.CreateTemporaryShape(Module1.CreateHatchFeature(outerShapesList, outerShapesFeatures.Length));
            }
        }

        public override unsafe ToleranceShape CreateTolerance(string text, Point2d point)
        {
            EnsureNotNull(text);
            ApiUtility.EnsureFiniteValue(point);
            fixed (char* textChars = text)
            {
                // The same pinned-text pattern as CreateText, with a position and no angle.
                return (ToleranceShape)ShapeClass.CreateTemporaryShape(Module1.CreateToleranceFeature(textChars, point.X, point.Y));
            }
        }

        public override unsafe RegionShape CreateRegion(Shape[] shapes)
        {
            // The same pattern as CreateHatch: the native features of the given shapes are passed
            // as a pinned pointer array with its length.
            Feature2dBase*[] shapesFeatures = ShapeClass.GetNativeFeatures(shapes);
            fixed (Feature2dBase** shapesList = shapesFeatures)
            {
                return (RegionShape)ShapeClass.CreateTemporaryShape(Module1.CreateRegionFeature(shapesList, shapesFeatures.Length));
            }
        }

        protected static void EnsureNotNull(object value)
        {
            // Takes object, so string and array arguments share this one check.
            if (value == null)
            {
                throw new ArgumentNullException();
            }
        }
    }
}
