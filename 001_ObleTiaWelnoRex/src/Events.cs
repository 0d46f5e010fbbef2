// Add-in API types: members as the proxies of ObleTia.WelnoRex.LibraryProxy.v5 name them and
// RcLibraryClass implements and calls them.
using System;
using ObleTia.WelnoRex.Command;
using ObleTia.WelnoRex.Geometry;
using ObleTia.WelnoRex.UI;

namespace ObleTia.WelnoRex
{
    /// <summary>
    /// Event signatures and argument types for reporting changes to documents, layers, drawings,
    /// layouts, style items, settings, masters, shapes and the selection. Each delegate takes the
    /// usual sender plus one EventArgs subclass, and each subclass carries the affected object.
    /// Every argument class stores its constructor argument in a get-only property without a null
    /// check, so handlers receive exactly what the raiser passed. DocumentBeforeSaveEventArgs is
    /// the one class with a writable member, Cancel, which lets handlers answer back to the code
    /// that raised the event. ShapeEventHandler types the ShapeAdded, ShapeChanged and
    /// ShapeDeleting events of ShapeCollection, and ShapeSettingsStyleEventHandler types
    /// StyleChanged on ShapeSettingsStyleCollection.
    /// </summary>
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public delegate void DocumentBeforeSaveEventHandler(object sender, DocumentBeforeSaveEventArgs e);

    public delegate void LayerEventHandler(object sender, LayerEventArgs e);

    public delegate void CurrentLayerChangedEventHandler(object sender, CurrentLayerChangedEventArgs e);

    public delegate void LayerChangedEventHandler(object sender, LayerChangedEventArgs e);

    public delegate void LayerDeletingEventHandler(object sender, LayerDeletingEventArgs e);

    public delegate void DrawingEventHandler(object sender, DrawingEventArgs e);

    public delegate void CurrentDrawingChangedEventHandler(object sender, CurrentDrawingChangedEventArgs e);

    public delegate void DrawingChangedEventHandler(object sender, DrawingChangedEventArgs e);

    public delegate void DrawingDeletingEventHandler(object sender, DrawingDeletingEventArgs e);

    public delegate void LayoutEventHandler(object sender, LayoutEventArgs e);

    public delegate void LayoutChangedEventHandler(object sender, LayoutChangedEventArgs e);

    public delegate void LayoutDeletingEventHandler(object sender, LayoutDeletingEventArgs e);

    public delegate void ColorsChangedEventHandler(object sender, ColorsChangedEventArgs e);

    public delegate void ColorItemEventHandler(object sender, ColorItemEventArgs e);

    public delegate void LinetypesChangedEventHandler(object sender, LinetypesChangedEventArgs e);

    public delegate void LinetypeItemEventHandler(object sender, LinetypeItemEventArgs e);

    public delegate void LinetypeItemDeletingEventHandler(object sender, LinetypeItemDeletingEventArgs e);

    public delegate void LinewidthsChangedEventHandler(object sender, LinewidthsChangedEventArgs e);

    public delegate void LinewidthItemEventHandler(object sender, LinewidthItemEventArgs e);

    public delegate void ShapeSettingsEventHandler(object sender, ShapeSettingsEventArgs e);

    public delegate void ShapeSettingsStyleEventHandler(object sender, ShapeSettingsStyleEventArgs e);

    public delegate void ShapeSettingsStyleDeletingEventHandler(object sender, ShapeSettingsStyleDeletingEventArgs e);

    public delegate void MasterDrawComponentEventHandler(object sender, MasterDrawComponentEventArgs e);

    public delegate void MasterDrawComponentDeletingEventHandler(object sender, MasterDrawComponentDeletingEventArgs e);

