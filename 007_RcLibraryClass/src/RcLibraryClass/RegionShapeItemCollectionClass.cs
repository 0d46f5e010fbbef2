/*
 * Presents the child shapes of a region shape as an indexed, read-only collection backed by the
 * native region feature. Count and the indexer first check the parent region through its own
 * EnsureObject, so a stale region throws ObjectDisposedException. GetShape keeps a wrapper for
 * each child index in a dictionary that is created on first use. It reuses a cached wrapper only
 * while that wrapper's class still matches the child's native feature type; otherwise it builds a
 * new wrapper and binds it to the region and index with SetRegionShape.
 */
using System;
using System.Collections.Generic;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    // 内部クラスであることを示します。
    internal class RegionShapeItemCollectionClass : RegionShapeItemCollection
    {
        protected RegionShapeClass regionShape;

        /// <summary>
        /// This cache maps child index to wrapper and is created on the first valid GetShape call;
        /// an entry can be null after a type mismatch.
        /// </summary>
        protected Dictionary<int, Shape> childShapeList;

        public RegionShapeItemCollectionClass(RegionShapeClass regionShape)
        {
            this.regionShape = regionShape;
        }

        /// <summary>
        /// 要素数を返します。
        /// </summary>
        public override unsafe int Count
        {
            get
            {
                EnsureObject();
                // The count is read live from the native region each time, so it follows changes
                // in the region.
                return CppCall.RgRcFeatureGetFeatureCount((Region2dFeature*)(regionShape.GetNativeFeature()));
            }
        }

        /// <summary>
        /// インデックスで指定された要素を返します。
        /// </summary>
        public override Shape this[int index]
        {
            get
            {
                EnsureObject();
                return GetShape(index);
            }
        }

        /// <summary>
        /// A null parent is reported as disposed, and otherwise the parent's own check decides
        /// whether the collection is still usable.
        /// </summary>
        protected void EnsureObject()
        {
            RegionShapeClass r;
            r = regionShape;
            if (r != null)
            {
                ((IShapeClassAdaptor)r).EnsureObject();
            }
            else
            {
                throw new System.ObjectDisposedException("");
            }
        }

        /// <summary>
        /// 指定したインデックスに対応する図形を取得します。
        /// </summary>
        protected unsafe Shape GetShape(int index)
        {
            RegionShapeClass regionShape;
            regionShape = this.regionShape;
            if (regionShape == null)
            {
                // A missing parent gives null here, although the indexer would already have thrown
                // in EnsureObject.
                return null;
            }
            Shape shape;
            Region2dFeature* regionFeature;
            Feature2dBase* feature;
            FeatureType type;
            regionFeature = (Region2dFeature*)(regionShape.GetNativeFeature());
            // The index must be within the current native child count; for example, with 3
            // children, index 3 or -1 reaches the ArgumentOutOfRangeException.
            if (index >= 0 && index < CppCall.RgRcFeatureGetFeatureCount(regionFeature))
            {
                if (childShapeList == null)
                {
                    childShapeList = new Dictionary<int, Shape>();
                }
                feature = CppCall.RcRegionGetFeature(regionFeature, index);
                if (feature == null)
                {
                    return null;
                }
                type = CppCall.RcGetFeatureType(feature);
                if (childShapeList.ContainsKey(index))
                {
                    Shape childShape;
                    childShape = childShapeList[index];
                    if (childShape != null)
                    {
                        // A cached wrapper is returned only if its class still matches the child's
                        // current feature type; otherwise its slot is cleared and a new wrapper is
                        // built.
                        if (childShape.GetType() == ShapeClass.GetShapeClassType(type))
                        {
                            return childShape;
                        }
                        else
                        {
                            childShapeList[index] = null;
                        }
                    }
                }
                shape = ShapeClass.CreateShape(CppCall.RcGetFeatureType(feature));
                // When no wrapper class exists for the feature type, null is returned and the
                // cache slot is left as it was.
                if (shape == null)
                {
                    return null;
                }
                regionShape = this.regionShape;
                ((IShapeClassAdaptor)shape).SetRegionShape((DocumentClass)(((ShapeElement)regionShape).Document), regionShape, index);
                childShapeList[index] = shape;
                return shape;
            }
            throw new ArgumentOutOfRangeException();
        }

    }
}
