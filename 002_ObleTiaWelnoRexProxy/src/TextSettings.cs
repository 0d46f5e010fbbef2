/*
 * Declares the proxy for text settings: an abstract subclass of ShapeSettings that adds font,
 * spacing, direction and outline properties. Each property has a getter and setter tagged with
 * HostMember under GetProperty or SetProperty flags. Every property is marked new as well as
 * virtual, which opens a fresh virtual slot. Calls through a TextSettings reference reach these
 * members and their overrides, while calls through a ShapeSettings reference reach any same-named
 * member that ShapeSettings declares. Each body throws NotImplementedException, so values come
 * only from an overriding subclass.
 */
using System;
using System.Runtime.Remoting;
using System.Reflection;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex.Proxy.Geometry;


namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// This HostType string is the link from TextSettings to its host type and is set independently
    /// of whatever ShapeSettings carries.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.TextSettings")]
    public abstract class TextSettings : ShapeSettings
    {
        
        /// <summary>
        /// Example of the new modifier: with TextSettings t and ShapeSettings s = t, t.FontName
        /// binds here while s.FontName binds to any FontName that ShapeSettings declares. An
        /// override in a subclass of TextSettings changes only what t.FontName returns.
        /// </summary>
        new public virtual String FontName
        {
            [HostMember("FontName", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("FontName", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Color is typed ColorItem and, like the other properties here, hides any same-named
        /// ShapeSettings member rather than overriding it.
        /// </summary>
        new public virtual ColorItem Color
        {
            [HostMember("Color", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("Color", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        /// <summary>
        /// Bold is a Boolean with both accessors mapped to the host member "Bold".
        /// </summary>
        new public virtual System.Boolean Bold
        {
            [HostMember("Bold", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("Bold", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        /// <summary>
        /// Slant is a plain Double; this class applies no range or unit conversion, so any value
        /// assigned reaches the override unchanged.
        /// </summary>
        new public virtual System.Double Slant
        {
            [HostMember("Slant", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("Slant", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        /// <summary>
        /// DirectionVertical is a separate host member from VerticalReverse and HorizontalReverse
        /// below, and this class keeps no rule linking the three flags.
        /// </summary>
        new public virtual System.Boolean DirectionVertical
        {
            [HostMember("DirectionVertical", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("DirectionVertical", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        /// <summary>
        /// Nothing here rejects a zero or negative FontHeight; any such check belongs to the
        /// override.
        /// </summary>
        new public virtual System.Double FontHeight
        {
            [HostMember("FontHeight", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("FontHeight", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        /// <summary>
        /// The property shares its name with its type, Alignment. C# allows this and resolves each
        /// use of Alignment inside the class as the type or the property by context.
        /// </summary>
        new public virtual Alignment Alignment
        {
            [HostMember("Alignment", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("Alignment", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        /// <summary>
        /// WidthScale, Spacing and LineSpacing are independent Double members with no bounds
        /// checked in this class.
        /// </summary>
        new public virtual System.Double WidthScale
        {
            [HostMember("WidthScale", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("WidthScale", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        new public virtual System.Double Spacing
        {
            [HostMember("Spacing", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("Spacing", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        new public virtual System.Double LineSpacing
        {
            [HostMember("LineSpacing", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("LineSpacing", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        /// <summary>
        /// Outline is a Boolean with both accessors tagged, like the other flag properties here.
        /// </summary>
        new public virtual System.Boolean Outline
        {
            [HostMember("Outline", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("Outline", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        /// <summary>
        /// VerticalReverse and HorizontalReverse map to separate host members, so setting one
        /// leaves the other as it was on this side.
        /// </summary>
        new public virtual System.Boolean VerticalReverse
        {
            [HostMember("VerticalReverse", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("VerticalReverse", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        new public virtual System.Boolean HorizontalReverse
        {
            [HostMember("HorizontalReverse", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("HorizontalReverse", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// The protected constructor, together with abstract, restricts creation to subclasses, and
        /// its empty body defers all setup to ShapeSettings.
        /// </summary>
        protected TextSettings()
        {
        }
    }
}
