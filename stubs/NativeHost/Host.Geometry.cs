// Stand-in for the CAD program's geometry on features (see Host.Shapes.cs for the feature model):
// the arithmetic the shape jobs' own results need and no more. TransformFeature scales the defining
// points about a base point, rotates them and moves the base point to a destination (radii scaled,
// angles turned, but an elliptic arc's start and end, taken from its axis); the curve functions
// give a feature's parameter range and the point at a parameter: a line runs over [0, 1] from start to end; a circle and an ellipse over [0, 2 pi)
// (periodic); an arc and an elliptic arc over their start and end angles in radians; a polyline
// over [0, n - 1], one unit a segment; a B-spline over its control polygon like a polyline; an
// infinite line over the whole axis and a half-infinite one from 0, one unit of length a unit.
// Angles of features are kept in degrees; RadiansToDegrees turns radians into degrees, NormalizeDegrees brings degrees into
// [0, 360), yzl is the counterclockwise angle from one vector to another.
using System;

internal unsafe partial class Module1
{
    private static NativePoint2d* xAxis;

    private static double Radians(double degrees)
    {
        return degrees * Math.PI / 180.0;
    }

    /// <summary>Scales by p3, p4 about (p1, p2), rotates by p5 degrees and moves (p1, p2) to (p6, p7).</summary>
    internal static void TransformFeature(Feature2dBase* p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7)
    {
        double cos = Math.Cos(Radians(p5)), sin = Math.Sin(Radians(p5));
        double[] points = (double[])FeaturePoints(p0).Clone();
        for (int i = 0; i + 1 < points.Length; i += 2)
        {
            double x = (points[i] - p1) * p3, y = (points[i + 1] - p2) * p4;
            points[i] = p6 + x * cos - y * sin;
            points[i + 1] = p7 + x * sin + y * cos;
        }
        SetFeaturePoints(p0, points);
        foreach (string name in new[] { "radius", "radius2" })
        {
            if (NativeModel.Has(p0, name))
            {
                NativeModel.Set(p0, name, FeatureValue(p0, name) * (name == "radius" ? Math.Abs(p3) : Math.Abs(p4)));
            }
        }
        if (NativeModel.Has(p0, "scaleX"))
        {
            // A placed master's own scales (Host.DrawComponents.cs).
            NativeModel.Set(p0, "scaleX", FeatureValue(p0, "scaleX") * p3);
            NativeModel.Set(p0, "scaleY", FeatureValue(p0, "scaleY") * p4);
        }
        foreach (string name in new[] { "angle", "startAngle", "endAngle" })
        {
            // An elliptic arc's start and end angles are taken from its axis ("angle"), which turns.
            if (NativeModel.Has(p0, name) && (name == "angle" || GetFeatureType(p0) != FeatureType.EllipseArc2d))
            {
                NativeModel.Set(p0, name, FeatureValue(p0, name) + p5);
            }
        }
        TransformAnnotation(p0, p1, p2, p3, p4, p5, p6, p7);
    }

    /// <summary>The start and end angles of an arc in radians, the end past the start.</summary>
    private static void Sweep(Feature2dBase* feature, out double start, out double end)
    {
        start = Radians(FeatureValue(feature, "startAngle"));
        end = Radians(FeatureValue(feature, "endAngle"));
        while (end <= start)
        {
            end += 2 * Math.PI;
        }
    }

    internal static double GetCurveStartParameter(Feature2dBase* p0)
    {
        double start, end;
        switch (GetFeatureType(p0))
        {
            case FeatureType.Arc2d:
            case FeatureType.EllipseArc2d:
                Sweep(p0, out start, out end);
                return start;
            case FeatureType.InfiniteLine2d:
                return double.NegativeInfinity;
            default:
                return 0.0;
        }
    }

    internal static double GetCurveEndParameter(Feature2dBase* p0)
    {
        double start, end;
        switch (GetFeatureType(p0))
        {
            case FeatureType.Line2d:
                return 1.0;
            case FeatureType.Circle2d:
            case FeatureType.Ellipse2d:
                return 2 * Math.PI;
            case FeatureType.Arc2d:
            case FeatureType.EllipseArc2d:
                Sweep(p0, out start, out end);
                return end;
            case FeatureType.Polyline2d:
            case FeatureType.BSplineCurve2d:
                return FeaturePoints(p0).Length / 2 - (NativeModel.Get<bool>(p0, "closed") ? 0 : 1);
            case FeatureType.InfiniteLine2d:
            case FeatureType.RayLine2d:
                return double.PositiveInfinity;
            default:
                return 0.0;
        }
    }

    internal static int IsCurvePeriodic(Feature2dBase* p0)
    {
        FeatureType type = GetFeatureType(p0);
        return type == FeatureType.Circle2d || type == FeatureType.Ellipse2d ? 1 : 0;
    }

    internal static double GetCurvePeriod(Feature2dBase* p0)
    {
        return IsCurvePeriodic(p0) != 0 ? 2 * Math.PI : 0.0;
    }

