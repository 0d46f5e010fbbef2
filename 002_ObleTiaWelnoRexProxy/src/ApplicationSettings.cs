/*
 * Gives read-only access to application-wide display, snapping, selection, nudge, saving and
 * recovery settings through an abstract class whose properties have only getters. Each getter
 * carries a HostMember attribute with the member name and the GetProperty, Instance and Public
 * binding flags. Each getter body throws NotImplementedException, so a value can be read only
 * through a derived override or through the host binding those attributes describe. The class
 * derives from MarshalByRefObject, so an instance can be used across application-domain boundaries
 * by reference instead of being copied. No property has a setter, so callers cannot change any of
 * these settings through this type.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    /// <summary>
    /// HostType ties the class to the host type named in its string. Because the class is abstract,
    /// it cannot be created with new, and any instance must be of a derived type. The members are
    /// virtual so that a derived type can supply them.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ApplicationSettings")]
    public abstract class ApplicationSettings : System.MarshalByRefObject
    {
        /// <summary>
        /// PaperColor and the other colour getters in this class return int. The shape settings
        /// types use ColorItem for their colours instead, so code that moves a colour between the
        /// two kinds cannot just assign it.
        /// </summary>
        public virtual int PaperColor
        {
            // The string in HostMember records the host member name separately from the C#
            // property name. Renaming the property without changing this string leaves the
            // attribute naming the old member. Every getter in this class repeats this pattern
            // with its own name.
            [HostMember("PaperColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// PaperBackColor1 and PaperBackColor2 are separate getters with no field that links them,
        /// so a caller that needs both must read each one.
        /// </summary>
        public virtual int PaperBackColor1
        {
            [HostMember("PaperBackColor1", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual int PaperBackColor2
        {
            [HostMember("PaperBackColor2", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual int PartBackColor
        {
            [HostMember("PartBackColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The name of this getter is long, and its HostMember string must match it character for
        /// character, so any edit must change both together.
        /// </summary>
        public virtual int EditingMasterDrawComponentBackColor
        {
            [HostMember("EditingMasterDrawComponentBackColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual int SelectedShapeColor
        {
            [HostMember("SelectedShapeColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual int ThumbnailBackColor
        {
            [HostMember("ThumbnailBackColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// VisualStyle is the only getter here whose type comes from the UI sub-namespace.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.UI.VisualStyle VisualStyle
        {
            [HostMember("VisualStyle", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// AntiAliased and ShowLayoutRegion are plain bool reads. Reading them through this base
        /// class throws, like every other getter in this class.
        /// </summary>
        public virtual bool AntiAliased
        {
            [HostMember("AntiAliased", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual bool ShowLayoutRegion
        {
            [HostMember("ShowLayoutRegion", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// GreekTextSize is an int. Like the other sizes in this class, it has no setter.
        /// </summary>
        public virtual int GreekTextSize
        {
            [HostMember("GreekTextSize", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual int CursorColor
        {
            [HostMember("CursorColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// SnapBoxSize and ShowSnapBox are exposed as separate members, so a size can be read
        /// whether or not the box is shown.
        /// </summary>
        public virtual int SnapBoxSize
        {
            [HostMember("SnapBoxSize", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual bool ShowSnapBox
        {
            [HostMember("ShowSnapBox", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// EnableShapeSnap is a bool, and ShapeSnapTypes below returns a ShapeSnapTypes value. The
        /// getters are independent, so a caller that needs both the switch and the chosen kinds
        /// must read both.
        /// </summary>
        public virtual bool EnableShapeSnap
        {
            [HostMember("EnableShapeSnap", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.ShapeSnapTypes ShapeSnapTypes
        {
            [HostMember("ShapeSnapTypes", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// DivisionSnapCount is returned as int, while AngularSnapAngle below is a double.
        /// </summary>
        public virtual int DivisionSnapCount
        {
            [HostMember("DivisionSnapCount", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual bool SnapToVisibleOnlyShape
        {
            [HostMember("SnapToVisibleOnlyShape", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// EnableAngularSnap and AngularSnapAngle form another switch-and-value pair that is read
        /// separately.
        /// </summary>
        public virtual bool EnableAngularSnap
        {
            [HostMember("EnableAngularSnap", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual double AngularSnapAngle
        {
            [HostMember("AngularSnapAngle", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The snap marker settings are a bool switch (ShowSnapMarker) followed by an int colour
        /// and an int size.
        /// </summary>
        public virtual bool ShowSnapMarker
        {
            [HostMember("ShowSnapMarker", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual int SnapMarkerColor
        {
            [HostMember("SnapMarkerColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual int SnapMarkerSize
        {
            [HostMember("SnapMarkerSize", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// ShowSnapTooltip is the last of the snap-related getters in this class.
        /// </summary>
        public virtual bool ShowSnapTooltip
        {
            [HostMember("ShowSnapTooltip", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The C# property is named SelectionType but returns the SelectionTypes type. The
        /// HostMember string uses the property name, not the type name.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.SelectionTypes SelectionType
        {
            [HostMember("SelectionType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// SelectInsideOfWindow and SelectVisibleOnlyShape are bool reads next to SelectionType.
        /// They carry no link to it in this class.
        /// </summary>
        public virtual bool SelectInsideOfWindow
        {
            [HostMember("SelectInsideOfWindow", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual bool SelectVisibleOnlyShape
        {
            [HostMember("SelectVisibleOnlyShape", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// EnableNudge is a bool, NudgeMode returns a NudgeMode value, and NudgeSteps returns a
        /// double. All three are read separately.
        /// </summary>
        public virtual bool EnableNudge
        {
            [HostMember("EnableNudge", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.NudgeMode NudgeMode
        {
            [HostMember("NudgeMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual double NudgeSteps
        {
            [HostMember("NudgeSteps", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// SaveCommandParameter and SaveImeMode are bool reads with no setter.
        /// </summary>
        public virtual bool SaveCommandParameter
        {
            [HostMember("SaveCommandParameter", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual bool SaveImeMode
        {
            [HostMember("SaveImeMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Variables returns a Command.VariableCollection object rather than a simple value. It is
        /// the only getter in this class whose type comes from the Command sub-namespace.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Command.VariableCollection Variables
        {
            [HostMember("Variables", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// SavePreview, CreateBackup and AutoRecover are bool switches for saving behaviour.
        /// </summary>
        public virtual bool SavePreview
        {
            [HostMember("SavePreview", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual bool CreateBackup
        {
            [HostMember("CreateBackup", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual bool AutoRecover
        {
            [HostMember("AutoRecover", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// AutoRecoverInterval is an int read separately from the AutoRecover switch above, so a
        /// value can be returned even when recovery is off.
        /// </summary>
        public virtual int AutoRecoverInterval
        {
            [HostMember("AutoRecoverInterval", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }
    }
}
