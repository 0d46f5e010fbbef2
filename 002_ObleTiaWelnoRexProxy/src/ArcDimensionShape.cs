/*
 * Declares an abstract proxy surface for an arc dimension shape in which every property is virtual
 * and pairs a getter and a setter, each carrying its own HostMember attribute. That attribute
 * names the host member and gives the reflection binding flags used to reach it: GetProperty or
 * SetProperty, combined with Instance and Public. The class holds no fields and no shared state,
 * so each read or write stands alone and no call order is needed. Every accessor body here only
 * throws NotImplementedException, so a working value can only come from a derived type that
 * overrides the member. The HostType attribute on the class names the host type the whole surface
 * maps to.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using ObleTia.WelnoRex.Proxy.Geometry;
    using System;
    using System.Reflection;
    
    /// <summary>
    /// A proxy for the Arc DimensionShape Remote Object in the AddIn pipeline.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ArcDimensionShape")]
    public abstract class ArcDimensionShape : ObleTia.WelnoRex.Proxy.DimensionShape
    {
        
        /// <summary>
        /// The getter and setter carry separate HostMember attributes that both name CenterPoint.
        /// Renaming the C# property alone leaves those strings unchanged. Editing only one of the
        /// two strings would split reads and writes across different host members.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d CenterPoint
        {
            // GetProperty with Instance and Public is the reflection combination for reading a
            // public instance property, matching the get accessor this attribute is placed on.
            [HostMember("CenterPoint", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            // SetProperty here mirrors GetProperty on the getter. The two flags must stay on their
            // matching accessors, or the binding would describe a write where a read happens.
            [HostMember("CenterPoint", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Radius is a plain double with no guard in this class. Zero, negative, infinite and NaN
        /// values are all accepted by the type, and nothing here rejects them.
        /// </summary>
        public virtual double Radius
        {
            [HostMember("Radius", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("Radius", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// StartAngle and EndAngle are bound to two independent host members. This class neither
        /// orders them nor checks one against the other, so a start larger than the end is not
        /// caught in these accessors.
        /// </summary>
        public virtual double StartAngle
        {
            [HostMember("StartAngle", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("StartAngle", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Writing EndAngle does not touch StartAngle or Radius in this class. Nothing in these
        /// accessors keeps the three values consistent with one another.
        /// </summary>
        public virtual double EndAngle
        {
            [HostMember("EndAngle", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("EndAngle", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// The binding name is a string, so the compiler cannot catch a spelling or case mismatch
        /// between it and the host member. Every HostMember string in this class repeats its
        /// property name exactly.
        /// </summary>
        public virtual double ProjectionLineLength
        {
            [HostMember("ProjectionLineLength", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ProjectionLineLength", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// The Show flags come in start and end pairs bound to separate host members. Setting one
        /// side's flag does not change the other side's flag through this class.
        /// </summary>
        public virtual bool ShowStartDimensionLine
        {
            [HostMember("ShowStartDimensionLine", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ShowStartDimensionLine", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// ShowEndDimensionLine mirrors ShowStartDimensionLine for the end side, and the two
        /// setters share no state here.
        /// </summary>
        public virtual bool ShowEndDimensionLine
        {
            [HostMember("ShowEndDimensionLine", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ShowEndDimensionLine", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// StartArrowType and EndArrowType share the ArrowType type. A value read from one can be
        /// assigned straight to the other without conversion, yet they remain separate host
        /// members.
        /// </summary>
        public virtual ArrowType StartArrowType
        {
            [HostMember("StartArrowType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("StartArrowType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        public virtual ArrowType EndArrowType
        {
            [HostMember("EndArrowType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("EndArrowType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Arrow sizes are doubles with no lower bound enforced here. A zero or negative size is
        /// accepted by the signature and is not checked in this class.
        /// </summary>
        public virtual double StartArrowSize
        {
            [HostMember("StartArrowSize", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("StartArrowSize", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// EndArrowSize is set independently from StartArrowSize, and a change to one does not
        /// carry over to the other through these accessors.
        /// </summary>
        public virtual double EndArrowSize
        {
            [HostMember("EndArrowSize", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("EndArrowSize", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// The property name differs from its type name, DimensionArrowPosition. The HostMember
        /// strings follow the property name, not the type name.
        /// </summary>
        public virtual DimensionArrowPosition ArrowPosition
        {
            [HostMember("ArrowPosition", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ArrowPosition", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// StartOutsideLength and EndOutsideLength form another start and end pair of doubles. As
        /// with the arrow sizes, no sign or range check happens in these accessors.
        /// </summary>
        public virtual double StartOutsideLength
        {
            [HostMember("StartOutsideLength", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("StartOutsideLength", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// EndOutsideLength has its own get and set bindings, so reading it never reaches the
        /// StartOutsideLength host member.
        /// </summary>
        public virtual double EndOutsideLength
        {
            [HostMember("EndOutsideLength", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("EndOutsideLength", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// The property shares its name with its type, ProjectionLineMode. C# allows this: a member
        /// access on the name can reach static members of the type or instance members of the
        /// property's value, so code added here can use either meaning.
        /// </summary>
        public virtual ProjectionLineMode ProjectionLineMode
        {
            [HostMember("ProjectionLineMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ProjectionLineMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// The projection line offsets are a start and end pair of doubles. Neither value is
        /// compared with ProjectionLineLength or with the other offset in this class.
        /// </summary>
        public virtual double StartProjectionLineOffset
        {
            [HostMember("StartProjectionLineOffset", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("StartProjectionLineOffset", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Changing EndProjectionLineOffset leaves StartProjectionLineOffset as it was, because
        /// each has its own HostMember pair.
        /// </summary>
        public virtual double EndProjectionLineOffset
        {
            [HostMember("EndProjectionLineOffset", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("EndProjectionLineOffset", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// The projection line extensions are another independent start and end pair. Zero or
        /// negative values are not rejected here.
        /// </summary>
        public virtual double StartProjectionLineExtension
        {
            [HostMember("StartProjectionLineExtension", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("StartProjectionLineExtension", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// EndProjectionLineExtension binds to its own host member name, separate from
        /// StartProjectionLineExtension.
        /// </summary>
        public virtual double EndProjectionLineExtension
        {
            [HostMember("EndProjectionLineExtension", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("EndProjectionLineExtension", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// ShowStartProjectionLine and ShowEndProjectionLine are separate flags. Nothing here ties
        /// them to ShowStartDimensionLine or ShowEndDimensionLine.
        /// </summary>
        public virtual bool ShowStartProjectionLine
        {
            [HostMember("ShowStartProjectionLine", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ShowStartProjectionLine", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// ShowEndProjectionLine mirrors ShowStartProjectionLine for the end side and is bound on
        /// its own.
        /// </summary>
        public virtual bool ShowEndProjectionLine
        {
            [HostMember("ShowEndProjectionLine", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ShowEndProjectionLine", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Like ProjectionLineMode, this property has the same name as its type, so the same C#
        /// name resolution applies inside this class.
        /// </summary>
        public virtual ArcDimensionProjectionLineRadialMode ArcDimensionProjectionLineRadialMode
        {
            [HostMember("ArcDimensionProjectionLineRadialMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ArcDimensionProjectionLineRadialMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// LengthUnitFormatType is another property named the same as its type. Its HostMember
        /// strings repeat that shared name.
        /// </summary>
        public virtual LengthUnitFormatType LengthUnitFormatType
        {
            [HostMember("LengthUnitFormatType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("LengthUnitFormatType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// LengthScale is a double with no guard against zero, negative or NaN in these accessors.
        /// </summary>
        public virtual double LengthScale
        {
            [HostMember("LengthScale", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("LengthScale", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// LengthRound is a double bound on its own. Nothing in this class relates it to
        /// LengthScale or checks its range.
        /// </summary>
        public virtual double LengthRound
        {
            [HostMember("LengthRound", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("LengthRound", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Despite the name, the property's type is DimensionSeparateTextType, not string, so it
        /// cannot be given a text value directly.
        /// </summary>
        public virtual DimensionSeparateTextType SeparateText
        {
            [HostMember("SeparateText", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("SeparateText", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// ArcSymbolPositionType is also named the same as its type, so both can be reached by that
        /// one name in this class.
        /// </summary>
        public virtual ArcSymbolPositionType ArcSymbolPositionType
        {
            [HostMember("ArcSymbolPositionType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ArcSymbolPositionType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// UseProjectionLineColor, ProjectionLineColor and ProjectionLineColorNumber are three
        /// separate host members. This class does not keep the flag, the ColorItem value and the
        /// integer in step, so each must be set on its own.
        /// </summary>
        public virtual bool UseProjectionLineColor
        {
            [HostMember("UseProjectionLineColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("UseProjectionLineColor", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// ProjectionLineColor is typed as ColorItem from this proxy namespace, and no null check
        /// is made on the value in this class.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ColorItem ProjectionLineColor
        {
            [HostMember("ProjectionLineColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ProjectionLineColor", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// UseProjectionLineLinetype follows the same pattern as UseProjectionLineColor: the flag,
        /// ProjectionLineLinetype and ProjectionLineLinetypeNumber are bound independently.
        /// </summary>
        public virtual bool UseProjectionLineLinetype
        {
            [HostMember("UseProjectionLineLinetype", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("UseProjectionLineLinetype", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// ProjectionLineLinetype is typed as LinetypeItem, and this class makes no null check on
        /// the assigned value.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LinetypeItem ProjectionLineLinetype
        {
            [HostMember("ProjectionLineLinetype", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ProjectionLineLinetype", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// UseProjectionLineLinewidth, ProjectionLineLinewidth and ProjectionLineLinewidthNumber
        /// form the third flag, item and number group. None of the three is updated when another
        /// changes.
        /// </summary>
        public virtual bool UseProjectionLineLinewidth
        {
            [HostMember("UseProjectionLineLinewidth", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("UseProjectionLineLinewidth", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// ProjectionLineLinewidth is typed as LinewidthItem, and nothing in these accessors checks
        /// it for null.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LinewidthItem ProjectionLineLinewidth
        {
            [HostMember("ProjectionLineLinewidth", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ProjectionLineLinewidth", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// ProjectionLineColorNumber is an int with no range check here, so negative values are
        /// accepted by the type.
        /// </summary>
        public virtual int ProjectionLineColorNumber
        {
            [HostMember("ProjectionLineColorNumber", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ProjectionLineColorNumber", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// ProjectionLineLinetypeNumber is an int bound separately from ProjectionLineLinetype.
        /// Setting one does not update the other in this class.
        /// </summary>
        public virtual int ProjectionLineLinetypeNumber
        {
            [HostMember("ProjectionLineLinetypeNumber", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ProjectionLineLinetypeNumber", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// ProjectionLineLinewidthNumber is the last of the three integer counterparts. Like the
        /// others, it is unchecked and independent of its item property.
        /// </summary>
        public virtual int ProjectionLineLinewidthNumber
        {
            [HostMember("ProjectionLineLinewidthNumber", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ProjectionLineLinewidthNumber", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
    }
}
