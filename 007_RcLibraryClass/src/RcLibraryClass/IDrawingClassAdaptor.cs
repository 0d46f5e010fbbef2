/*
 * Declares the members a drawing wrapper exposes to reach its native draw document and drawing
 * feature.
 */
namespace RcLibraryClass
{
    interface IDrawingClassAdaptor
    {

        enum DrawingClassType
        {
            Paper,
            Part,
            MasterDrawComponent
        }

        unsafe Draw2dDocument* GetNativeDrawDocument();
        unsafe DrawingFeatureBase* GetNativeDrawingFeature();
        void EnsureObject();
    }
}
