/*
 * Gives each shape wrapper class the shared native-feature members by forwarding them to static
 * ShapeClass methods, most of them with the wrapper itself as the first argument. The one piece of
 * local state is the temporary mode: SetTemporaryShape sets shapeClassType and temporaryFeature,
 * and UpdateNativeFeature later passes that stored pointer, together with recordId, to ShapeClass.
 * A temporary feature must therefore be set before any update that should see it.
 * GetNativeDrawDocument hands over only the doc field, not the wrapper. A second group of partial
 * classes overrides GetPointAtParameter with the same kind of forwarding.
 */
using System;

namespace RcLibraryClass
{
    // The IShapeClassAdaptor members the shape wrappers share; the work is in ShapeClass.

    unsafe partial class NativeArcShapeBase
    {
        /// <summary>
        /// Switches this wrapper into temporary mode around a caller-supplied native feature.
        /// Nothing here checks the earlier mode, and no member in this file switches it back.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            // The mode is written before the pointer. Both are plain field writes, so they are
            // complete before any later ShapeClass call reads them through this wrapper.
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            // Only the address is stored; the native feature itself is not copied. A null pointer
            // is stored as given. A second call replaces the earlier address, so only the latest
            // feature reaches UpdateNativeFeature.
            temporaryFeature = feature;
        }
        /// <summary>
        /// Only the doc field is forwarded, so the result does not depend on shapeClassType,
        /// temporaryFeature or recordId.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        /// <summary>
        /// The flags value is passed through unchanged. Whatever pointer ShapeClass returns is
        /// handed straight back to the caller.
        /// </summary>
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        /// <summary>
        /// Unlike CopyNativeFeature, this takes no flags, so the caller cannot steer how the hatch
        /// copy is made.
        /// </summary>
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// recordId and temporaryFeature are read at call time, not when the wrapper was built. For
        /// example, after SetTemporaryShape(p), this call passes p as the third argument and the
        /// caller's feature as the fourth.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// All five values keep their order. Since scaleX, scaleY and angle are all doubles, a swap
        /// here would still compile but would transpose the scale or turn a scale into an angle.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void ReleaseNativeResources()
        {
        }
    }

    unsafe partial class NativeBasicShapeBase
    {
        /// <summary>
        /// Same temporary-mode switch as the other wrappers. Because the method is virtual, a
        /// subclass that overrides it without setting both fields would leave UpdateNativeFeature
        /// with the older pointer.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        /// <summary>
        /// The document pointer comes from doc alone. If doc is not yet set, ShapeClass receives
        /// whatever that field currently holds.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// The stored temporaryFeature and the caller's feature are two separate arguments, so
        /// ShapeClass receives both the temporary and the target pointer in one call.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        /// <summary>
        /// The settings object is forwarded together with this wrapper, so ShapeClass can write the
        /// settings into this wrapper's own state.
        /// </summary>
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void ReleaseNativeResources()
        {
        }
    }

    unsafe partial class NativeCircleShapeBase
    {
        /// <summary>
        /// Stores the feature pointer and marks the wrapper temporary; later calls through
        /// ShapeClass see this through the wrapper's fields.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        /// <summary>
        /// The curve is built from this wrapper, so it reflects the wrapper's state at the moment
        /// of the call.
        /// </summary>
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Calling this before SetTemporaryShape passes whatever temporaryFeature held before,
        /// which is the field's default if it was never set.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void ReleaseNativeResources()
        {
        }
    }

    unsafe partial class NativeBSplineCurveShapeBase
    {
        /// <summary>
        /// Both fields are overwritten on every call; there is no guard against switching a wrapper
        /// that was already temporary.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        /// <summary>
        /// A subclass that overrides this virtual member bypasses ShapeClass.CopyNativeFeature
        /// entirely, flags included.
        /// </summary>
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// recordId is taken from this wrapper, not from the feature argument, so the update is
        /// tied to the wrapper's own record.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// The base point and destination point go to ShapeClass as separate arguments. Passing the
        /// same point for both leaves only the scale and rotation about that point.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void ReleaseNativeResources()
        {
        }
    }

    unsafe partial class NativeDiameterDimensionShapeBase
    {
        /// <summary>
        /// The pointer is stored as given. Its lifetime is governed elsewhere, so it must stay
        /// valid for as long as later calls can read temporaryFeature.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            // Overwrites any previous temporary feature address with no release or check of the
            // old one.
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Forwards the wrapper, its record id, its stored temporary pointer, and the caller's
        /// feature and flags, in that order.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void ReleaseNativeResources()
        {
        }
    }

    unsafe partial class NativeArcDimensionShapeBase
    {
        /// <summary>
        /// Marks this dimension wrapper temporary and keeps the given feature address for later
        /// updates.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        /// <summary>
        /// Reads only doc; the temporary state set above plays no part in which document is
        /// returned.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// The temporary pointer forwarded here is the one most recently stored by
        /// SetTemporaryShape on this instance.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// The angle and both scale factors are passed through unchanged; any unit handling or
        /// validation happens in ShapeClass.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void FinalizeNative()
        {
        }
    }

    unsafe partial class NativePolylineShapeBase
    {
        /// <summary>
        /// Same two-field switch. Setting only one of the fields would leave the mode and the
        /// stored pointer out of step.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        /// <summary>
        /// The flags are forwarded without masking or defaulting; a zero value reaches ShapeClass
        /// as zero.
        /// </summary>
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Passes this wrapper, so ShapeClass can read any state the wrapper exposes, not just the
        /// explicit arguments.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void FinMyComponent()
        {
        }
    }

    unsafe partial class OleObjectShapeBase
    {
        /// <summary>
        /// Stores the feature address and marks the wrapper temporary; the stored pointer is later
        /// passed by UpdateNativeFeature.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        /// <summary>
        /// The result depends only on the doc field held by this wrapper.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Uses the wrapper's current recordId and temporaryFeature values, so their order relative
        /// to SetTemporaryShape decides what ShapeClass sees.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
    }

    unsafe partial class PointMarkerShapeBase
    {
        /// <summary>
        /// Same temporary switch as every wrapper here; a null feature is accepted and stored
        /// unchanged.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        /// <summary>
        /// Hatch copying goes through the same ShapeClass entry point for every wrapper; any
        /// per-shape choice is made there.
        /// </summary>
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// The feature and flags arguments go to ShapeClass unchanged after the wrapper's own
        /// state.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
    }

    unsafe partial class RadiusDimensionShapeBase
    {
        /// <summary>
        /// Marks the wrapper temporary and remembers the feature for UpdateNativeFeature.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        /// <summary>
        /// Returns the pointer from ShapeClass as is; the flags reach it without change.
        /// </summary>
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Passes recordId and temporaryFeature as they stand when the call is made, so calling
        /// SetTemporaryShape first changes what this update sees.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void ReleaseNativeResources()
        {
        }
    }

    unsafe partial class ShapeAdapterBase
    {
        /// <summary>
        /// Switches to temporary mode; because the member is virtual, subclasses reach this body
        /// only if they do not override it.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        /// <summary>
        /// Hands the doc field to ShapeClass; this wrapper is not passed, so wrapper state is not
        /// consulted.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Same update path as the other wrappers: record id and temporary pointer from the fields,
        /// target feature and flags from the caller.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void ReleaseNativeResources()
        {
        }
    }

    unsafe partial class NativeToleranceShapeBase
    {
        /// <summary>
        /// Replaces the stored temporary pointer and sets the mode in one step each; nothing else
        /// is touched.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        /// <summary>
        /// Takes no arguments beyond this wrapper, so the hatch copy is fully determined by the
        /// wrapper's state.
        /// </summary>
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// The stored temporaryFeature goes before the caller's feature in the argument list;
        /// swapping them would compile, since both are Feature2dBase pointers.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void ReleaseNativeResources()
        {
        }
    }

    unsafe partial class NativeDrawComponentShapeBase
    {
        /// <summary>
        /// Marks the wrapper temporary and keeps the given address; a later call overwrites it.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// The update is keyed by this wrapper's recordId, read at the time of the call.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        /// <summary>
        /// Forwards the settings object unchanged along with this wrapper.
        /// </summary>
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void DisposeMembers()
        {
        }
    }

    unsafe partial class NativeTextShapeBase
    {
        /// <summary>
        /// Stores the caller's feature address for UpdateNativeFeature and sets the temporary mode.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Sends the current temporaryFeature, so an update before SetTemporaryShape passes the
        /// field's earlier value.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// The five transform values go through in the declared order; ShapeClass decides how the
        /// scale and the rotation are combined.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void ReleaseUnmanaged()
        {
        }
    }

    unsafe partial class NativeAngularDimensionShapeBase
    {
        /// <summary>
        /// Same temporary switch as the other wrappers, with no validation of the pointer.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// The recordId and temporaryFeature fields are read here, so this is where the state set
        /// by SetTemporaryShape is consumed.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
    }

    unsafe partial class NativeParallelDimensionShapeBase
    {
        // Dispose and the finalizer; the native features belong to the document or container.
        private void FinalizeNative()
        {
        }
        /// <summary>
        /// Sets the temporary mode and stores the feature; this member is placed after the cleanup
        /// method here, but member order within a class has no effect.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// The update carries both the stored temporary pointer and the new feature, plus the flags
        /// unchanged.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
    }

    unsafe partial class DimensionShapeAdapter
    {
        /// <summary>
        /// Switches this adapter to temporary mode around the given feature address.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Forwards the adapter together with its recordId and stored temporary pointer, so the
        /// order of earlier SetTemporaryShape calls decides which pointer is sent.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void ReleaseNativeResources()
        {
        }
    }

    unsafe partial class LinearDimensionShapeAdapter
    {
        /// <summary>
        /// Stores the address as given and sets the mode; repeated calls keep only the last
        /// address.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// The update reads recordId and temporaryFeature at call time; the caller's flags are
        /// forwarded unchanged.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// As in every wrapper, basePoint and destPoint are distinct arguments, so the shape can be
        /// moved as well as scaled and rotated in one call.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void ReleaseNativeResources()
        {
        }
    }

    unsafe partial class GroupShapeBase
    {
        /// <summary>
        /// Marks the group wrapper temporary and stores the feature pointer without copying it.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Passes this wrapper's recordId and stored temporary pointer along with the caller's
        /// arguments.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void DisposeMembers()
        {
        }
    }

    unsafe partial class BalloonShapeBase
    {
        /// <summary>
        /// Sets the temporary mode and remembers the feature; these two fields are the only state
        /// written in this file.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Reads the stored temporaryFeature when the call is made; a feature set afterwards
        /// reaches only later updates.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// Transform values pass through in declaration order; the wrapper keeps no copy of them.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        // Dispose and the finalizer; the native features belong to the document or container.
        private void ReleaseNativeResources()
        {
        }
    }

    // The curve point every basic shape gives.

    partial class NativeArcShapeBase
    {
        /// <summary>
        /// An override, so a call made through the base type reaches ShapeClass here; the parameter
        /// is forwarded unchanged and its valid range is set by ShapeClass.
        /// </summary>
        public override ObleTia.WelnoRex.Geometry.Point2d GetPointAtParameter(double parameter) => ShapeClass.GetPointAtParameter(this, parameter);
    }

    partial class NativeBasicShapeBase
    {
        /// <summary>
        /// Forwards the wrapper and the parameter; the returned point comes straight from
        /// ShapeClass.
        /// </summary>
        public override ObleTia.WelnoRex.Geometry.Point2d GetPointAtParameter(double parameter) => ShapeClass.GetPointAtParameter(this, parameter);
    }

    partial class NativeCircleShapeBase
    {
        /// <summary>
        /// Same forwarding as the arc wrapper, so all these shapes share one evaluation entry point
        /// in ShapeClass.
        /// </summary>
        public override ObleTia.WelnoRex.Geometry.Point2d GetPointAtParameter(double parameter) => ShapeClass.GetPointAtParameter(this, parameter);
    }

    partial class NativeBSplineCurveShapeBase
    {
        /// <summary>
        /// The parameter is not clamped or checked here; any out-of-range value reaches ShapeClass
        /// as given.
        /// </summary>
        public override ObleTia.WelnoRex.Geometry.Point2d GetPointAtParameter(double parameter) => ShapeClass.GetPointAtParameter(this, parameter);
    }

    partial class NativePolylineShapeBase
    {
        /// <summary>
        /// Passes this wrapper so ShapeClass can evaluate the point from the wrapper's current
        /// state.
        /// </summary>
        public override ObleTia.WelnoRex.Geometry.Point2d GetPointAtParameter(double parameter) => ShapeClass.GetPointAtParameter(this, parameter);
    }

    partial class NativeLineShapeBase
    {
        /// <summary>
        /// This wrapper gets only this member in this file; the call goes to ShapeClass with the
        /// wrapper and the parameter.
        /// </summary>
        public override ObleTia.WelnoRex.Geometry.Point2d GetPointAtParameter(double parameter) => ShapeClass.GetPointAtParameter(this, parameter);
    }

    partial class NativeInfiniteLineShapeBase
    {
        /// <summary>
        /// Forwarded like the others; the parameter value is passed as is, with no bound applied
        /// here.
        /// </summary>
        public override ObleTia.WelnoRex.Geometry.Point2d GetPointAtParameter(double parameter) => ShapeClass.GetPointAtParameter(this, parameter);
    }

    partial class NativeHalfInfiniteLineShapeBase
    {
        /// <summary>
        /// Same override pattern: the base-type call lands here and goes straight to ShapeClass.
        /// </summary>
        public override ObleTia.WelnoRex.Geometry.Point2d GetPointAtParameter(double parameter) => ShapeClass.GetPointAtParameter(this, parameter);
    }

    partial class NativeEllipseShapeBase
    {
        /// <summary>
        /// Forwards to ShapeClass with this wrapper; the point returned depends on the wrapper's
        /// state at call time.
        /// </summary>
        public override ObleTia.WelnoRex.Geometry.Point2d GetPointAtParameter(double parameter) => ShapeClass.GetPointAtParameter(this, parameter);
    }

    partial class NativeEllipseArcShapeBase
    {
        /// <summary>
        /// The last of these overrides; like the rest, it adds no logic of its own beyond passing
        /// the wrapper and the parameter.
        /// </summary>
        public override ObleTia.WelnoRex.Geometry.Point2d GetPointAtParameter(double parameter) => ShapeClass.GetPointAtParameter(this, parameter);
    }
}
