/*
 * Wraps native 2D drawing features as managed shape, linetype and linewidth objects that look up
 * native data again on each access instead of copying it. StyledLineShapeBase reads colour,
 * linetype and linewidth numbers straight from the native feature and sends every write through
 * ShapeClass.EditFeature with a lambda that receives the native pointer; its item-typed properties
 * map those numbers to entries of the owning document's collections. LinetypeItemClass and
 * LinewidthItemClass keep only a number and query the document's native tables on each call. The
 * shape collection walks a master component's element positions and caches one managed shape per
 * position.
 */
using System;

namespace RcLibraryClass
{
    /// <summary>
    /// Shared style and parameter members for line-like shapes; each getter calls EnsureObject
    /// before touching the native feature returned by GetNativeFeature.
    /// </summary>
    abstract class StyledLineShapeBase : NativeLineShapeBase
    {
        public StyledLineShapeBase()
        {
        }

        /// <summary>
        /// The getter turns the stored colour number into an item from doc.Colors; the setter keeps
        /// only the item's Number, so the item is not checked against this shape's document.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.ColorItem Color
        {
            get
            {
                EnsureObject();

                // Temporary shapes return null here before doc.Colors is consulted, while
                // ColorNumber still reads the feature for them.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary) {
                    return null;
                }
                Feature2dBase* pFea = GetNativeFeature();
                return doc.Colors.GetColorByNumber(Module1.GetColorNumber(pFea));
            }
            set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
        }

