using System;
using System.Reflection;
using System.AddIn.Contract;
using System.AddIn.Pipeline;
using System.Windows;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex.Proxy;

namespace ObleTia.WelnoRex.Proxy.UI
{
    /// <summary>
    /// The DrawingView class represents a view of a Drawing.
    /// </summary>
    [HostType( "ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UI.DrawingView" )]
    public abstract class DrawingView : TabView
    {
        // ********************************************************************
        // Instance properties
        // ********************************************************************

        /// <summary>
        /// Gets Instance Property Drawing.
        /// </summary>
        /// <value>The Drawing Instance Property.</value>
        public virtual Drawing Drawing
        {
            // The Drawing getter is bound to the host's "Drawing" property. It is separate from
            // the Document getter inherited from TabView.
            [ HostMember( "Drawing", BindingFlags =
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            get
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Gets/Sets Instance Property ZoomScale.
        /// </summary>
        /// <value>The ZoomScale Instance Property.</value>
        public virtual double ZoomScale
        {
            // ZoomScale is a double that is read and written through two bindings under the same
            // host name. Any range check on the value happens in the host.
            [ HostMember( "ZoomScale", BindingFlags =
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            get
            {
                throw new NotImplementedException();
            }
            [ HostMember( "ZoomScale", BindingFlags =
                BindingFlags.SetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            set
            {
                // The setter forwards the value as given. No clamping or validation happens on the
                // add-in side.
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Gets Instance Property ViewBottomLeftPoint.
        /// </summary>
        /// <value>The ViewBottomLeftPoint Instance Property.</value>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d ViewBottomLeftPoint
        {
            // The bottom-left and top-right corners are separate host reads. Reading both corners
            // therefore makes two host calls, and the view can change between them.
            [ HostMember( "ViewBottomLeftPoint", BindingFlags =
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            get
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Gets Instance Property ViewTopRightPoint.
        /// </summary>
        /// <value>The ViewTopRightPoint Instance Property.</value>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d ViewTopRightPoint
        {
            [ HostMember( "ViewTopRightPoint", BindingFlags =
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            get
            {
                throw new NotImplementedException();
            }
        }

        // ********************************************************************
        // Instance methods
        // ********************************************************************

        /// <summary>
        /// Instance method ZoomAll.
        /// </summary>
        [ HostMember( "ZoomAll", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual void ZoomAll()
        {
            // ZoomAll takes no arguments. What extent counts as "all" is decided entirely by the
            // host.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method ZoomWindow.
        /// </summary>
        /// <param name="point1"></param>
        /// <param name="point2"></param>
        [ HostMember( "ZoomWindow", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual void ZoomWindow(ObleTia.WelnoRex.Proxy.Geometry.Point2d point1,
            ObleTia.WelnoRex.Proxy.Geometry.Point2d point2)
        {
            // The two corners are passed unchanged in the order given. Whether their order
            // matters, or whether equal points are accepted, is up to the host.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method ScrollTo.
        /// </summary>
        /// <param name="point"></param>
        [ HostMember( "ScrollTo", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual void ScrollTo(ObleTia.WelnoRex.Proxy.Geometry.Point2d point)
        {
            // Only one point crosses the boundary here. The current ZoomScale is not passed with
            // it.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method TransformPointWorldToLocal.
        /// </summary>
        /// <param name="layout"></param>
        /// <param name="point"></param>
        /// <returns>The TransformPointWorldToLocal Instance Method.</returns>
        [ HostMember( "TransformPointWorldToLocal", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d TransformPointWorldToLocal(
            Layout layout, ObleTia.WelnoRex.Proxy.Geometry.Point2d point)
        {
            // Each Layout-taking transform sends the layout as a host object reference. The
            // world/local pair must be bound to the matching host names, or points would be
            // converted in the wrong direction.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method TransformPointLocalToWorld.
        /// </summary>
        /// <param name="layout"></param>
        /// <param name="point"></param>
        /// <returns>The TransformPointLocalToWorld Instance Method.</returns>
        [ HostMember( "TransformPointLocalToWorld", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d TransformPointLocalToWorld(
            Layout layout, ObleTia.WelnoRex.Proxy.Geometry.Point2d point)
        {
            // This is the inverse of TransformPointWorldToLocal. If the two host names were
            // swapped, points would silently come back in the wrong coordinate space.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method TransformPointsWorldToLocal.
        /// </summary>
        /// <param name="layout"></param>
        /// <param name="points"></param>
        /// <returns>The TransformPointsWorldToLocal Instance Method.</returns>
        [ HostMember( "TransformPointsWorldToLocal", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d[]
            TransformPointsWorldToLocal(Layout layout, ObleTia.WelnoRex.Proxy.Geometry.Point2d[] points)
        {
            // The array form converts many points in one host call instead of one call per point.
            // The result is a new array returned from the host.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method TransformPointsLocalToWorld.
        /// </summary>
        /// <param name="layout"></param>
        /// <param name="points"></param>
        /// <returns>The TransformPointsLocalToWorld Instance Method.</returns>
        [ HostMember( "TransformPointsLocalToWorld", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d[]
            TransformPointsLocalToWorld(Layout layout, ObleTia.WelnoRex.Proxy.Geometry.Point2d[] points)
        {
            // Keep this array overload bound to its own host name. Both array overloads share the
            // same signature, so only the name distinguishes them.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method TransformPointWorldToScreen.
        /// </summary>
        /// <param name="point"></param>
        /// <returns>The TransformPointWorldToScreen Instance Method.</returns>
        [ HostMember( "TransformPointWorldToScreen", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d
            TransformPointWorldToScreen(ObleTia.WelnoRex.Proxy.Geometry.Point2d point)
        {
            // Screen conversion takes no Layout, unlike the local transforms. The result depends
            // on the current zoom and scroll of this view.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method TransformPointScreenToWorld.
        /// </summary>
        /// <param name="point"></param>
        /// <returns>The TransformPointScreenToWorld Instance Method.</returns>
        [ HostMember( "TransformPointScreenToWorld", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d
            TransformPointScreenToWorld(ObleTia.WelnoRex.Proxy.Geometry.Point2d point)
        {
            // This is the inverse of TransformPointWorldToScreen. It reflects the view state at
            // the moment of the call.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method TransformShapeWorldToLocal.
        /// </summary>
        /// <param name="layout"></param>
        /// <param name="shape"></param>
        /// <returns>The TransformShapeWorldToLocal Instance Method.</returns>
        [ HostMember( "TransformShapeWorldToLocal", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual Shape TransformShapeWorldToLocal(Layout layout, Shape shape)
        {
            // Shapes are converted in the same two directions as points, under the same Layout
            // rule.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method TransformShapeLocalToWorld.
        /// </summary>
        /// <param name="layout"></param>
        /// <param name="shape"></param>
        /// <returns>The TransformShapeLocalToWorld Instance Method.</returns>
        [ HostMember( "TransformShapeLocalToWorld", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual Shape TransformShapeLocalToWorld(Layout layout, Shape shape)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method TransformShapesWorldToLocal.
        /// </summary>
        /// <param name="layout"></param>
        /// <param name="shapes"></param>
        /// <returns>The TransformShapesWorldToLocal Instance Method.</returns>
        [ HostMember( "TransformShapesWorldToLocal", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual Shape[] TransformShapesWorldToLocal(Layout layout, Shape[] shapes)
        {
            // The array form is one host call for many shapes. Null or empty arrays are handled by
            // the host, not here.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method TransformShapesLocalToWorld.
        /// </summary>
        /// <param name="layout"></param>
        /// <param name="shapes"></param>
        /// <returns>The TransformShapesLocalToWorld Instance Method.</returns>
        [ HostMember( "TransformShapesLocalToWorld", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual Shape[] TransformShapesLocalToWorld(Layout layout, Shape[] shapes)
        {
            // The LocalToWorld array overload shares its signature with WorldToLocal. Only the
            // host member name distinguishes them.
            throw new NotImplementedException();
        }
    }
}
