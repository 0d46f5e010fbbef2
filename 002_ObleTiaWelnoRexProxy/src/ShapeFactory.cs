using System;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex.Proxy.Geometry;

namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// ShapeFactory Class
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeFactory")]
    public abstract class ShapeFactory : MarshalByRefObject
    {
        #region Method
        /// <summary>
        /// Create a line
        /// </summary>
        /// <param name="startPoint">Start point</param>
        /// <param name="endPoint">End point</param>
        /// <returns>The line</returns>
        [HostMember("CreateLine", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual LineShape CreateLine(Point2d startPoint, Point2d endPoint)
        {
            // Every factory method here throws in this body, and only the host binding named in
            // its attribute creates the shape. The HostMember strings must stay exactly as they
            // are.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a polyline
        /// </summary>
        /// <param name="points">Points</param>
        /// <returns>The polyline</returns>
        [HostMember("CreatePolyline", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual PolylineShape CreatePolyline(Point2d[] points)
        {
            // The points are passed as one array, in drawing order. Whether the host accepts null,
            // empty or one-point arrays is decided there.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a Circle
        /// </summary>
        /// <param name="center">Center</param>
        /// <param name="radius">Radius</param>
        /// <returns>The circle</returns>
        [HostMember("CreateCircle", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual CircleShape CreateCircle(Point2d center, double radius)
        {
            // The radius is taken as given, with no check here for zero or negative values.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create an arc
        /// </summary>
        /// <param name="center">Center</param>
        /// <param name="radius">Radius</param>
        /// <param name="startAngle">Start angle (rad)</param>
        /// <param name="endAngle">End angle(rad)</param>
        /// <returns>The arc</returns>
        [HostMember("CreateArc", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ArcShape CreateArc(Point2d center, double radius, double startAngle, double endAngle)
        {
            // Angles are in radians, as stated above, so a quarter arc from 0 runs to Math.PI / 2,
            // about 1.5708, not to 90.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create an ellipse
        /// </summary>
        /// <param name="center">Center</param>
        /// <param name="majorRadius">Major radius</param>
        /// <param name="minorRadius">Minor radius</param>
        /// <param name="angle">Angle (rad)</param>
        /// <returns>The ellipse</returns>
        [HostMember("CreateEllipse", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual EllipseShape CreateEllipse(Point2d center, double majorRadius, double minorRadius, double angle)
        {
            // The angle is the ellipse's rotation in radians, separate from the two radii.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create an ellipseArc
        /// </summary>
        /// <param name="center">Center</param>
        /// <param name="majorRadius">Major radius</param>
        /// <param name="minorRadius">Minor radius</param>
        /// <param name="angle">Angle (rad)</param>
        /// <param name="startAngle">Start angle (rad)</param>
        /// <param name="endAngle">End angle (rad)</param>
        /// <returns>ellipseArc</returns>
        [HostMember("CreateEllipseArc", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual EllipseArcShape CreateEllipseArc(Point2d center, double majorRadius, double minorRadius, double angle, double startAngle, double endAngle)
        {
            // There are three angles, all in radians: the rotation, then the start and end of the
            // arc. Their parameter order must not be swapped.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create an infinite line
        /// </summary>
        /// <param name="point">Point</param>
        /// <param name="angle">Angle (rad)</param>
        /// <returns>An infinite line shape</returns>
        [HostMember("CreateInfiniteLine", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual InfiniteLineShape CreateInfiniteLine(Point2d point, double angle)
        {
            // The line passes through the point at the given angle in radians, so Math.PI / 4
            // gives a 45-degree direction.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a half infinite line
        /// </summary>
        /// <param name="point">Point</param>
        /// <param name="angle">Angle (rad)</param>
        /// <returns>A half infinite line shape</returns>
        [HostMember("CreateHalfInfiniteLine", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual HalfInfiniteLineShape CreateHalfInfiniteLine(Point2d point, double angle)
        {
            // Same arguments as CreateInfiniteLine, but bound to its own host member.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a BSplineCurveShape
        /// </summary>
        /// <param name="points">Array of points</param>
        /// <param name="close">Indicating that whether the BSplineCurveShape is closed</param>
        /// <returns>BSplineCurveShape</returns>
        [HostMember("CreateBSplineCurve", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual BSplineCurveShape CreateBSplineCurve(Point2d[] points, bool close)
        {
            // The close argument chooses an open or closed curve built from the same point array.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a PointMarkerShape
        /// </summary>
        /// <param name="point">Point</param>
        /// <returns>PointMarkerShape</returns>
        [HostMember("CreatePointMarker", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual PointMarkerShape CreatePointMarker(Point2d point)
        {
            // This is the only factory taking a single point and no size or angle.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a BalloonShape
        /// </summary>
        /// <param name="text">Text</param>
        /// <param name="points">Point1:round body position , point2: text position</param>
        /// <returns>BalloonShape</returns>
        [HostMember("CreateBalloon", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual BalloonShape CreateBalloon(string text, Point2d[] points)
        {
            // Array order matters here: index 0 is the round body, and index 1 is the text
            // position.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a LeadShape
        /// </summary>
        /// <param name="text">Text</param>
        /// <param name="points">array of lead points (0: end point  ...... n-1: text position)</param>
        /// <returns>LeadShape</returns>
        [HostMember("CreateLead", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual LeadShape CreateLead(string text, Point2d[] points)
        {
            // Array order matters here: the first point is the lead's end point, and the last is
            // the text position.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a TextShape
        /// </summary>
        /// <param name="text">Text</param>
        /// <param name="point">Insert point</param>
        /// <param name="angle">Angle (rad)</param>
        /// <returns>TextShape</returns>
        [HostMember("CreateText", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual TextShape CreateText(string text, Point2d point, double angle)
        {
            // The angle is in radians, so Math.PI / 2 rotates the text by a quarter turn.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a LinearDimensionShape
        /// </summary>
        /// <param name="startPoint">Start point to measure</param>
        /// <param name="endPoint">End point to measure</param>
        /// <param name="projectionLineLength">Projection line length</param>
        /// <param name="horizontal">Whether the dimension is horizontal or vertical</param>
        /// <returns>The LinearDimensionShape</returns>
        [HostMember("CreateLinearDimension", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual LinearDimensionShape CreateLinearDimension(Point2d startPoint, Point2d endPoint, double projectionLineLength, bool horizontal)
        {
            // The horizontal argument chooses between measuring horizontally and measuring
            // vertically between the same two points.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a ParallelDimensionShape
        /// </summary>
        /// <param name="startPoint">Start point to measure</param>
        /// <param name="endPoint">End point to measure</param>
        /// <param name="projectionLineLength">Projection line length</param>
        /// <returns>The ParallelDimensionShape</returns>
        [HostMember("CreateParallelDimension", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ParallelDimensionShape CreateParallelDimension(Point2d startPoint, Point2d endPoint, double projectionLineLength)
        {
            // Unlike CreateLinearDimension, this has no horizontal flag.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a RadiusDimensionShape
        /// </summary>
        /// <param name="startPoint">Start point to measure</param>
        /// <param name="endPoint">End point to measure</param>
        /// <returns>The RadiusDimensionShape</returns>
        [HostMember("CreateRadiusDimension", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual RadiusDimensionShape CreateRadiusDimension(Point2d startPoint, Point2d endPoint)
        {
            // This takes two points and no radius value.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a DiameterDimensionShape
        /// </summary>
        /// <param name="startPoint">Start point to measure</param>
        /// <param name="endPoint">End point to measure</param>
        /// <returns>The DiameterDimensionShape</returns>
        [HostMember("CreateDiameterDimension", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual DiameterDimensionShape CreateDiameterDimension(Point2d startPoint, Point2d endPoint)
        {
            // It has the same signature as CreateRadiusDimension but binds to a different host
            // member.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create an AngularDimensionShape
        /// </summary>
        /// <param name="centerPoint">Angular center</param>
        /// <param name="startPoint">Start point</param>
        /// <param name="endPoint">End point</param>
        /// <param name="radius">Dimension arc radius</param>
        /// <returns>The AngularDimensionShape</returns>
        [HostMember("CreateAngularDimension", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual AngularDimensionShape CreateAngularDimension(Point2d centerPoint, Point2d startPoint, Point2d endPoint, double radius)
        {
            // The center comes first, then the two points, then the radius of the dimension arc.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create an ArcDimensionShape
        /// </summary>
        /// <param name="centerPoint">Arc center</param>
        /// <param name="radius">Arc radius</param>
        /// <param name="startAngle">Start angle</param>
        /// <param name="endAngle">End angle</param>
        /// <param name="projectionLength">Projection length</param>
        /// <returns>The ArcDimensionShape</returns>
        [HostMember("CreateArcDimension", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ArcDimensionShape CreateArcDimension(Point2d centerPoint, double radius, double startAngle, double endAngle, double projectionLength)
        {
            // The doc here gives no unit for the angles. Other angle arguments in this class are
            // documented in radians.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a DrawComponentShape
        /// </summary>
        /// <param name="masterID">Drawing Component ID</param>
        /// <param name="point">Position</param>
        /// <param name="scaleX">X-Axis scale</param>
        /// <param name="scaleY">Y-Axis scale</param>
        /// <param name="angle">Angle</param>
        /// <returns>The DrawComponentShape</returns>
        [HostMember("CreateDrawComponent", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual DrawComponentShape CreateDrawComponent(int masterID, Point2d point, double scaleX, double scaleY, double angle)
        {
            // masterID is an integer ID of a drawing component. Separate X and Y scales allow
            // non-uniform scaling.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create an ImageShape
        /// </summary>
        /// <param name="filename">FileName</param>
        /// <param name="point">Position</param>
        /// <param name="alignment">Allignment</param>
        /// <param name="angle">Angle</param>
        /// <returns>The ImageShape</returns>
        [HostMember("CreateImage", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ImageShape CreateImage(string filename, Point2d point, Alignment alignment, double angle)
        {
            // The file name goes to the host as given, and the host resolves and loads it.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a HatchShape
        /// </summary>
        /// <param name="outerShapes">Outer shapes</param>
        /// <returns>The HatchShape</returns>
        [HostMember("CreateHatch", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual HatchShape CreateHatch(Shape[] outerShapes)
        {
            // The boundary is given as an array of existing shapes.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a ToleranceShape
        /// </summary>
        /// <param name="text">Text</param>
        /// <param name="point">position</param>
        /// <returns>ToleranceShape</returns>
        [HostMember("CreateTolerance", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ToleranceShape CreateTolerance(string text, Point2d point)
        {
            // Only text and a position are given, with no angle.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create a RegionShape
        /// </summary>
        /// <param name="shapes">shapes</param>
        /// <returns>The RegionShape</returns>
        [HostMember("CreateRegion", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual RegionShape CreateRegion(Shape[] shapes)
        {
            // Like CreateHatch, this takes an array of existing shapes.
            throw new NotImplementedException();
        }
        #endregion
    }
}
