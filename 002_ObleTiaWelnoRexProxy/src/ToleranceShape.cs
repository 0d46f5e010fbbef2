/*
 * Declares an abstract proxy for a tolerance shape that exposes a point, a text property,
 * read-only row and column limits, and three host-bound methods for cell and text access.
 * Properties bind with GetProperty or SetProperty, while methods bind with InvokeMethod. Every
 * body throws NotImplementedException, so results come only from an override.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using ObleTia.WelnoRex.Proxy.Geometry;
    using System;
    using System.Reflection;
    
    /// <summary>
    /// A proxy for the Tolerance Remote Object in the AddIn pipeline.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ToleranceShape")]
    public abstract class ToleranceShape : ObleTia.WelnoRex.Proxy.DimensionShape
    {
        
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d Point
        {
            [HostMember("Point", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("Point", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        public virtual string Text
        {
            [HostMember("Text", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("Text", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// MaxRowCount and MaxColumnCount are read-only, having a getter and GetProperty binding
        /// only.
        /// </summary>
        public virtual int MaxRowCount
        {
            [HostMember("MaxRowCount", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
        }
        
        public virtual int MaxColumnCount
        {
            [HostMember("MaxColumnCount", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get
            {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// GetCellText is bound with InvokeMethod, so it maps to a host method rather than a
        /// property. The row and column are not checked against MaxRowCount or MaxColumnCount in
        /// this class.
        /// </summary>
        [HostMember("GetCellText", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual string GetCellText(int row, int column)
        {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// SetCellText takes no bounds or null check on its row, column or text arguments here.
        /// </summary>
        [HostMember("SetCellText", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void SetCellText(int row, int column, string text)
        {
            throw new System.NotImplementedException();
        }
        
        /// <summary>
        /// TrySetText is bound as the method TrySetText, not as the Text property setter. It
        /// returns bool where that setter returns nothing.
        /// </summary>
        [HostMember("TrySetText", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual bool TrySetText(string text)
        {
            throw new System.NotImplementedException();
        }
    }
}
