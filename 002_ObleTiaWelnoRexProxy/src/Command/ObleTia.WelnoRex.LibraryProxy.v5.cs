/*
 * Declares the types an add-in sees for a host library: abstract command and geometry classes,
 * enums and event delegates, each tagged with a HostType attribute whose string names the matching
 * host-side type. The classes derive from MarshalByRefObject, so a caller in another application
 * domain holds a remoting reference instead of a copy. None of the classes declare members beyond
 * a protected constructor, so any behavior has to come from a derived type. ProxyHelper holds one
 * static IHostTypeProvider slot that is shared by the whole assembly.
 */
using System;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ObleTia.WelnoRex.Proxy.Command
{
    #region VariableCollection.cs
    /// <summary>
    /// The attribute string splits at its comma into two names: the host library first, then the
    /// full name of the host type this class is paired with.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Command.VariableCollection")]
    public abstract class VariableCollection : MarshalByRefObject
    {
        /// <summary>
        /// Being protected and parameterless, this constructor means the abstract type can only be
        /// created through a subclass, and a subclass can call it without passing base arguments.
        /// </summary>
        protected VariableCollection()
        {
        }
    }
    #endregion
}

namespace ObleTia.WelnoRex.Proxy.Command
{
    #region CommandManager.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Command.CommandManager")]
    public abstract class CommandManager : MarshalByRefObject
    {
        protected CommandManager()
        {
        }
    }
    #endregion
}

namespace ObleTia.WelnoRex.Proxy.Command
{
    #region CommandCollection.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Command.CommandCollection")]
    public abstract class CommandCollection : MarshalByRefObject
    {
        protected CommandCollection()
        {
        }
    }
    #endregion
}

namespace ObleTia.WelnoRex.Proxy.Geometry
{
    #region Geometry.cs
    /// <summary>
    /// Inside this namespace, the name Geometry resolves to this class, but from
    /// ObleTia.WelnoRex.Proxy it resolves to the namespace, so code there has to qualify it.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Geometry.Geometry")]
    public abstract class Geometry : MarshalByRefObject
    {
        protected Geometry()
        {
        }
    }
    #endregion
}

namespace ObleTia.WelnoRex.Proxy.Geometry
{
    #region Point2d.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Geometry.Point2d")]
    public abstract class Point2d : MarshalByRefObject
    {
        protected Point2d()
        {
        }
    }
    #endregion
}

namespace ObleTia.WelnoRex.Proxy.Geometry
{
    #region PointOnShape.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Geometry.PointOnShape")]
    public abstract class PointOnShape : MarshalByRefObject
    {
        protected PointOnShape()
        {
        }
    }
    #endregion
}

namespace ObleTia.WelnoRex.Proxy.Geometry
{
    #region IntersectionPoint.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Geometry.IntersectionPoint")]
    public abstract class IntersectionPoint : MarshalByRefObject
    {
        protected IntersectionPoint()
        {
        }
    }
    #endregion
}

namespace Microsoft.VisualStudio.Tools.Applications.ProxyServices.Helper
{
    #region ProxyHelper.cs
    /// <summary>
    /// These two attributes hide the helper from property grids and from editor completion lists.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class ProxyHelper
    {
        /// <summary>
        /// This field has no initializer, and neither constructor sets it, so it stays null until
        /// something assigns it, and every user of the class reads that same value.
        /// </summary>
        internal static Microsoft.VisualStudio.Tools.Applications.Runtime.IHostTypeProvider hostTypeProvider;

        public ProxyHelper()
        {
        }

        /// <summary>
        /// Even though it is empty, an explicit static constructor keeps the type from being marked
        /// beforefieldinit, so the runtime runs type initialization exactly when the type is first
        /// used.
        /// </summary>
        static ProxyHelper()
        {
        }
    }
    #endregion
}

namespace ObleTia.WelnoRex.Proxy
{
    #region Alignment.cs
    /// <summary>
    /// The values run left to right across each row, from the bottom row up. Dividing by three
    /// gives the row and the remainder gives the column; for example, TopMiddle is 7, and 7 / 3 = 2
    /// (top) with remainder 1 (middle).
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Alignment")]
    public enum Alignment
    {
        BottomLeft = 0,
        BottomMiddle = 1,
        BottomRight = 2,
        MiddleLeft = 3,
        MiddleMiddle = 4,
        MiddleRight = 5,
        TopLeft = 6,
        TopMiddle = 7,
        TopRight = 8,
    }
    #endregion
}

