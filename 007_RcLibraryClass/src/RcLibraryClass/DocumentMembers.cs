/*
 * Gives each document item a way to reach the native draw document by asking its owner. The
 * colour, linetype and linewidth items ask their owning collection field, which in turn asks the
 * document. The collections, the layer table and master draw components ask the document field
 * directly. ShapeAttributeCollectionClass is the one case that tolerates a missing document.
 */
namespace RcLibraryClass
{
    // The native draw document each document item reaches through its owner.

    internal partial class ColorItemCollectionClass
    {
        public unsafe Draw2dDocument* GetNativeDrawDocument() => doc.GetNativeDrawDocument();
    }

    internal partial class ColorItemClass
    {
        public unsafe Draw2dDocument* GetNativeDrawDocument() => colors.GetNativeDrawDocument();
    }

    partial class LinetypeItemCollectionClass
    {
        public unsafe Draw2dDocument* GetNativeDrawDocument() => doc.GetNativeDrawDocument();
    }

    partial class LinetypeItemClass
    {
        public unsafe Draw2dDocument* GetNativeDrawDocument() => linetypes.GetNativeDrawDocument();
    }

    partial class LinewidthItemCollectionClass
    {
        public unsafe Draw2dDocument* GetNativeDrawDocument() => doc.GetNativeDrawDocument();
    }

    partial class LinewidthItemClass
    {
        public unsafe Draw2dDocument* GetNativeDrawDocument() => linewidths.GetNativeDrawDocument();
    }

    partial class LayerTableClass
    {
        public unsafe Draw2dDocument* GetNativeDrawDocument() => doc.GetNativeDrawDocument();
    }

    partial class MasterDrawComponentCollectionClass
    {
        public unsafe Draw2dDocument* GetNativeDrawDocument() => doc.GetNativeDrawDocument();
    }

    partial class MasterDrawComponentClass
    {
        public unsafe Draw2dDocument* GetNativeDrawDocument() => doc.GetNativeDrawDocument();
    }

    partial class ShapeAttributeCollectionClass
    {
        /// <summary>
        /// With no doc this returns a null pointer instead of throwing, so callers have to check
        /// the result before using it.
        /// </summary>
        public unsafe Draw2dDocument* GetNativeDrawDocument() => doc == null ? null : doc.GetNativeDrawDocument();
    }
}