    /// <summary>The point at parameter p1 of the feature's curve (see the top comment).</summary>
    internal static void GetCurvePointAtParameter(Feature2dBase* p0, double p1, double* p2, double* p3)
    {
        double[] points = FeaturePoints(p0);
        double x = points.Length > 0 ? points[0] : 0.0, y = points.Length > 1 ? points[1] : 0.0;
        switch (GetFeatureType(p0))
        {
            case FeatureType.Line2d:
                x += p1 * (points[2] - points[0]);
                y += p1 * (points[3] - points[1]);
                break;
            case FeatureType.Circle2d:
            case FeatureType.Arc2d:
            case FeatureType.Ellipse2d:
            case FeatureType.EllipseArc2d:
                double a = FeatureValue(p0, "radius"), b = NativeModel.Get<double>(p0, "radius2", a);
                double turn = Radians(FeatureValue(p0, "angle")), u = a * Math.Cos(p1), v = b * Math.Sin(p1);
                x += u * Math.Cos(turn) - v * Math.Sin(turn);
                y += u * Math.Sin(turn) + v * Math.Cos(turn);
                break;
            case FeatureType.Polyline2d:
            case FeatureType.BSplineCurve2d:
                int n = points.Length / 2, segment = (int)Math.Max(0, Math.Min(Math.Floor(p1), GetCurveEndParameter(p0) - 1));
                int i = segment % n, j = (segment + 1) % n;
                double t = p1 - segment;
                x = points[2 * i] + t * (points[2 * j] - points[2 * i]);
                y = points[2 * i + 1] + t * (points[2 * j + 1] - points[2 * i + 1]);
                break;
            case FeatureType.InfiniteLine2d:
            case FeatureType.RayLine2d:
                x += p1 * Math.Cos(Radians(FeatureValue(p0, "angle")));
                y += p1 * Math.Sin(Radians(FeatureValue(p0, "angle")));
                break;
        }
        *p2 = x;
        *p3 = y;
    }

    /// <summary>The length of the feature's curve.</summary>
    internal static double GetCurveLength(Feature2dBase* p0)
    {
        double start, end;
        switch (GetFeatureType(p0))
        {
            case FeatureType.Circle2d:
                return 2 * Math.PI * FeatureValue(p0, "radius");
            case FeatureType.Arc2d:
                Sweep(p0, out start, out end);
                return (end - start) * FeatureValue(p0, "radius");
            case FeatureType.Line2d:
            case FeatureType.Polyline2d:
            case FeatureType.BSplineCurve2d:
                double length = 0.0;
                double x0, y0, x1, y1;
                for (double t = 0; t < GetCurveEndParameter(p0); t++)
                {
                    GetCurvePointAtParameter(p0, t, &x0, &y0);
                    GetCurvePointAtParameter(p0, t + 1, &x1, &y1);
                    length += Math.Sqrt((x1 - x0) * (x1 - x0) + (y1 - y0) * (y1 - y0));
                }
                return length;
            default:
                return 0.0;
        }
    }

    /// <summary>The area a circle, an ellipse or a closed polyline encloses.</summary>
    internal static double GetArea(Feature2dBase* p0)
    {
        switch (GetFeatureType(p0))
        {
            case FeatureType.Circle2d:
                return Math.PI * FeatureValue(p0, "radius") * FeatureValue(p0, "radius");
            case FeatureType.Ellipse2d:
                return Math.PI * FeatureValue(p0, "radius") * FeatureValue(p0, "radius2");
            case FeatureType.Polyline2d:
                double[] points = FeaturePoints(p0);
                double area = 0.0;
                for (int i = 0; i < points.Length / 2; i++)
                {
                    int j = (i + 1) % (points.Length / 2);
                    area += points[2 * i] * points[2 * j + 1] - points[2 * j] * points[2 * i + 1];
                }
                return Math.Abs(area) / 2;
            default:
                return 0.0;
        }
    }

    /// <summary>The direction of an infinite line: a unit vector (address) kept on the feature.</summary>
    internal static int GetDirection(InfiniteLine2dFeature* p0)
    {
        NativePoint2d* direction = (NativePoint2d*)NativeModel.Child(p0, "direction", () => (IntPtr)@new(16u));
        direction->X = Math.Cos(Radians(FeatureValue(p0, "angle")));
        direction->Y = Math.Sin(Radians(FeatureValue(p0, "angle")));
        return (int)direction;
    }

    /// <summary>The x axis vector (address).</summary>
    internal static int yzk()
    {
        if (xAxis == null)
        {
            xAxis = (NativePoint2d*)@new(16u);
            xAxis->X = 1.0;
        }
        return (int)xAxis;
    }

    /// <summary>The counterclockwise angle in radians from vector p0 to vector p1, in [0, 2 pi).</summary>
    internal static double yzl(int p0, int p1)
    {
        NativePoint2d* a = (NativePoint2d*)p0, b = (NativePoint2d*)p1;
        double angle = Math.Atan2(a->X * b->Y - a->Y * b->X, a->X * b->X + a->Y * b->Y);
        return angle < 0 ? angle + 2 * Math.PI : angle;
    }

    /// <summary>Radians to degrees.</summary>
    internal static double RadiansToDegrees(double p0)
    {
        return p0 * 180.0 / Math.PI;
    }

    /// <summary>An angle in degrees brought into [0, 360).</summary>
    internal static double NormalizeDegrees(double p0)
    {
        double angle = p0 % 360.0;
        return angle < 0 ? angle + 360.0 : angle;
    }
}