namespace ObleTia.WelnoRex.Proxy
{
    #region AngleUnitFormatType.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.AngleUnitFormatType")]
    public enum AngleUnitFormatType
    {
        /// <summary>
        /// Each value is given explicitly, so reordering the members would not change the integer
        /// stored for any name.
        /// </summary>
        Degrees = 0,
        DegMinSec = 1,
        Radians = 2,
        Grads = 3,
        /// <summary>
        /// This alias shares the value 0 with Degrees, so a stored 0 cannot tell the two names
        /// apart, and converting 0 back to a name may return either one.
        /// </summary>
        angleFormatType360Degree = Degrees,
    }
    #endregion
}

namespace ObleTia.WelnoRex.Proxy
{
    #region AngularSnapMode.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.AngularSnapMode")]
    public enum AngularSnapMode
    {
        SnapToAngleInSnapBox = 0,
        SnapToNearestAngle = 1,
    }
    #endregion
}

namespace ObleTia.WelnoRex.Proxy
{
    #region ArcDimensionProjectionLineRadialMode.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ArcDimensionProjectionLineRadialMode")]
    public enum ArcDimensionProjectionLineRadialMode
    {
        Parallel = 0,
        Radial = 1,
        Auto = 2,
    }
    #endregion
}

namespace ObleTia.WelnoRex.Proxy
{
    #region ArcSymbolPositionType.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ArcSymbolPositionType")]
    public enum ArcSymbolPositionType
    {
        None = 0,
        Front = 1,
        Upper = 2,
    }
    #endregion
}

namespace ObleTia.WelnoRex.Proxy
{
    #region ArrowType.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ArrowType")]
    public enum ArrowType
    {
        /// <summary>
        /// The fourteen members run from 0 to 13 with no gaps, so a range check on 0 to 13 accepts
        /// every defined arrow.
        /// </summary>
        EmptyArrow = 0,
        BlankedArrow = 1,
        BlankedBox = 2,
        BlankedDot = 3,
        DimensionOrigin = 4,
        FilledBox = 5,
        FilledArrow = 6,
        FilledDot = 7,
        IntegralSymbol = 8,
        OpenArrow = 9,
        Slash = 10,
        UnfilledArrow = 11,
        FilledDatum = 12,
        BlankedDatum = 13,
    }
    #endregion
}

namespace ObleTia.WelnoRex.Proxy
{
    #region BalloonType.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.BalloonType")]
    public enum BalloonType
    {
        Circle = 0,
        Square = 1,
    }
    #endregion
}

namespace ObleTia.WelnoRex.Proxy
{
    #region ColorItemEventHandler.cs
    /// <summary>
    /// This follows the standard sender-plus-arguments event shape, so any method that takes an
    /// object and a ColorItemEventArgs can be attached.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ColorItemEventHandler")]
    public delegate void ColorItemEventHandler(object sender, ColorItemEventArgs e);
    #endregion
}

namespace ObleTia.WelnoRex.Proxy
{
    #region ColorsChangedEventHandler.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ColorsChangedEventHandler")]
    public delegate void ColorsChangedEventHandler(object sender, ColorsChangedEventArgs e);
    #endregion
}

namespace ObleTia.WelnoRex.Proxy
{
    #region CurrentDrawingChangedEventHandler.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.CurrentDrawingChangedEventHandler")]
    public delegate void CurrentDrawingChangedEventHandler(object sender, CurrentDrawingChangedEventArgs e);
    #endregion
}

namespace ObleTia.WelnoRex.Proxy
{
    #region CurrentLayerChangedEventHandler.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.CurrentLayerChangedEventHandler")]
    public delegate void CurrentLayerChangedEventHandler(object sender, CurrentLayerChangedEventArgs e);
    #endregion
}

namespace ObleTia.WelnoRex.Proxy
{
    #region DimensionArrowPosition.cs
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DimensionArrowPosition")]
    public enum DimensionArrowPosition
    {
        Inside = 0,
        Outside = 1,
    }
    #endregion
}
