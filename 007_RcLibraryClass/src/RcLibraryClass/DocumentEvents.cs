/*
 * Declares the public events of the layer table, selection manager, document, drawing, layout,
 * shape, master component, colour, linetype, linewidth and style collections, and the document's
 * settings event. Most of these have an internal raiser; the action-based raisers map a numeric
 * code to at most one event. Every raiser uses a null-conditional invoke, so an event with no
 * handlers raises nothing. The before-save raiser alone returns a value: handlers share one
 * argument object, and its Cancel flag is handed back to the caller.
 */
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    // The API's events on the wrappers that hold the items they report. DocumentClass's Raise*
    // methods read the program's notification (kind, action, ids) and call the Raise methods here
    // with the action and the item's wrapper; an action with no event raises nothing.

    partial class LayerTableClass
    {
        public override event CurrentLayerChangedEventHandler CurrentLayerChanged;
        public override event LayerEventHandler LayerAdded;
        public override event LayerChangedEventHandler LayerChanged;
        public override event LayerDeletingEventHandler LayerDeleting;

        /// <summary>
        /// Layer actions: 3 removed (told before), 4 added, 8 made current, 5 to 7 and 9 to 15 one
        /// of its values (6 the name) changed; 1, 2 and 16 only refresh the program's bars.
        /// </summary>
        internal void RaiseLayerEvent(int action, Layer layer)
        {
            // Actions outside 3 to 15, such as 1, 2 or 16, fall through the switch with no event.
            switch (action)
            {
            case 3:
                LayerDeleting?.Invoke(this, new LayerDeletingEventArgs(layer));
                break;
            case 4:
                LayerAdded?.Invoke(this, new LayerEventArgs(layer));
                break;
            case 8:
                CurrentLayerChanged?.Invoke(this, new CurrentLayerChangedEventArgs(layer));
                break;
            // Ten action codes share LayerChanged, so a handler cannot tell from the event alone
            // which value changed; 6 and 12 raise the same event.
            case 5:
            case 6:
            case 7:
            case 9:
            case 10:
            case 11:
            case 12:
            case 13:
            case 14:
            case 15:
                LayerChanged?.Invoke(this, new LayerChangedEventArgs(layer));
                break;
            }
        }
    }

    partial class SelectionManagerClass
    {
        public override event SelectionChangedEventHandler SelectionChanged;

        internal void RaiseSelectionChanged()
        {
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(doc));
        }
    }

    partial class DocumentCollectionClass
    {
        public override event DocumentBeforeSaveEventHandler DocumentBeforeSave;
        public override event DocumentEventHandler DocumentAfterSave;

        /// <summary>
        /// False when a handler set Cancel.
        /// </summary>
        internal bool RaiseDocumentBeforeSave(Document document)
        {
            // One argument object is passed to every handler in turn, so a later handler sees, and
            // can reset, a Cancel set by an earlier one. With no handlers, the result depends only
            // on Cancel as the constructor left it.
            var e = new DocumentBeforeSaveEventArgs(document);
            DocumentBeforeSave?.Invoke(this, e);
            return !e.Cancel;
        }

        internal void RaiseDocumentAfterSave(Document document)
        {
            DocumentAfterSave?.Invoke(this, new DocumentEventArgs(document));
        }
    }

    partial class DrawingCollectionClass
    {
        public override event DrawingEventHandler DrawingAdded;
        public override event DrawingChangedEventHandler DrawingChanged;
        public override event DrawingDeletingEventHandler DrawingDeleting;
        public override event CurrentDrawingChangedEventHandler CurrentDrawingChanged;

        /// <summary>
        /// Drawing actions: 1 and 12 added, 2 and 13 removed (told before), 3 renamed, 4 changed,
        /// 5 made current.
        /// </summary>
        internal void RaiseDrawingEvent(int action, Drawing drawing)
        {
            // Codes not listed, such as 6 to 11, raise nothing.
            switch (action)
            {
            case 1:
            case 12:
                DrawingAdded?.Invoke(this, new DrawingEventArgs(drawing));
                break;
            case 2:
            case 13:
                DrawingDeleting?.Invoke(this, new DrawingDeletingEventArgs(drawing));
                break;
            case 3:
            case 4:
                DrawingChanged?.Invoke(this, new DrawingChangedEventArgs(drawing));
                break;
            case 5:
                CurrentDrawingChanged?.Invoke(this, new CurrentDrawingChangedEventArgs(drawing));
                break;
            }
        }
    }

    partial class LayoutCollectionClass
    {
        public override event LayoutEventHandler LayoutAdded;
        public override event LayoutChangedEventHandler LayoutChanged;
        public override event LayoutDeletingEventHandler LayoutDeleting;

        /// <summary>
        /// Layout actions: 6 added, 7 removed (told before), 4, 8 and 9 changed.
        /// </summary>
        internal void RaiseLayoutEvent(int action, Layout layout)
        {
            // Action 4 is shared with drawings. DocumentClass.RaiseDrawingEvent sends it here only
            // when the notification names a layout, and otherwise to the drawing collection.
            switch (action)
            {
            case 6:
                LayoutAdded?.Invoke(this, new LayoutEventArgs(layout));
                break;
            case 7:
                LayoutDeleting?.Invoke(this, new LayoutDeletingEventArgs(layout));
                break;
            case 4:
            case 8:
            case 9:
                LayoutChanged?.Invoke(this, new LayoutChangedEventArgs(layout));
                break;
            }
        }
    }

    partial class ShapeCollectionClass
    {
        public override event ShapeEventHandler ShapeAdded;
        public override event ShapeEventHandler ShapeChanged;
        public override event ShapeEventHandler ShapeDeleting;

        /// <summary>
        /// Shape actions: 1 added, 2 removed (told before), 4 changed.
        /// </summary>
        internal void RaiseShapeEvent(int action, Shape shape)
        {
            // The action picks one handler or null. Any other code, for example 3, leaves handler
            // null, and the null-conditional call then builds no event arguments at all.
            ShapeEventHandler handler = action == 1 ? ShapeAdded : action == 2 ? ShapeDeleting : action == 4 ? ShapeChanged : null;
            handler?.Invoke(this, new ShapeEventArgs(shape));
        }
    }

    partial class MasterDrawComponentCollectionClass
    {
        public override event MasterDrawComponentEventHandler MasterDrawComponentChanged;
        public override event MasterDrawComponentDeletingEventHandler MasterDrawComponentDeleting;

        /// <summary>
        /// Action 2: the master is removed (told before); any other: it was added or changed.
        /// </summary>
        internal void RaiseMasterDrawComponentEvent(int action, MasterDrawComponent master)
        {
            // No action is ignored here: any code but 2, for example 1 or 5, raises
            // MasterDrawComponentChanged.
            if (action == 2)
            {
                MasterDrawComponentDeleting?.Invoke(this, new MasterDrawComponentDeletingEventArgs(master));
            }
            else
            {
                MasterDrawComponentChanged?.Invoke(this, new MasterDrawComponentEventArgs(master));
            }
        }
    }

    partial class ColorItemCollectionClass
    {
        public override event ColorsChangedEventHandler ColorsChanged;

        internal void RaiseColorsChanged()
        {
            // The argument names only this collection, not which colour changed. The linetype and
            // linewidth raisers below work the same way.
            ColorsChanged?.Invoke(this, new ColorsChangedEventArgs(this));
        }
    }

    partial class LinetypeItemCollectionClass
    {
        public override event LinetypesChangedEventHandler LinetypesChanged;

        internal void RaiseLinetypesChanged()
        {
            LinetypesChanged?.Invoke(this, new LinetypesChangedEventArgs(this));
        }
    }

    partial class LinewidthItemCollectionClass
    {
        public override event LinewidthsChangedEventHandler LinewidthsChanged;

        internal void RaiseLinewidthsChanged()
        {
            LinewidthsChanged?.Invoke(this, new LinewidthsChangedEventArgs(this));
        }
    }

    partial class ShapeSettingsStyleCollectionClass
    {
        public override event ShapeSettingsStyleEventHandler StyleChanged;

        /// <summary>
        /// DocumentClass builds a fresh ShapeSettingsStyleClass for each notification, so handlers
        /// get a new wrapper every time.
        /// </summary>
        internal void RaiseStyleChanged(ShapeSettingsStyle style)
        {
            StyleChanged?.Invoke(this, new ShapeSettingsStyleEventArgs(style));
        }
    }

    partial class DocumentClass
    {
        /// <summary>
        /// Raised by DocumentClass.RaiseFeatureSettingEvent, with the settings object for the kind
        /// named in the notification.
        /// </summary>
        public override event ShapeSettingsEventHandler ShapeSettingsChanged;
    }
}