    public delegate void ShapeEventHandler(object sender, ShapeEventArgs e);

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>
    /// The document reaches handlers only through this property; nothing in the type ties it to the
    /// delegate's sender argument.
    /// </summary>
    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(Document document)
        {
            Document = document;
        }
        public Document Document { get; }
    }

    public class DocumentBeforeSaveEventArgs : EventArgs
    {
        public DocumentBeforeSaveEventArgs(Document document)
        {
            Document = document;
        }
        public Document Document { get; }
        /// <summary>
        /// Cancel starts false. A multicast event passes the same args instance to every attached
        /// handler, so a later handler can overwrite the value an earlier one set.
        /// </summary>
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// LayerEventArgs, LayerChangedEventArgs and LayerDeletingEventArgs have the same shape but are
    /// unrelated types. A method written for one of these delegates cannot be attached to another's
    /// event without a wrapper.
    /// </summary>
    public class LayerEventArgs : EventArgs
    {
        public LayerEventArgs(Layer layer)
        {
            Layer = layer;
        }
        public Layer Layer { get; }
    }

    public class CurrentLayerChangedEventArgs : EventArgs
    {
        public CurrentLayerChangedEventArgs(Layer newCurrentLayer)
        {
            NewCurrentLayer = newCurrentLayer;
        }
        /// <summary>
        /// Only the layer that became current is carried, not the previous one, so a handler that
        /// needs the old layer has to track it itself.
        /// </summary>
        public Layer NewCurrentLayer { get; }
    }

    public class LayerChangedEventArgs : EventArgs
    {
        public LayerChangedEventArgs(Layer layer)
        {
            Layer = layer;
        }
        public Layer Layer { get; }
    }

    public class LayerDeletingEventArgs : EventArgs
    {
        public LayerDeletingEventArgs(Layer layer)
        {
            Layer = layer;
        }
        public Layer Layer { get; }
    }

    /// <summary>
    /// The drawing args follow the same pattern as the layer args: four separate types, none
    /// deriving from another.
    /// </summary>
    public class DrawingEventArgs : EventArgs
    {
        public DrawingEventArgs(Drawing drawing)
        {
            Drawing = drawing;
        }
        public Drawing Drawing { get; }
    }

    public class CurrentDrawingChangedEventArgs : EventArgs
    {
        public CurrentDrawingChangedEventArgs(Drawing newCurrentDrawing)
        {
            NewCurrentDrawing = newCurrentDrawing;
        }
        /// <summary>
        /// As with layers, only the new current drawing is passed.
        /// </summary>
        public Drawing NewCurrentDrawing { get; }
    }

    public class DrawingChangedEventArgs : EventArgs
    {
        public DrawingChangedEventArgs(Drawing drawing)
        {
            Drawing = drawing;
        }
        public Drawing Drawing { get; }
    }

    public class DrawingDeletingEventArgs : EventArgs
    {
        public DrawingDeletingEventArgs(Drawing drawing)
        {
            Drawing = drawing;
        }
        public Drawing Drawing { get; }
    }

    /// <summary>
    /// Layout args come in three distinct types, one each for general, changed and deleting
    /// notifications.
    /// </summary>
    public class LayoutEventArgs : EventArgs
    {
        public LayoutEventArgs(Layout layout)
        {
            Layout = layout;
        }
        public Layout Layout { get; }
    }

    public class LayoutChangedEventArgs : EventArgs
    {
        public LayoutChangedEventArgs(Layout layout)
        {
            Layout = layout;
        }
        public Layout Layout { get; }
    }

    public class LayoutDeletingEventArgs : EventArgs
    {
        public LayoutDeletingEventArgs(Layout layout)
        {
            Layout = layout;
        }
        public Layout Layout { get; }
    }

    public class ColorsChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Carries the whole ColorItemCollection rather than the changed entry; ColorItemEventArgs
        /// is the per-item form.
        /// </summary>
        public ColorsChangedEventArgs(ColorItemCollection colors)
        {
            Colors = colors;
        }
        public ColorItemCollection Colors { get; }
    }

    public class ColorItemEventArgs : EventArgs
    {
        public ColorItemEventArgs(ColorItem color)
        {
            Color = color;
        }
        public ColorItem Color { get; }
    }

    /// <summary>
    /// Same split as colors: the collection for bulk changes and LinetypeItemEventArgs for one
    /// item.
    /// </summary>
    public class LinetypesChangedEventArgs : EventArgs
    {
        public LinetypesChangedEventArgs(LinetypeItemCollection linetypes)
        {
            Linetypes = linetypes;
        }
        public LinetypeItemCollection Linetypes { get; }
    }

    public class LinetypeItemEventArgs : EventArgs
    {
        public LinetypeItemEventArgs(LinetypeItem linetype)
        {
            Linetype = linetype;
        }
        public LinetypeItem Linetype { get; }
    }

    /// <summary>
    /// A separate deleting type gives linetype removal its own delegate, apart from
    /// LinetypeItemEventHandler.
    /// </summary>
    public class LinetypeItemDeletingEventArgs : EventArgs
    {
        public LinetypeItemDeletingEventArgs(LinetypeItem linetype)
        {
            Linetype = linetype;
        }
        public LinetypeItem Linetype { get; }
    }

    /// <summary>
    /// Linewidths have collection and item args but no deleting args type.
    /// </summary>
    public class LinewidthsChangedEventArgs : EventArgs
    {
        public LinewidthsChangedEventArgs(LinewidthItemCollection linewidths)
        {
            Linewidths = linewidths;
        }
        public LinewidthItemCollection Linewidths { get; }
    }

    public class LinewidthItemEventArgs : EventArgs
    {
        public LinewidthItemEventArgs(LinewidthItem linewidth)
        {
            Linewidth = linewidth;
        }
        public LinewidthItem Linewidth { get; }
    }

    /// <summary>
    /// Settings is typed as the abstract ShapeSettings base, so a handler casts it to the settings
    /// subclass it expects.
    /// </summary>
    public class ShapeSettingsEventArgs : EventArgs
    {
        public ShapeSettingsEventArgs(ShapeSettings settings)
        {
            Settings = settings;
        }
        public ShapeSettings Settings { get; }
    }

    public class ShapeSettingsStyleEventArgs : EventArgs
    {
        public ShapeSettingsStyleEventArgs(ShapeSettingsStyle style)
        {
            Style = style;
        }
        public ShapeSettingsStyle Style { get; }
    }

    public class ShapeSettingsStyleDeletingEventArgs : EventArgs
    {
        public ShapeSettingsStyleDeletingEventArgs(ShapeSettingsStyle style)
        {
            Style = style;
        }
        public ShapeSettingsStyle Style { get; }
    }

    /// <summary>
    /// Master is the same MasterDrawComponent type that ShapeCollection.AddDrawComponent takes.
    /// </summary>
    public class MasterDrawComponentEventArgs : EventArgs
    {
        public MasterDrawComponentEventArgs(MasterDrawComponent master)
        {
            Master = master;
        }
        public MasterDrawComponent Master { get; }
    }

    public class MasterDrawComponentDeletingEventArgs : EventArgs
    {
        public MasterDrawComponentDeletingEventArgs(MasterDrawComponent master)
        {
            Master = master;
        }
        public MasterDrawComponent Master { get; }
    }

    public class ShapeEventArgs : EventArgs
    {
        /// <summary>
        /// The args keep a reference to the shape and never call its Dispose.
        /// </summary>
        public ShapeEventArgs(Shape shape)
        {
            Shape = shape;
        }
        public Shape Shape { get; }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Carries only the document, not the selected shapes, so a handler has to query the
        /// document for the new selection.
        /// </summary>
        public SelectionChangedEventArgs(Document document)
        {
            Document = document;
        }
        public Document Document { get; }
    }
}
