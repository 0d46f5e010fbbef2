/*
 * Wraps a DC2d drawing and sets drawingClassType to MasterDrawComponent, so the base EnsureObject
 * accepts only that native type; its MasterDrawComponent property reads the current 2D component
 * ID from the native feature and returns the shared wrapper from the document's
 * MasterDrawComponents collection.
 */
namespace RcLibraryClass
{
    class EditingMasterDrawComponentClass : DrawingBase
    {
        public EditingMasterDrawComponentClass(DocumentClass doc, int drawingId) : base(doc, drawingId)
        {
            this.drawingClassType = IDrawingClassAdaptor.DrawingClassType.MasterDrawComponent;
        }

        public override unsafe ObleTia.WelnoRex.MasterDrawComponent MasterDrawComponent
        {
            get
            {
                EnsureObject();
                Draw2dDocument* doc = GetNativeDrawDocument();
                DrawingFeatureBase* native = GetNativeDrawingFeature();
                int masterDrawCompId = RcAPI.Method.GetCurrent2DCompId((DrawComponent2dFeatureDefine*)native);
                return ((MasterDrawComponentCollectionClass)this.doc.MasterDrawComponents).GetMasterDrawComponentByID(masterDrawCompId);
            }
        }
    }
}
