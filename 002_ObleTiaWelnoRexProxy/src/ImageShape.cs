/*
 * Read-only proxy for an image shape derived from Shape, covering position, alignment, size,
 * rotation, brightness and contrast. Every property has only a getter. Each getter is bound
 * through HostMember with GetProperty flags to the host member of the same name. The local getter
 * bodies only throw NotImplementedException. With no setters declared, code written against this
 * proxy cannot change any of these values through it.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ImageShape")]
    public abstract class ImageShape : ObleTia.WelnoRex.Proxy.Shape
    {
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d Point
        {
            [HostMember("Point", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.Alignment Alignment
        {
            [HostMember("Alignment", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Width and Height are separate double getters; nothing here ties them together or checks
        /// for zero or negative sizes.
        /// </summary>
        public virtual double Width
        {
            [HostMember("Width", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual double Height
        {
            [HostMember("Height", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual double Angle
        {
            [HostMember("Angle", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Brightness and Contrast are float, while the geometric values here are double, so
        /// callers mixing them must convert explicitly.
        /// </summary>
        public virtual float Brightness
        {
            [HostMember("Brightness", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual float Contrast
        {
            [HostMember("Contrast", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }
    }
}
