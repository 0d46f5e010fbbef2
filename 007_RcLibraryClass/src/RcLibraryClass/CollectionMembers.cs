/*
 * Adds name lookup, adding and removing to the drawing, layout and shape-attribute collections. It
 * also adds selection handling, linetype and draw-component editing, a plane distance, uniform
 * draw-component scaling and the arc-dimension arrow position. Each member checks its arguments
 * and the wrapper with EnsureObject, then calls the native layer through Module1 or RcAPI. Native
 * calls report failure with -1 in place of a new ID or 0 from an edit, and both become
 * InvalidOperationException. Name indexers go through IndexOfName, a linear scan with ordinal
 * string equality that returns the first match. Adds return the new item by looking it up through
 * the ID the native side reports.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    internal partial class DrawingCollectionClass
    {
        public override Drawing this[string name]
        {
            get
            {
                int index = IndexOfName(name);
                if (index == -1)
                {
                    // A missing name throws ArgumentException rather than returning null; a null
                    // name already throws ArgumentNullException inside IndexOfName.
                    throw new ArgumentException();
                }
                return this[index];
            }
        }

        public override Paper AddPaper(string name)
        {
            // The cast throws InvalidCastException if the wrapper found for the new ID is not a
            // Paper.
            return (Paper)AddDrawing(name, 1);
        }

        public override Part AddPart(string name)
        {
            return (Part)AddDrawing(name, 0);
        }

        public override int IndexOfName(string name)
        {
            EnsureObject();
            if (name == null)
            {
                throw new ArgumentNullException();
            }
            // Reads Name through the indexer for each index in turn, so the cost grows with Count
            // and a later duplicate name is never found.
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Name == name)
                {
                    return i;
                }
            }
            return -1;
        }

        public override unsafe void RemoveAt(int index)
        {
            EnsureObject();
            if (index < 0 || index >= Count)
            {
                throw new ArgumentOutOfRangeException();
            }
            // The position is turned into the native drawing ID first, because the native remove
            // call takes an ID and not an index.
            int drawingId = RcAPI.Method.GetDrawingId(RcAPI.Method.GetNativeDrawingFeatureByDrawIndex(GetNativeDrawDocument(), index));
            // A 0 result from the native remove is reported as InvalidOperationException.
            if (Module1.RemoveDrawing(GetNativeDrawDocument(), drawingId, 1) == 0)
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// paper is 1 for a paper drawing and 0 for a part drawing; -1 from the native side means
        /// the drawing was not added.
        /// </summary>
        protected unsafe Drawing AddDrawing(string name, int paper)
        {
            EnsureObject();
            if (name == null)
            {
                throw new ArgumentNullException();
            }
            int drawingId;
            // The name is pinned only for the native call; afterwards only the returned ID is
            // kept.
            fixed (char* chars = name)
            {
                drawingId = Module1.AddDrawing(GetNativeDrawDocument(), chars, paper, 1);
            }
            if (drawingId == -1)
            {
                throw new InvalidOperationException();
            }
            // The wrapper is fetched by the ID the native side returned rather than being built
            // here.
            return GetDrawingByID(drawingId);
        }

        protected unsafe Draw2dDocument* GetNativeDrawDocument()
        {
            return doc.GetNativeDrawDocument();
        }
    }

    partial class LayoutCollectionClass
    {
        public override Layout this[string name]
        {
            get
            {
                int index = IndexOfName(name);
                if (index == -1)
                {
                    throw new ArgumentException();
                }
                return this[index];
            }
        }

        /// <summary>
        /// Lays the given drawing out on this collection's drawing under the given name.
        /// </summary>
        public override unsafe Layout Add(string name, Drawing drawing)
        {
            EnsureObject();
            if (name == null || drawing == null)
            {
                throw new ArgumentNullException();
            }
            // Both drawings must belong to the same document, because the native call receives two
            // drawing IDs within this collection's one native document; a drawing from elsewhere
            // throws ArgumentException.
            if (drawing.Document != this.drawing.Document)
            {
                throw new ArgumentException();
            }
            int layoutId;
            fixed (char* chars = name)
            {
                // The collection's own drawing ID is passed first and the laid-out drawing's ID
                // second.
                layoutId = Module1.AddLayout(GetNativeDrawDocument(), this.drawing.ID, drawing.ID, chars, 1);
            }
            if (layoutId == -1)
            {
                throw new InvalidOperationException();
            }
            // The new layout wrapper is found by the ID returned from the native add.
            return FindLayoutByID(layoutId);
        }

        public override int IndexOfName(string name)
        {
            EnsureObject();
            if (name == null)
            {
                throw new ArgumentNullException();
            }
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Name == name)
                {
                    return i;
                }
            }
            return -1;
        }

        protected unsafe Draw2dDocument* GetNativeDrawDocument()
        {
            // The owner drawing is cast to IDrawingClassAdaptor to reach its native pointers; a
            // drawing wrapper that does not implement it throws InvalidCastException.
            return ((IDrawingClassAdaptor)drawing).GetNativeDrawDocument();
        }

        protected unsafe DrawingFeatureBase* GetNativeDrawingFeature()
        {
            return ((IDrawingClassAdaptor)drawing).GetNativeDrawingFeature();
        }
    }

    partial class SelectedShapeCollectionClass
    {
        /// <summary>
        /// Count has two sources. In selection-manager mode it returns the native selection count
        /// directly. Otherwise it counts the entries of the shape-group parameter item's native
        /// record list by walking from the head position until the position becomes null.
        /// </summary>
        public override unsafe int Count
        {
            get
            {
                EnsureObject();
                if (classType == ClassType.SelectionManager)
                {
                    return RcAPI.Method.GetNumberOfSelected(selectMgr.GetNativeSelectionManager());
                }
                DJ2Command.ParameterItemBase* item = shapeGroupParameterItem.GetNativeParameterItem();
                // The same entries the indexer walks: none while the item's flag is set.
                if (*(int*)((byte*)item + 52) != 0)
                {
                    return 0;
                }
                // The list pointer is read from a fixed offset inside the native item, and a null
                // list counts as zero entries.
                FeatureRecordTable* list = *(FeatureRecordTable**)((byte*)item + 84);
                int count = 0;
                if (list != null)
                {
                    // Each step asks RcAPI for the next position, so every read of Count in this
                    // mode costs a full pass over the list.
                    for (FeatureRecordTable.CPair* pos = RcAPI.Method.GetHeadPosition(list); pos != null; pos = RcAPI.Method.GetNext(list, pos))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        public override bool Contains(Shape shape)
        {
            EnsureObject();
            if (shape == null)
            {
                throw new ArgumentNullException();
            }
            // Count is evaluated again on each pass of the loop, and in parameter-item mode each
            // evaluation walks the native list again.
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Shape == shape)
                {
                    return true;
                }
            }
            return false;
        }

        protected DocumentClass GetDocument()
        {
            // The document comes from whichever source the collection was built on, matching the
            // two branches of Count.
            if (classType == ClassType.SelectionManager)
            {
                return (DocumentClass)selectMgr.Document;
            }
            return ((CommandClass)shapeGroupParameterItem.Command).Document;
        }
    }

    partial class SelectionManagerClass
    {
        /// <summary>
        /// Shapes and layouts are paired by position; each shape must be a document shape of this
        /// document.
        /// </summary>
        public override unsafe void SelectShapes(Shape[] shapes, Layout[] layouts, SelectionCombineMode mode)
        {
            EnsureObject();
            if (shapes == null || layouts == null)
            {
                throw new ArgumentNullException();
            }
            // The arrays must be the same length because the layout at index i belongs to the
            // shape at index i.
            if (shapes.Length != layouts.Length)
            {
                throw new ArgumentException();
            }
            int[] recordIds = new int[shapes.Length];
            int[] layoutIds = new int[shapes.Length];
            // Every pair is checked before the native call, so a bad entry anywhere throws before
            // anything is sent. For example, shapes {a, b} with layouts {l1, l2} send records
            // [a.RecordID, b.RecordID] and layouts [l1.ID, l2.ID].
            for (int i = 0; i < shapes.Length; i++)
            {
                if (shapes[i] == null || layouts[i] == null)
                {
                    throw new ArgumentNullException();
                }
                // Only shapes whose adaptor reports the Document class type qualify; a shape of
                // any other class type, or a shape or layout from another document, throws
                // ArgumentException.
                if (((IShapeClassAdaptor)shapes[i]).GetClassType() != IShapeClassAdaptor.ShapeClassType.Document || shapes[i].Document != doc || layouts[i].Document != doc)
                {
                    throw new ArgumentException();
                }
                recordIds[i] = shapes[i].RecordID;
                layoutIds[i] = layouts[i].ID;
            }
            fixed (int* records = recordIds)
            fixed (int* layoutList = layoutIds)
            {
                // Both arrays are pinned together and passed with their shared length, and mode is
                // passed through unchanged.
                Module1.SelectShapes(GetNativeSelectionManager(), records, layoutList, recordIds.Length, mode);
            }
        }

        public override unsafe void SelectAll()
        {
            EnsureObject();
            Module1.SelectAllShapes(GetNativeSelectionManager());
        }

        public override unsafe void ClearSelection()
        {
            EnsureObject();
            Module1.ClearSelection(GetNativeSelectionManager());
        }

        public override unsafe void ClearSelection(Shape[] shapes)
        {
            EnsureObject();
            if (shapes == null)
            {
                throw new ArgumentNullException();
            }
            // Shapes are deselected one at a time, so a null entry partway through throws after
            // the earlier shapes have already been deselected.
            foreach (Shape shape in shapes)
            {
                if (shape == null)
                {
                    throw new ArgumentNullException();
                }
                Module1.DeselectShape(GetNativeSelectionManager(), shape.RecordID);
            }
        }

        public unsafe Module1.SelectionManager* GetNativeSelectionManager()
        {
            // The native selection manager is looked up from the document's native object on every
            // call rather than stored.
            return Module1.GetSelectionManager(doc.GetNativeDrawDocument());
        }
    }

    partial class ShapeAttributeCollectionClass
    {
        public override ShapeAttribute this[string name]
        {
            get
            {
                int index = IndexOfName(name);
                if (index == -1)
                {
                    throw new ArgumentException();
                }
                return this[index];
            }
        }

        public override unsafe ShapeAttribute Add(string name, string value)
        {
            EnsureObject();
            if (name == null || value == null)
            {
                throw new ArgumentNullException();
            }
            // Names are unique within the collection: an existing name throws ArgumentException
            // before anything is sent to the native side.
            if (IndexOfName(name) != -1)
            {
                throw new ArgumentException();
            }
            int id;
            fixed (char* nameChars = name)
            fixed (char* valueChars = value)
            {
                id = Module1.AddFeatureAttributeItem(GetNativeDrawDocument(), GetNativeAttribute(), nameChars, valueChars, 1);
            }
            if (id == -1)
            {
                throw new InvalidOperationException();
            }
            // The native side returns an attribute ID; IndexOfID turns it into a position so that
            // the wrapper comes from the indexer.
            return this[IndexOfID(id)];
        }

        public override void Clear()
        {
            EnsureObject();
            // Removal runs from the last index down, so each RemoveAt sees indexes that have not
            // shifted; with three items it removes 2, then 1, then 0.
            for (int i = Count - 1; i >= 0; i--)
            {
                RemoveAt(i);
            }
        }

        public override int IndexOfName(string name)
        {
            EnsureObject();
            if (name == null)
            {
                throw new ArgumentNullException();
            }
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Name == name)
                {
                    return i;
                }
            }
            return -1;
        }

        public override unsafe void RemoveAt(int index)
        {
            EnsureObject();
            if (index < 0 || index >= Count)
            {
                throw new ArgumentOutOfRangeException();
            }
            FeatureAttribute* native = GetNativeAttribute();
            // The position is mapped to the native attribute ID before removal, because the native
            // remove call takes an ID.
            if (Module1.RemoveFeatureAttributeItem(GetNativeDrawDocument(), native, NativeRcLibraryAdaptor.get_FeatureAttributeID(native, index, 0), 1) == 0)
            {
                throw new InvalidOperationException();
            }
        }

        protected unsafe int IndexOfID(int id)
        {
            // Maps a native attribute ID back to its position in the native attribute list.
            return NativeRcLibraryAdaptor.get_IndexFromFeatureAttributeID(GetNativeAttribute(), id, 0);
        }
    }

    partial class LinetypeItemClass
    {
        public override unsafe string Name
        {
            get
            {
                EnsureObject();
                // The stored linetype number is narrowed to short for every native linetype call
                // in this class.
                return new string(Module1.GetLinetypeName(GetNativeLinetypeTable(), (short)linetypeNumber));
            }
            set
            {
                EnsureObject();
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                // System linetypes are read-only here: both the Name and Pitches setters throw
                // NotSupportedException for them.
                if (IsSystemLinetype)
                {
                    throw new NotSupportedException();
                }
                fixed (char* name = value)
                {
                    if (Module1.SetLinetypeName(GetNativeDrawDocument(), (short)linetypeNumber, name, 1) == 0)
                    {
                        throw new InvalidOperationException();
                    }
                }
            }
        }

        /// <summary>
        /// Dash and gap lengths in turn.
        /// </summary>
        public override unsafe double[] Pitches
        {
            get
            {
                EnsureObject();
                LineTypeFeatureTable* table = GetNativeLinetypeTable();
                // The pitch count comes from the native table, so a linetype with no pitches gives
                // an empty array.
                double[] pitches = new double[Module1.GetLinetypePitchCount(table, (short)linetypeNumber)];
                for (int i = 0; i < pitches.Length; i++)
                {
                    pitches[i] = Module1.GetLinetypePitch(table, (short)linetypeNumber, i);
                }
                return pitches;
            }
            set
            {
                EnsureObject();
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                if (IsSystemLinetype)
                {
                    throw new NotSupportedException();
                }
                // Every value must be finite before it is pinned. value.Length is passed as the
                // pitch count, so {5, 2} sets a dash of 5 followed by a gap of 2.
                ApiUtility.EnsureFiniteValue(value);
                fixed (double* pitches = value)
                {
                    if (Module1.SetLinetypePitches(GetNativeDrawDocument(), (short)linetypeNumber, pitches, value.Length, 1) == 0)
                    {
                        throw new InvalidOperationException();
                    }
                }
            }
        }
    }

    partial class MasterDrawComponentClass
    {
        public override unsafe string Name
        {
            get
            {
                EnsureObject();
                return new string(Module1.GetDrawComponentName(GetNativeDrawComponent()));
            }
            set
            {
                EnsureObject();
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                fixed (char* name = value)
                {
                    // The component is renamed by componentId within the document, and a 0 result
                    // from the native call becomes InvalidOperationException.
                    if (Module1.SetDrawComponentName(GetNativeDrawDocument(), componentId, name, 1) == 0)
                    {
                        throw new InvalidOperationException();
                    }
                }
            }
        }

        /// <summary>
        /// A new bitmap of the component's shapes; the caller owns the handle.
        /// </summary>
        public override unsafe IntPtr GetThumbnailHBitmap(int width, int height, int backColor)
        {
            EnsureObject();
            if (width <= 0 || height <= 0)
            {
                // A zero or negative width or height is rejected before the native call.
                throw new ArgumentOutOfRangeException();
            }
            // The native handle is wrapped in an IntPtr as it is; no managed object takes
            // ownership of it.
            return new IntPtr(Module1.CreateDrawComponentThumbnail(GetNativeDrawDocument(), componentId, width, height, backColor));
        }
    }

    internal partial class GeometryClass
    {
        public override double GetDistance(Point2d point1, Point2d point2)
        {
            ApiUtility.EnsureFiniteValue(point1);
            ApiUtility.EnsureFiniteValue(point2);
            // Plain Euclidean distance: from (0, 0) to (3, 4), dx is 3 and dy is 4, so the result
            // is sqrt(9 + 16) = 5.
            double dx = point2.X - point1.X;
            double dy = point2.Y - point1.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }
    }

    unsafe partial class NativeDrawComponentShapeBase
    {
        /// <summary>
        /// The same factor in both directions.
        /// </summary>
        public override void SetScale(double scale)
        {
            ApiUtility.EnsureFiniteValue(scale);
            // Both scales are written inside one EditFeature call on the same native feature.
            ShapeClass.EditFeature(this, f =>
            {
                Module1.SetScaleX((DrawComponent2dFeature*)f, scale);
                Module1.SetScaleY((DrawComponent2dFeature*)f, scale);
            });
        }
    }

    unsafe partial class NativeArcDimensionShapeBase
    {
        public override ObleTia.WelnoRex.DimensionArrowPosition ArrowPosition
        {
            get
            {
                EnsureObject();
                return Module1.GetArrowPosition((ArcDimension2dFeature*)GetNativeFeature());
            }
            set
            {
                // The value is copied to a local, which the lambda then captures.
                ObleTia.WelnoRex.DimensionArrowPosition v = value;
                ShapeClass.EditFeature(this, f => Module1.SetArrowPosition((ArcDimension2dFeature*)f, v));
            }
        }
    }
}