        /// <summary>
        /// Same pattern as Color: a temporary shape yields null, otherwise the native linetype
        /// number is resolved through doc.Linetypes, and a null value on set throws
        /// ArgumentNullException.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.LinetypeItem Linetype
        {
            get
            {
                EnsureObject();

                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary) {
                    return null;
                }
                Feature2dBase* pFea = GetNativeFeature();
                return doc.Linetypes.GetLinetypeByNumber(Module1.GetLinetypeNumber(pFea));
            }
            set { if (value == null) { throw new ArgumentNullException(); } LinetypeNumber = value.Number; }
        }

        /// <summary>
        /// Same pattern as Color for linewidths: a temporary shape yields null, otherwise the
        /// native number is resolved through doc.Linewidths, and setting forwards value.Number to
        /// LinewidthNumber.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.LinewidthItem Linewidth
        {
            get
            {
                EnsureObject();

                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary) {
                    return null;
                }
                Feature2dBase* pFea = GetNativeFeature();
                return doc.Linewidths.GetLinewidthByNumber(Module1.GetLinewidthNumber(pFea));
            }
            set { if (value == null) { throw new ArgumentNullException(); } LinewidthNumber = value.Number; }
        }

        /// <summary>
        /// Raw colour number read directly from the native feature, with no temporary-shape check,
        /// unlike Color.
        /// </summary>
        public override unsafe int ColorNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetColorNumber(GetNativeFeature());
            }
            // The edit is performed inside ShapeClass.EditFeature, which hands the lambda the
            // feature pointer f to cast and update; the new number is captured in the local v.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
        }

        public override unsafe int LinetypeNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetLinetypeNumber(GetNativeFeature());
            }
            // Same EditFeature route as ColorNumber, writing the linetype number onto the native
            // feature.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinetypeNumber((Feature2dBase*)f, v)); } }
        }

        public override unsafe int LinewidthNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetLinewidthNumber(GetNativeFeature());
            }
            // Same EditFeature route as ColorNumber, writing the linewidth number onto the native
            // feature.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinewidthNumber((Feature2dBase*)f, v)); } }
        }

        /// <summary>
        /// Curve parameter queries are answered by the static ShapeClass helpers rather than by
        /// this class's native calls.
        /// </summary>
        public override double StartParameter => ShapeClass.GetStartParameter(this);

        public override double EndParameter => ShapeClass.GetEndParameter(this);

        public override bool IsPeriodic => ShapeClass.IsPeriodic(this);

        public override double Period => ShapeClass.GetPeriod(this);
    }

    /// <summary>
    /// Line segment shape; the native feature is treated as a Line2dFeature for endpoint access.
    /// </summary>
    class LineShapeClass : StyledLineShapeBase
    {
        public LineShapeClass()
        {
        }

        public override unsafe ObleTia.WelnoRex.Geometry.Point2d StartPoint
        {
            get
            {
                NativePoint2d* pPnt;
                ObleTia.WelnoRex.Geometry.Point2d pnt;

                EnsureObject();
                // The feature pointer is cast to Line2dFeature*, and the returned native point is
                // copied into a new managed Point2d by reading X and Y.
                pPnt = Module1.GetStartPoint((Line2dFeature*)GetNativeFeature());
                pnt = new ObleTia.WelnoRex.Geometry.Point2d(Module1.GetPointX(pPnt), Module1.GetPointY(pPnt));
                return pnt;
            }
            // ApiUtility.EnsureFiniteValue runs before EditFeature, so the feature is only edited
            // once the point has passed that check.
            set { unsafe { ObleTia.WelnoRex.Geometry.Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetStartPoint((Line2dFeature*)f, v.X, v.Y)); } }
        }

        public override unsafe ObleTia.WelnoRex.Geometry.Point2d EndPoint
        {
            get
            {
                NativePoint2d* pPnt;
                ObleTia.WelnoRex.Geometry.Point2d pnt;

                EnsureObject();
                pPnt = Module1.GetEndPoint((Line2dFeature*)GetNativeFeature());
                pnt = new ObleTia.WelnoRex.Geometry.Point2d(Module1.GetPointX(pPnt), Module1.GetPointY(pPnt));
                return pnt;
            }
            // Mirrors StartPoint: check the point first, then move the end vertex inside
            // EditFeature.
            set { unsafe { ObleTia.WelnoRex.Geometry.Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetEndPoint((Line2dFeature*)f, v.X, v.Y)); } }
        }

        public override unsafe double Length
        {
            get
            {
                EnsureObject();
                // Length comes from the generic curve length call on the base feature pointer, not
                // from the two endpoints.
                return Module1.GetCurveLength(GetNativeFeature());
            }
        }
    }

    partial class LinetypeItemClass : ObleTia.WelnoRex.LinetypeItem
    {
        /// <summary>
        /// Owning collection, used only to report Document.
        /// </summary>
        protected LinetypeItemCollectionClass linetypes;
        /// <summary>
        /// Identifies the linetype in the native table; the item holds no native pointer of its
        /// own.
        /// </summary>
        protected int linetypeNumber;

        public LinetypeItemClass(LinetypeItemCollectionClass linetypes, int linetypeNumber)
        {
            this.linetypes = linetypes;
            this.linetypeNumber = linetypeNumber;
        }

        public override int Number
        {
            get
            {
                EnsureObject();
                return this.linetypeNumber;
            }
        }

        /// <summary>
        /// Numbers 1 through 15 count as system linetypes; for example 15 gives true, while 16 and
        /// the layer linetype 0 give false.
        /// </summary>
        public override bool IsSystemLinetype
        {
            get
            {
                EnsureObject();

                switch (this.linetypeNumber) {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public override bool IsLayerLinetype
        {
            get
            {
                EnsureObject();
                return this.linetypeNumber == 0;
            }
        }

        /// <summary>
        /// The getter maps the linetype number to its index in the native linetype table; the
        /// setter moves a non-system linetype to a new index.
        /// </summary>
        public override unsafe int Index
        {
            get
            {
                EnsureObject();
                return Module1.GetLineTypeIdOfNumber(GetNativeLinetypeTable(), (short)linetypeNumber);
            }
            set
            {
                Draw2dDocument* pDrw;
                LineTypeFeatureTable* pLintypeTable;

                EnsureObject();

                // System linetypes cannot be moved, so the call stops before any table is read.
                if (IsSystemLinetype) {
                    throw new System.NotSupportedException();
                }
                pDrw = GetNativeDrawDocument();
                pLintypeTable = Module1.abpg(pDrw);

                // Accepted indices are above 15 and below the value Module1.acch returns for the
                // table; if that value were 20, only indices 16 to 19 would pass.
                if (value <= 15 || value >= Module1.acch(pLintypeTable)) {
                    throw new System.ArgumentOutOfRangeException();
                }

                // A zero result from the native call is reported as InvalidOperationException.
                if (Module1.SetLinetypeIndex(pDrw, (short)linetypeNumber, value) == 0) {
                    throw new System.InvalidOperationException();
                }
            }
        }

        public override ObleTia.WelnoRex.Document Document
        {
            get
            {
                EnsureObject();
                return this.linetypes.Document;
            }
        }

        /// <summary>
        /// Returns null when there is no native draw document; callers that ran EnsureObject first
        /// will not see that null.
        /// </summary>
        public unsafe LineTypeFeatureTable* GetNativeLinetypeTable()
        {
            Draw2dDocument* pDrw;

            pDrw = GetNativeDrawDocument();

            if (null == pDrw) {
                return null;
            }
            return Module1.abpg(pDrw);
        }

        /// <summary>
        /// A missing native draw document is how this item detects that it is disposed, so every
        /// public member calls this first.
        /// </summary>
        protected unsafe void EnsureObject()
        {
            if (null == GetNativeDrawDocument()) {
                throw new System.ObjectDisposedException("");
            }
        }
    }

    partial class LinewidthItemClass : ObleTia.WelnoRex.LinewidthItem
    {
        protected LinewidthItemCollectionClass linewidths;
        /// <summary>
        /// Linewidth key in the native table; 0 is the layer linewidth and 1 to 9 are system
        /// entries.
        /// </summary>
        protected int linewidthNumber;

        public LinewidthItemClass(LinewidthItemCollectionClass linewidths, int linewidthNumber)
        {
            this.linewidths = linewidths;
            this.linewidthNumber = linewidthNumber;
        }

        public override int Number
        {
            get
            {
                EnsureObject();
                return this.linewidthNumber;
            }
        }

        /// <summary>
        /// Numbers 1 through 9 are system linewidths; for example 9 gives true, while 10 and the
        /// layer linewidth 0 give false.
        /// </summary>
        public override bool IsSystemLinewidth
        {
            get
            {
                EnsureObject();

                switch (this.linewidthNumber) {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public override bool IsLayerLinewidth
        {
            get
            {
                EnsureObject();
                return this.linewidthNumber == 0;
            }
        }

        /// <summary>
        /// Width is read from the native linewidth table using the number cast to short.
        /// </summary>
        public override unsafe double Width
        {
            get
            {
                EnsureObject();
                return Module1.GetLinewidthWidth(GetNativeLinewidthTable(), (short)linewidthNumber);
            }
            set
            {
                EnsureObject();
                // The finite check comes before the system check, so a non-finite width throws
                // from EnsureFiniteValue even for system linewidths.
                ApiUtility.EnsureFiniteValue(value);

                if (IsSystemLinewidth)  {
                    throw new System.NotSupportedException();
                }
                // Zero from the native setter means the width was not changed and becomes
                // InvalidOperationException.
                if (0 == Module1.SetLinewidthWidth(GetNativeDrawDocument(), (short)linewidthNumber, value, 1)) {
                    throw new System.InvalidOperationException();
                }
            }
        }

        public override ObleTia.WelnoRex.Document Document
        {
            get
            {
                EnsureObject();
                return this.linewidths.Document;
            }
        }

        /// <summary>
        /// Same null-on-missing-document rule as GetNativeLinetypeTable, using the linewidth table
        /// accessor.
        /// </summary>
        public unsafe LineWidthFeatureTable* GetNativeLinewidthTable()
        {
            Draw2dDocument* pDrw;

            pDrw = GetNativeDrawDocument();

            if (null == pDrw) {
                return null;
            }
            return Module1.abpo(pDrw);
        }

        protected unsafe void EnsureObject()
        {
            if (null == GetNativeDrawDocument()) {
                throw new System.ObjectDisposedException("");
            }
        }
    }

    /// <summary>
    /// Shapes contained in a master draw component, addressed by native element positions.
    /// </summary>
    class MasterDrawComponentShapeItemCollectionClass : ObleTia.WelnoRex.MasterDrawComponentShapeItemCollection
    {
        protected MasterDrawComponentClass master;
        /// <summary>
        /// Lazily created cache from native position to the managed shape wrapping the element at
        /// that position.
        /// </summary>
        protected System.Collections.Generic.Dictionary<int, ObleTia.WelnoRex.Shape> childShapeList;

        public MasterDrawComponentShapeItemCollectionClass(MasterDrawComponentClass master)
        {
            this.master = master;
        }

        public override unsafe int Count
        {
            get
            {
                EnsureObject();
                return Module1.GetComponentElementCount((DrawingFeatureBase*)master.GetNativeDrawComponent());
            }
        }

        public override unsafe ObleTia.WelnoRex.Shape this[int index]
        {
            get
            {
                int nPos;
                DrawComponent2dFeatureDefine* def;

                EnsureObject();

                def = master.GetNativeDrawComponent();
                // The index is checked against the element count, then converted to a native
                // position; -1 from that lookup is also reported as out of range.
                if (0 <= index && index < Module1.GetComponentElementCount((DrawingFeatureBase*)def)) {
                    nPos = Module1.GetComponentElementPosition((DrawingFeatureBase*)def, index, 0);

                    if (nPos == -1) {
                        throw new System.ArgumentOutOfRangeException();
                    }
                    return GetShapeByPosition(nPos);
                }
                throw new System.ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// A null shape starts iteration before the first element (nPos -1); otherwise the shape
        /// must belong to this same component and is located before advancing.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape GetNextShape(ObleTia.WelnoRex.Shape shape, ObleTia.WelnoRex.ShapeTypeFilters filters)
        {
            int nPos;
            DrawComponent2dFeatureDefine* def;
            FeatureType type;
            Feature2dBase* pTarget;

            EnsureObject();
            def = master.GetNativeDrawComponent();
            nPos = -1;

            if (null != shape) {
                ((IShapeClassAdaptor)shape).EnsureObject();

                // Only shapes bound to a master draw component can be positioned within this
                // collection.
                if (((IShapeClassAdaptor)shape).GetClassType() != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent) {
                    throw new System.ArgumentException();
                }

                // The shape's component definition must be the one this collection wraps.
                if (def != ((IShapeClassAdaptor)shape).GetNativeDrawComponentDefine()) {
                    throw new System.ArgumentException();
                }

                Feature2dBase* pFea = ((IShapeClassAdaptor)shape).GetNativeFeature();
                // Linear scan from the first position, comparing element pointers until the
                // shape's feature is found or positions run out.
                nPos = Module1.GetNextComponentElementPosition((DrawingFeatureBase*)def, -1, 0);

                while (nPos != -1 && pFea != Module1.GetComponentElement((DrawingFeatureBase*)def, nPos)) {
                    nPos = Module1.GetNextComponentElementPosition((DrawingFeatureBase*)def, nPos, 0);
                }

                if (nPos == -1) {
                    throw new System.ArgumentException();
                }
            }

            // With All, the next position is taken without inspecting its element, so
            // GetShapeByPosition may still return null if that element is null.
            if (ObleTia.WelnoRex.ShapeTypeFilters.All == filters) {
                nPos = Module1.GetNextComponentElementPosition((DrawingFeatureBase*)def, nPos, 0);

            }
            else {
                nPos = Module1.GetNextComponentElementPosition((DrawingFeatureBase*)def, nPos, 0);
                // Filtered walk skips null elements and elements whose feature type does not
                // match, ending at the first match or at -1.
                while (nPos != -1) {
                    pTarget = Module1.GetComponentElement((DrawingFeatureBase*)def, nPos);

                    if (null != pTarget) {
                        type = Module1.GetFeatureType(pTarget);
                        if (0 != Module1.MatchesShapeTypeFilter(type, (uint)filters)) {
                            break;
                        }
                    }
                    nPos = Module1.GetNextComponentElementPosition((DrawingFeatureBase*)def, nPos, 0);
                }
            }

            // Reaching -1 means no further matching shape, so null is returned.
            if (nPos != -1) {
                return GetShapeByPosition(nPos);
            }

            return null;
        }

        public override ObleTia.WelnoRex.Shape GetNextShape(ObleTia.WelnoRex.Shape shape)
        {
            return GetNextShape(shape, ObleTia.WelnoRex.ShapeTypeFilters.All);
        }

        /// <summary>
        /// A null master means disposed; otherwise disposal is decided by the master's own
        /// EnsureObject.
        /// </summary>
        protected void EnsureObject()
        {
            if (null != this.master) {
                this.master.EnsureObject();
            } else {
                throw new System.ObjectDisposedException("");
            }
        }

        /// <summary>
        /// Returns the cached wrapper for a position when its class still matches the native
        /// feature type, otherwise builds and caches a new one.
        /// </summary>
        protected unsafe ObleTia.WelnoRex.Shape GetShapeByPosition(int pos)
        {
            Feature2dBase* pFea;
            FeatureType type;
            ObleTia.WelnoRex.Shape shp;

            if (null == this.master) {
                return null;
            }

            pFea = Module1.GetComponentElement((DrawingFeatureBase*)this.master.GetNativeDrawComponent(), pos);
            if (null == pFea) {
                return null;
            }
            type = Module1.GetFeatureType(pFea);

            if (null == this.childShapeList) {
                this.childShapeList = new System.Collections.Generic.Dictionary<int, ObleTia.WelnoRex.Shape>();
            }

            // A cached shape is reused only if its runtime class equals
            // ShapeClass.GetShapeClassType for the current type; if position 3 held a line and now
            // holds another type, the entry is cleared and replaced.
            if (this.childShapeList.ContainsKey(pos)) {
                shp = this.childShapeList[pos];

                if (null != shp) {
                    if (shp.GetType() == ShapeClass.GetShapeClassType(type)) {
                        return shp;
                    } else {
                        this.childShapeList[pos] = null;
                    }
                }
            }
            // When no wrapper exists for the feature type, null is returned and the cache is left
            // without a new entry.
            shp = ShapeClass.CreateShape(type);
            if (null == shp) {
                return null;
            }
            ((IShapeClassAdaptor)shp).SetMasterDrawComponentShape((DocumentClass)this.master.Document, this.master, pos);
            this.childShapeList[pos] = shp;

            return shp;
        }
    }
}
