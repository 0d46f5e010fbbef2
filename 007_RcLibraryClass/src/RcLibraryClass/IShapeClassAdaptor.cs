/*
 * Declares the contract for a shape wrapper. Each Set method binds the shape to a different
 * source: a document record, a region index, a master component position, a layout, a hatch
 * boundary or a raw native feature. The remaining members read, copy or write back the native
 * feature behind the shape.
 */
namespace RcLibraryClass
{
    using System;

    interface IShapeClassAdaptor
    {

        /// <summary>
        /// GetClassType returns one of these values.
        /// </summary>
        enum ShapeClassType
        {
            Document,
            Region,
            HatchPattern,
            MasterDrawComponent,
            LayoutRegion,
            HatchOuterRegion,
            HatchInnerRegion,
            Temporary
        }

        void SetDocumentShape(DocumentClass doc, int recordId);
        /// <summary>
        /// The int argument selects an entry within the given region shape.
        /// </summary>
        void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index);
        void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos);
        void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout);
        void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape);
        void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index);
        /// <summary>
        /// Unlike every other setter here, this one takes a native feature pointer rather than a
        /// document.
        /// </summary>
        unsafe void SetTemporaryShape(Feature2dBase* feature);

        unsafe Draw2dDocument* GetNativeDrawDocument();
        unsafe Feature2dBase* GetNativeFeature();
        /// <summary>
        /// Copy overloads sit beside GetNativeFeature, and the second one takes a 16-bit flags
        /// value, as the second UpdateNativeFeature overload does.
        /// </summary>
        unsafe Feature2dBase* CopyNativeFeature();
        unsafe Feature2dBase* CopyNativeFeature(UInt16 flags);
        unsafe RcGeCurveEnt2d* CreateNativeCurve();
        unsafe Region2dFeature* GetNativeRegionFeature();
        unsafe Hatch2dFeature* GetNativeHatchFeature();
        unsafe Hatch2dFeature* CopyNativeHatchFeature();
        unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine();
        void EnsureObject();
        ShapeClassType GetClassType();
        unsafe void UpdateNativeFeature(Feature2dBase* feature);
        unsafe void UpdateNativeFeature(Feature2dBase* feature, UInt16 flags);
        void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings);

    }
}
