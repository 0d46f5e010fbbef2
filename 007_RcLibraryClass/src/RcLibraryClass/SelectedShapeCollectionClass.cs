/*
 * Presents a list of selected shapes, each paired with its layout, taken from one of two native
 * sources: the selection manager's list or the selection list held by a shape-group parameter
 * item. The constructor that is used fixes the source in classType, and both the indexer and
 * EnsureObject switch on it. The indexer walks the native linked list from its head to the
 * requested position, reads the shape and layout IDs from that entry and resolves them to wrappers
 * through the document. When the list ends early, the shape ID is -1 or there is no document, it
 * returns a SelectedShape with both parts null instead of throwing.
 */
using System;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    partial class SelectedShapeCollectionClass : SelectedShapeCollection
    {
        protected SelectionManagerClass selectMgr;

        protected ShapeGroupParameterItemClass shapeGroupParameterItem;

        /// <summary>
        /// Chooses which of selectMgr and shapeGroupParameterItem is used; only the one that
        /// matches the constructor is assigned.
        /// </summary>
        protected ClassType classType;

        public SelectedShapeCollectionClass(ShapeGroupParameterItemClass shapeGroupParameterItem)
        {
            this.shapeGroupParameterItem = shapeGroupParameterItem;
            this.classType = ClassType.ShapeGroupParameterItem;
        }

        public SelectedShapeCollectionClass(SelectionManagerClass selectMgr)
        {
            this.selectMgr = selectMgr;
            this.classType = ClassType.SelectionManager;
        }

        public override unsafe SelectedShape this[int index]
        {
            get
            {
                EnsureObject();
                FeatureRecordTable.CPair* cpSel;
                int shapeId, layoutId;
                switch (classType)
                {
                    case ClassType.SelectionManager:
                        Module1.SelectionManager* selMgr = this.selectMgr.GetNativeSelectionManager();
                        // Only this source is bounds-checked against a native count. The
                        // parameter-item source has no count check and relies on the walk reaching
                        // the end of the list.
                        if (index < 0 || index >= RcAPI.Method.GetNumberOfSelected(selMgr))
                        {
                            throw new ArgumentOutOfRangeException();
                        }
                        FeatureRecordTable* selList = RcAPI.Method.GetCFList(selMgr);
                        cpSel = RcAPI.Method.GetHeadPosition(selList);
                        int walker = 0;
                        if (cpSel == null)
                        {
                            return new SelectedShape(null, null);
                        }
                        else
                        {
                            // Steps index times from the head. For example, index 2 takes the
                            // head, then makes two GetNext calls and stops at walker 2. A null
                            // entry before that gives an empty result.
                            while (walker != index)
                            {
                                cpSel = RcAPI.Method.GetNext(selList, cpSel);
                                ++walker;
                                if (cpSel == null)
                                {
                                    return new SelectedShape(null, null);
                                }
                            }
                            // Both IDs are read straight from the list entry at fixed byte
                            // offsets, so this depends on the native entry layout.
                            shapeId = *(int*)((byte*)cpSel + 8);
                            layoutId = *(int*)((byte*)cpSel + 16);
                            break;
                        }
                    case ClassType.ShapeGroupParameterItem:
                        DJ2Command.ParameterItemBase* nativeParameterItem = this.shapeGroupParameterItem.GetNativeParameterItem();
                        // A nonzero int at a fixed offset of the parameter item ends the lookup
                        // with an empty result, and so does a null list pointer read at another
                        // offset.
                        if (*(int*)((byte*)nativeParameterItem + 52) != 0)
                        {
                            return new SelectedShape(null, null);
                        }
                        FeatureRecordTable* arraySelList = *(FeatureRecordTable**)((byte*)nativeParameterItem + 84);
                        if (arraySelList == null)
                        {
                            return new SelectedShape(null, null);
                        }
                        else
                        {
                            cpSel = RcAPI.Method.GetHeadPosition(arraySelList);
                            walker = 0;
                            if (cpSel == null)
                            {
                                return new SelectedShape(null, null);
                            }
                            else
                            {
                                // Without a count check, an index past the end, or a negative
                                // index that walker never reaches, walks until GetNext returns
                                // null and then yields an empty result.
                                while (walker != index)
                                {
                                    cpSel = RcAPI.Method.GetNext(arraySelList, cpSel);
                                    ++walker;
                                    if (cpSel == null)
                                    {
                                        return new SelectedShape(null, null);
                                    }
                                }
                                shapeId = *(int*)((byte*)cpSel + 8);
                                layoutId = *(int*)((byte*)cpSel + 16);
                                break;
                            }
                        }
                    default:
                        return new SelectedShape(null, null);
                }
                // A shape ID of -1 counts as no shape, and the layout is not resolved in that
                // case.
                if (shapeId == -1)
                {
                    return new SelectedShape(null, null);
                }
                // A missing document gives an empty pair rather than an exception; otherwise the
                // shape is found by record ID and the layout by ID, and the two are paired.
                DocumentClass docProCAD = this.GetDocument();
                if (docProCAD == null)
                {
                    return new SelectedShape(null, null);
                }
                else
                {
                    Shape shape = docProCAD.FindShapeByRecordId(shapeId);
                    Layout layout = docProCAD.GetLayoutByID(layoutId);
                    SelectedShape selShape = new SelectedShape(shape, layout);
                    return selShape;
                }
            }
        }

        /// <summary>
        /// Checks the source chosen by classType: the selection manager's own check, or the
        /// parameter item's check through IParameterItemClassAdaptor, which the item must implement
        /// or the cast throws.
        /// </summary>
        public void EnsureObject()
        {
            object classObject;
            switch (classType)
            {
                case ClassType.SelectionManager:
                    classObject = this.selectMgr;
                    if (classObject == null)
                    {
                        throw new ObjectDisposedException("");
                    }
                    ((SelectionManagerClass)classObject).EnsureObject();
                    break;
                case ClassType.ShapeGroupParameterItem:
                    classObject = this.shapeGroupParameterItem;
                    if (classObject == null)
                    {
                        throw new ObjectDisposedException("");
                    }
                    ((IParameterItemClassAdaptor)classObject).EnsureObject();
                    break;
                default:
                    throw new ObjectDisposedException("");
            }
        }

        public enum ClassType
        {
            /// <summary>
            /// the object is for SelectionManagerClass
            /// </summary>
            SelectionManager = 0,
            /// <summary>
            /// the object is for ShapeGroupParameterItemClass
            /// </summary>
            ShapeGroupParameterItem = 1
        }
    }

}
