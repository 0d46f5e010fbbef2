#pragma warning disable 1591

namespace ObleTia.WelnoRex.Proxy {
    
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Paper")]
    public abstract partial class Paper : ObleTia.WelnoRex.Proxy.Drawing {
        
        /// <summary>
        /// Read/write property typed with the proxy PaperType; each accessor has its own HostMember
        /// attribute, and both use the same name "PaperType" so that reads and writes bind to one
        /// host property.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.PaperType PaperType {
            // Public | Instance | GetProperty is the reflection combination for reading a public
            // instance property, so this accessor maps to a host property read, not a method call.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PaperType", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                // The body does no work; calling it on an instance whose class does not override
                // PaperType raises NotImplementedException.
                throw new System.NotImplementedException();
            }
            // Differs from the getter's attribute only in SetProperty; changing the name string on
            // one accessor alone would send reads and writes to different host members.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PaperType", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Boolean read/write property with the same accessor-and-attribute pattern as PaperType;
        /// the proxy declares no default value for it.
        /// </summary>
        public virtual bool Landscape {
            // Getter binding: a public instance property read of the host member "Landscape".
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Landscape", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            // Setter binding: the same host name with SetProperty.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Landscape", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Double read/write property; nothing in this declaration limits the value, so zero,
        /// negative or NaN heights are not rejected at this layer before the setter body runs.
        /// </summary>
        public virtual double PaperHeight {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PaperHeight", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            // The setter attribute repeats the property name exactly; host member names are
            // matched as strings, so a typo compiles without complaint.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PaperHeight", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Width counterpart of PaperHeight with the same binding pattern; the two properties are
        /// separate host members, and no code here keeps them consistent with Landscape or
        /// PaperType.
        /// </summary>
        public virtual double PaperWidth {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PaperWidth", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PaperWidth", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Double read/write scale value; the proxy gives it no unit or range, and the getter and
        /// setter bind to the host member "PrintScale".
        /// </summary>
        public virtual double PrintScale {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PrintScale", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            // SetProperty binding for PrintScale; like every accessor in this file, its body
            // throws NotImplementedException.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PrintScale", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
    }
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Part")]
    public abstract partial class Part : ObleTia.WelnoRex.Proxy.Drawing {
    }
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.EditingMasterDrawComponent")]
    public abstract partial class EditingMasterDrawComponent : ObleTia.WelnoRex.Proxy.Drawing {
        
        /// <summary>
        /// Read-only property: only a getter and a GetProperty attribute are declared, so assigning
        /// MasterDrawComponent does not compile; its type is the same one AddDrawComponent accepts
        /// as its master argument.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.MasterDrawComponent MasterDrawComponent {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("MasterDrawComponent", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                // Throws unless an override supplies the value.
                throw new System.NotImplementedException();
            }
        }
    }
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.BSplineCurveShape")]
    public abstract partial class BSplineCurveShape : ObleTia.WelnoRex.Proxy.BasicShape {
        
        /// <summary>
        /// Read/write array of Point2d; the setter takes a whole array, so changing one point
        /// through this property means reading the array, editing it and assigning it back.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d[] ControlPoints {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ControlPoints", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            // SetProperty binding for the whole array; no length check appears in this
            // declaration, so a null or empty array is not rejected here.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ControlPoints", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Read-only int bound to its own host member; no code here derives it from
        /// ControlPoints.Length, so the two values are not tied together at this layer.
        /// </summary>
        public virtual int ControlPointCount {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ControlPointCount", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Read-only flag; the only other place in this file where closedness appears is the close
        /// argument of ShapeCollection.AddBSplineCurve, and this shape class declares no setter for
        /// it.
        /// </summary>
        public virtual bool IsClosed {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("IsClosed", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
        }
    }
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ShapeCollection")]
    public abstract partial class ShapeCollection : System.MarshalByRefObject, System.Collections.IList {
        
        /// <summary>
        /// Public virtual Count also satisfies ICollection.Count, which IList inherits, so the same
        /// member answers both direct calls and calls through the interface.
        /// </summary>
        public virtual int Count {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Count", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Explicit interface implementation: it can be reached only through an IList reference,
        /// and its HostMember name keeps the "System.Collections.IList." prefix so it cannot clash
        /// with a public member of the same short name.
        /// </summary>
        bool System.Collections.IList.IsFixedSize {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.IList.IsFixedSize", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Explicit IList.IsReadOnly, bound under its interface-qualified name like IsFixedSize.
        /// </summary>
        bool System.Collections.IList.IsReadOnly {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.IList.IsReadOnly", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Explicit IList indexer taking and returning object; reflection names indexers "Item",
        /// which is why the host name ends in ".Item" rather than "this"; nothing here checks that
        /// a stored value is a Shape or that the index is in range.
        /// </summary>
        object System.Collections.IList.this[int index] {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.IList.Item", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            // Setter binding for the indexer, with the same ".Item" name and SetProperty.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.IList.Item", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Explicit ICollection.IsSynchronized, reachable only through an ICollection or IList
        /// reference.
        /// </summary>
        bool System.Collections.ICollection.IsSynchronized {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.ICollection.IsSynchronized", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Explicit ICollection.SyncRoot, reachable only through an ICollection or IList reference.
        /// </summary>
        object System.Collections.ICollection.SyncRoot {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.ICollection.SyncRoot", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// One-argument overload; it shares the host name "GetNextShape" with the two-argument
        /// overload below, so binding by name alone would be ambiguous and the parameter types are
        /// what tell the two apart.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GetNextShape", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.Shape GetNextShape(ObleTia.WelnoRex.Proxy.Shape shape) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Each Add method below returns the specific proxy shape type it builds, here LineShape,
        /// so callers need no cast; InvokeMethod marks these as method calls rather than property
        /// accesses.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddLine", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.LineShape AddLine(ObleTia.WelnoRex.Proxy.Geometry.Point2d startPoint, ObleTia.WelnoRex.Proxy.Geometry.Point2d endPoint) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Takes the points as one array; this declaration sets no minimum point count and does not
        /// reject a null array.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddPolyline", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.PolylineShape AddPolyline(ObleTia.WelnoRex.Proxy.Geometry.Point2d[] points) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Creates a circle from a centre point and one radius; no sign or zero check on radius
        /// appears here.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddCircle", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.CircleShape AddCircle(ObleTia.WelnoRex.Proxy.Geometry.Point2d center, double radius) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// The three doubles are radius, startAngle and endAngle in that order; they share a type,
        /// so swapping any two still compiles, and the proxy states no angle unit.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddArc", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.ArcShape AddArc(ObleTia.WelnoRex.Proxy.Geometry.Point2d center, double radius, double startAngle, double endAngle) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// After the centre come majorRadius, minorRadius and angle, all doubles, so argument order
        /// is the only thing that separates them at a call site.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddEllipse", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.EllipseShape AddEllipse(ObleTia.WelnoRex.Proxy.Geometry.Point2d center, double majorRadius, double minorRadius, double angle) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Six parameters: the first four match AddEllipse, followed by startAngle and endAngle;
        /// five consecutive doubles make a misordered call compile silently.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddEllipseArc", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.EllipseArcShape AddEllipseArc(ObleTia.WelnoRex.Proxy.Geometry.Point2d center, double majorRadius, double minorRadius, double angle, double startAngle, double endAngle) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Same parameter list (Point2d, double) as AddHalfInfiniteLine; only the method name and
        /// return type distinguish the two.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddInfiniteLine", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.InfiniteLineShape AddInfiniteLine(ObleTia.WelnoRex.Proxy.Geometry.Point2d point, double angle) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Identical signature to AddInfiniteLine except for the returned HalfInfiniteLineShape.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddHalfInfiniteLine", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.HalfInfiniteLineShape AddHalfInfiniteLine(ObleTia.WelnoRex.Proxy.Geometry.Point2d point, double angle) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// The close flag is fixed when the curve is created; the returned BSplineCurveShape
        /// exposes IsClosed only as a read-only property.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddBSplineCurve", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.BSplineCurveShape AddBSplineCurve(ObleTia.WelnoRex.Proxy.Geometry.Point2d[] points, bool close) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Single-point creation; returns PointMarkerShape.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddPointMarker", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.PointMarkerShape AddPointMarker(ObleTia.WelnoRex.Proxy.Geometry.Point2d point) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Same parameters (string, Point2d[]) as AddLead; the two differ only in name and return
        /// type.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddBalloon", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.BalloonShape AddBalloon(string text, ObleTia.WelnoRex.Proxy.Geometry.Point2d[] points) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Twin of AddBalloon with the same argument order: text first, then the points array.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddLead", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.LeadShape AddLead(string text, ObleTia.WelnoRex.Proxy.Geometry.Point2d[] points) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Text placement takes a string, one Point2d and an angle; no null check on text is
        /// declared here.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddText", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.TextShape AddText(string text, ObleTia.WelnoRex.Proxy.Geometry.Point2d point, double angle) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Unlike AddParallelDimension, this takes a trailing horizontal flag after the projection
        /// line length; passing the arguments of one to the other does not compile because of that
        /// extra bool.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddLinearDimension", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.LinearDimensionShape AddLinearDimension(ObleTia.WelnoRex.Proxy.Geometry.Point2d startPoint, ObleTia.WelnoRex.Proxy.Geometry.Point2d endPoint, double projectionLineLength, bool horizontal) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Three parameters: two points and a projection line length, without the horizontal flag.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddParallelDimension", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.ParallelDimensionShape AddParallelDimension(ObleTia.WelnoRex.Proxy.Geometry.Point2d startPoint, ObleTia.WelnoRex.Proxy.Geometry.Point2d endPoint, double projectionLineLength) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Same (Point2d, Point2d) signature as AddDiameterDimension; choosing the wrong one still
        /// compiles.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddRadiusDimension", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.RadiusDimensionShape AddRadiusDimension(ObleTia.WelnoRex.Proxy.Geometry.Point2d startPoint, ObleTia.WelnoRex.Proxy.Geometry.Point2d endPoint) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Twin of AddRadiusDimension that returns DiameterDimensionShape.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddDiameterDimension", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.DiameterDimensionShape AddDiameterDimension(ObleTia.WelnoRex.Proxy.Geometry.Point2d startPoint, ObleTia.WelnoRex.Proxy.Geometry.Point2d endPoint) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Three points come first, with centerPoint before startPoint and endPoint, then a radius;
        /// the points share a type, so swapped points are not caught by the compiler.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddAngularDimension", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.AngularDimensionShape AddAngularDimension(ObleTia.WelnoRex.Proxy.Geometry.Point2d centerPoint, ObleTia.WelnoRex.Proxy.Geometry.Point2d startPoint, ObleTia.WelnoRex.Proxy.Geometry.Point2d endPoint, double radius) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Defined by a centre point and four doubles: radius, startAngle, endAngle and
        /// projectionLength, in that order.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddArcDimension", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.ArcDimensionShape AddArcDimension(ObleTia.WelnoRex.Proxy.Geometry.Point2d centerPoint, double radius, double startAngle, double endAngle, double projectionLength) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Groups existing shapes passed as an array; the emptyLayer flag is passed through as
        /// declared, and nothing here defines what it changes.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddDrawGroup", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.DrawGroupShape AddDrawGroup(ObleTia.WelnoRex.Proxy.Shape[] shapes, bool emptyLayer) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Places a MasterDrawComponent, the type EditingMasterDrawComponent exposes, at a point
        /// with separate X and Y scales and an angle; scaleX and scaleY are independent doubles, so
        /// unequal values are allowed by the signature.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddDrawComponent", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.DrawComponentShape AddDrawComponent(ObleTia.WelnoRex.Proxy.MasterDrawComponent master, ObleTia.WelnoRex.Proxy.Geometry.Point2d point, double scaleX, double scaleY, double angle, bool emptyLayer) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Takes a file name string plus placement: a point, an Alignment value, width, height and
        /// angle; nothing in this declaration checks that the file exists.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddImage", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.ImageShape AddImage(string filename, ObleTia.WelnoRex.Proxy.Geometry.Point2d point, ObleTia.WelnoRex.Proxy.Alignment alignment, double width, double height, double angle) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Builds a hatch from an array of outer shapes; only the outer boundary is a parameter
        /// here.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddHatch", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.HatchShape AddHatch(ObleTia.WelnoRex.Proxy.Shape[] outerShapes) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Tolerance text at one point; returns ToleranceShape.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddTolerance", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.ToleranceShape AddTolerance(string text, ObleTia.WelnoRex.Proxy.Geometry.Point2d point) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Typed Add takes and returns Shape, while the explicit IList.Add below takes object and
        /// returns an int; they are separate host members.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Add", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.Shape Add(ObleTia.WelnoRex.Proxy.Shape shape) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Two-argument overload that adds a ShapeTypeFilters argument; it binds to the same host
        /// name as the one-argument overload.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GetNextShape", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual ObleTia.WelnoRex.Proxy.Shape GetNextShape(ObleTia.WelnoRex.Proxy.Shape shape, ObleTia.WelnoRex.Proxy.ShapeTypeFilters filters) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Explicit IList.Add with IList's int return, normally the new element's index; it is
        /// reached only through an IList reference.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.IList.Add", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        int System.Collections.IList.Add(object value) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Explicit IList.Clear; the public surface of this class declares no Clear, so clearing
        /// requires a cast to IList.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.IList.Clear", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void System.Collections.IList.Clear() {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Explicit IList.Contains taking object; nothing here restricts the argument to Shape.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.IList.Contains", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        bool System.Collections.IList.Contains(object value) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Explicit IList.IndexOf; IList conventionally returns -1 when the value is absent.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.IList.IndexOf", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        int System.Collections.IList.IndexOf(object value) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Explicit IList.Insert; the public members offer no positional insert, so inserting at an
        /// index requires a cast to IList.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.IList.Insert", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void System.Collections.IList.Insert(int index, object value) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Public typed Remove bound to host name "Remove", distinct from
        /// "System.Collections.IList.Remove" below, so the two removal paths reach different host
        /// members.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Remove", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual void Remove(ObleTia.WelnoRex.Proxy.Shape shape) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Explicit IList.Remove taking object, reached only through an IList reference.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.IList.Remove", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void System.Collections.IList.Remove(object value) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Explicit IList.RemoveAt; index-based removal exists only through the interface.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.IList.RemoveAt", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void System.Collections.IList.RemoveAt(int index) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// Explicit ICollection.CopyTo into an untyped System.Array starting at the given index.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.ICollection.CopyTo", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void System.Collections.ICollection.CopyTo(System.Array array, int index) {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// foreach over a ShapeCollection reaches this explicit member through IEnumerable; its
        /// elements are typed object, so a loop such as foreach (Shape s in shapes) inserts a cast
        /// on each element.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("System.Collections.IEnumerable.GetEnumerator", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            throw new System.NotImplementedException();
        }
    }
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinewidthItem")]
    public abstract partial class LinewidthItem : System.MarshalByRefObject {
        
        /// <summary>
        /// Read-only int bound to the host member "Number"; LinewidthItem derives from
        /// MarshalByRefObject, so an instance used across application-domain boundaries is reached
        /// by reference.
        /// </summary>
        public virtual int Number {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Number", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Read-only flag; this class declares no setter for it.
        /// </summary>
        public virtual bool IsSystemLinewidth {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("IsSystemLinewidth", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Read-only flag alongside IsSystemLinewidth; no code here relates the two.
        /// </summary>
        public virtual bool IsLayerLinewidth {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("IsLayerLinewidth", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Width is the only read/write member of LinewidthItem; it is a double with no declared
        /// range.
        /// </summary>
        public virtual double Width {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Width", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            // SetProperty binding for Width under the same host name as its getter.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Width", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Read-only link from this item to a proxy Document; only a GetProperty attribute is
        /// declared, so it cannot be reassigned.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Document Document {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Document", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
        }
    }
}

#pragma warning restore 1591
