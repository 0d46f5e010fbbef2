/*
 * Declares a proxy for a host document: an abstract MarshalByRefObject whose virtual members carry
 * HostMember attributes naming the host property or method and the reflection flags used to reach
 * it. Getters lead out to the drawings, layers, line and color item collections, per-kind settings
 * objects and their style collections, and the print, selection, undo and summary objects.
 * Writable string properties choose the current style for each kind by name, and enum and int
 * properties hold display and unit options. Three methods look up shapes by number or id and
 * remove one by id. Every body throws NotImplementedException, so results come only from an
 * override.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    /// <summary>
    /// The HostType string names the host document type behind this proxy. Deriving from
    /// MarshalByRefObject lets remoting pass the object across application-domain boundaries by
    /// reference.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Document")]
    public abstract class Document : System.MarshalByRefObject
    {
        /// <summary>
        /// Read-only string under host member Name; FullName below is a separate host member with
        /// no relation enforced here.
        /// </summary>
        public virtual string Name
        {
            [HostMember("Name", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only string under host member FullName.
        /// </summary>
        public virtual string FullName
        {
            [HostMember("FullName", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only collection: the property cannot be replaced through the proxy, only the
        /// returned collection used.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.DrawingCollection Drawings
        {
            [HostMember("Drawings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write, so callers can switch the current drawing. Nothing here checks that the
        /// assigned Drawing comes from Drawings, or handles null.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Drawing CurrentDrawing
        {
            [HostMember("CurrentDrawing", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("CurrentDrawing", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write current layout, bound independently of CurrentDrawing; setting one does not
        /// touch the other within this class.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Layout CurrentLayout
        {
            [HostMember("CurrentLayout", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("CurrentLayout", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only LayerTable under host member LayerTable.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LayerTable LayerTable
        {
            [HostMember("LayerTable", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only collection under host member Colors. This and the two collections after it
        /// have getters only.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ColorItemCollection Colors
        {
            [HostMember("Colors", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only collection under host member Linewidths.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LinewidthItemCollection Linewidths
        {
            [HostMember("Linewidths", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only collection under host member Linetypes.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LinetypeItemCollection Linetypes
        {
            [HostMember("Linetypes", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only collection under host member MasterDrawComponents.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.MasterDrawComponentCollection MasterDrawComponents
        {
            [HostMember("MasterDrawComponents", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The property and attribute strings are spelled CustomHatchs, and that spelling is what
        /// the binding matches.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.CustomHatchCollection CustomHatchs
        {
            [HostMember("CustomHatchs", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// First of seven read-only settings objects, one per kind: basic shape, point marker,
        /// text, balloon, lead, dimension and hatch. Each can only be read, never reassigned,
        /// through the proxy.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.BasicShapeSettings BasicShapeSettings
        {
            [HostMember("BasicShapeSettings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only settings object for point markers.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.PointMarkerSettings PointMarkerSettings
        {
            [HostMember("PointMarkerSettings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only settings object for text.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.TextSettings TextSettings
        {
            [HostMember("TextSettings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only settings object for balloons.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.BalloonSettings BalloonSettings
        {
            [HostMember("BalloonSettings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only settings object for leads.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LeadSettings LeadSettings
        {
            [HostMember("LeadSettings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only settings object for dimensions.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.DimensionSettings DimensionSettings
        {
            [HostMember("DimensionSettings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only settings object for hatches, the last of the seven.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.HatchSettings HatchSettings
        {
            [HostMember("HatchSettings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// First of seven read-only style collections. All seven share the
        /// ShapeSettingsStyleCollection type and differ only in the host member each one binds to.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ShapeSettingsStyleCollection BasicShapeSettingsStyles
        {
            [HostMember("BasicShapeSettingsStyles", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Style collection for point markers, bound under its own host name.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ShapeSettingsStyleCollection PointMarkerSettingsStyles
        {
            [HostMember("PointMarkerSettingsStyles", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Style collection for text.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ShapeSettingsStyleCollection TextSettingsStyles
        {
            [HostMember("TextSettingsStyles", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Style collection for leads; in this group it comes before balloons, unlike in the
        /// settings group above.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ShapeSettingsStyleCollection LeadSettingsStyles
        {
            [HostMember("LeadSettingsStyles", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Style collection for balloons.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ShapeSettingsStyleCollection BalloonSettingsStyles
        {
            [HostMember("BalloonSettingsStyles", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Style collection for dimensions.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ShapeSettingsStyleCollection DimensionSettingsStyles
        {
            [HostMember("DimensionSettingsStyles", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Style collection for hatches, the last of the seven.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ShapeSettingsStyleCollection HatchSettingsStyles
        {
            [HostMember("HatchSettingsStyles", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The current style is selected by a name string, not by a style object. The proxy does
        /// not check that the name exists in the matching style collection, and null or empty
        /// strings are not rejected here.
        /// </summary>
        public virtual string CurrentBasicShapeStyleName
        {
            [HostMember("CurrentBasicShapeStyleName", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("CurrentBasicShapeStyleName", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Current point marker style name, read-write, with no check against
        /// PointMarkerSettingsStyles here.
        /// </summary>
        public virtual string CurrentPointMarkerStyleName
        {
            [HostMember("CurrentPointMarkerStyleName", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("CurrentPointMarkerStyleName", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Current text style name, read-write, unchecked by the proxy.
        /// </summary>
        public virtual string CurrentTextStyleName
        {
            [HostMember("CurrentTextStyleName", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("CurrentTextStyleName", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Current lead style name, read-write, unchecked by the proxy.
        /// </summary>
        public virtual string CurrentLeadStyleName
        {
            [HostMember("CurrentLeadStyleName", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("CurrentLeadStyleName", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Current balloon style name, read-write, unchecked by the proxy.
        /// </summary>
        public virtual string CurrentBalloonStyleName
        {
            [HostMember("CurrentBalloonStyleName", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("CurrentBalloonStyleName", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Current dimension style name, read-write, unchecked by the proxy.
        /// </summary>
        public virtual string CurrentDimensionStyleName
        {
            [HostMember("CurrentDimensionStyleName", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("CurrentDimensionStyleName", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Current hatch style name, read-write, unchecked by the proxy.
        /// </summary>
        public virtual string CurrentHatchStyleName
        {
            [HostMember("CurrentHatchStyleName", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("CurrentHatchStyleName", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only PrintSettings under host member PrintSettings.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.PrintSettings PrintSettings
        {
            [HostMember("PrintSettings", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only SelectionManager; the proxy exposes it through a getter only.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.SelectionManager SelectionManager
        {
            [HostMember("SelectionManager", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only UndoManager under host member UndoManager.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.UndoManager UndoManager
        {
            [HostMember("UndoManager", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only SummaryInfo under host member SummaryInfo.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.SummaryInfo SummaryInfo
        {
            [HostMember("SummaryInfo", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// First of four read-write LineDisplayMode properties covering Paper and Part, each for
        /// linewidth and linetype. The four are bound independently.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LineDisplayMode PaperLinewidthDisplayMode
        {
            [HostMember("PaperLinewidthDisplayMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PaperLinewidthDisplayMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Paper linetype display mode, read-write.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LineDisplayMode PaperLinetypeDisplayMode
        {
            [HostMember("PaperLinetypeDisplayMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PaperLinetypeDisplayMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Part linewidth display mode, read-write.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LineDisplayMode PartLinewidthDisplayMode
        {
            [HostMember("PartLinewidthDisplayMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PartLinewidthDisplayMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Part linetype display mode, read-write, the last of the four.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LineDisplayMode PartLinetypeDisplayMode
        {
            [HostMember("PartLinetypeDisplayMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PartLinetypeDisplayMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write enum under host member LineCapMode.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LineCapMode LineCapMode
        {
            [HostMember("LineCapMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LineCapMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write enum under host member LineJoinMode; it is set independently of LineCapMode.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LineJoinMode LineJoinMode
        {
            [HostMember("LineJoinMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LineJoinMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write length format enum. LengthPrecision below is a separate int, and the two are
        /// bound independently.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LengthUnitFormatType LengthUnitFormatType
        {
            [HostMember("LengthUnitFormatType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LengthUnitFormatType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write int with no range check in the proxy, so negative or large values reach the
        /// setter's implementation unchanged.
        /// </summary>
        public virtual int LengthPrecision
        {
            [HostMember("LengthPrecision", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LengthPrecision", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write angle format enum, the angle-side counterpart of LengthUnitFormatType.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.AngleUnitFormatType AngleUnitFormatType
        {
            [HostMember("AngleUnitFormatType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("AngleUnitFormatType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write int precision for angles, unchecked here like LengthPrecision.
        /// </summary>
        public virtual int AnglePrecision
        {
            [HostMember("AnglePrecision", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("AnglePrecision", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write scaling mode enum; LinetypeScaleFactor below is bound separately.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LinetypeScalingMode LinetypeScalingMode
        {
            [HostMember("LinetypeScalingMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LinetypeScalingMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write double factor, with no check here on zero or negative values.
        /// </summary>
        public virtual double LinetypeScaleFactor
        {
            [HostMember("LinetypeScaleFactor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LinetypeScaleFactor", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only FileFormat under host member FileFormat.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.FileFormat FileFormat
        {
            [HostMember("FileFormat", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Methods use InvokeMethod in place of the property flags. The host name and the single
        /// int argument are what a reflective call matches on; the result for an unknown number is
        /// not defined in this class.
        /// </summary>
        [HostMember("GetShapeByNumber", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual ObleTia.WelnoRex.Proxy.Shape GetShapeByNumber(int number)
        {
            // The base body throws, so the lookup works only when a derived type overrides it.
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Takes an id, the same kind of key as GetShapeByID, not the number used by
        /// GetShapeByNumber. What happens for an unknown id is not decided here.
        /// </summary>
        [HostMember("RemoveShape", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void RemoveShape(int id)
        {
            // The base body throws; removal happens only through an override.
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Lookup by id under host method GetShapeByID, with the same InvokeMethod flag set as the
        /// other two methods.
        /// </summary>
        [HostMember("GetShapeByID", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual ObleTia.WelnoRex.Proxy.Shape GetShapeByID(int id)
        {
            // The base body throws; an override must supply the lookup.
            throw new System.NotImplementedException();
        }
    }
}
