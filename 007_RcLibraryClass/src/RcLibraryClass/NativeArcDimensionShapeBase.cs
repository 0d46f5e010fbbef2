/*
 * Wraps a native arc-dimension feature as a managed ArcDimensionShape. One of the Set*Shape
 * methods binds each instance to a shapeClassType, and GetNativeFeature uses that type to find the
 * native Feature2dBase. The feature can be a document record, an element of a region or master
 * draw component, a layout region, a hatch outer or inner region, or a temporary feature pointer.
 * The property getters, Copy, Delete and Clone first call EnsureObject, which resolves the feature
 * and throws ObjectDisposedException when the document or feature is gone or when the feature's
 * type no longer maps to this class. Move, Rotate and Scale all go through Transform, and Copy and
 * Delete accept only document-bound shapes.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
	internal abstract partial class NativeArcDimensionShapeBase : ArcDimensionShape, IShapeClassAdaptor, IDisposable
	{
		protected DocumentClass doc;
		protected IShapeClassAdaptor.ShapeClassType shapeClassType;
		/// <summary>
		/// Holds the record id for Document shapes, the element index for Region and
		/// HatchInnerRegion shapes, and the position for MasterDrawComponent shapes.
		/// SetLayoutRegionShape and SetHatchOuterRegionShape leave it unchanged.
		/// </summary>
		protected int recordId;
		protected DrawGroupShapeClass groupShape;
		protected RegionShapeClass regionShape;
		protected HatchShapeClass hatchShape;
		protected MasterDrawComponentClass masterComponent;
		protected LayoutClass layout;
		/// <summary>
		/// GetNativeFeature returns this only when shapeClassType is Temporary. The constructor
		/// nulls it, so EnsureObject throws ObjectDisposedException on a Temporary shape until the
		/// field is assigned.
		/// </summary>
		protected unsafe Feature2dBase* temporaryFeature;
		/// <summary>
		/// The Attributes getter builds this on first access and reuses it on later calls.
		/// </summary>
		protected ShapeAttributeCollectionClass attributes;

		public unsafe NativeArcDimensionShapeBase()
		{
			this.temporaryFeature = null;
		}

		public override int RecordID
		{
			get
			{
				this.EnsureObject();
				int result;
				// Only a Document binding holds a real record id. The other bindings keep an index
				// or position in recordId, so -1 is reported for them instead.
				if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
				{
					result = this.recordId;
				}
				else
				{
					result = -1;
				}
				return result;
			}
		}

		public unsafe override int Number
		{
			get
			{
				this.EnsureObject();
				return Module1.GetFeatureNumber(this.GetNativeFeature());
			}
		}

		public override ShapeAttributeCollection Attributes
		{
			get
			{
				this.EnsureObject();
				ShapeAttributeCollection result;
				// Attributes exist only for Document, MasterDrawComponent and Temporary bindings,
				// and region, layout-region and hatch-region elements get null. The collection is
				// created once, with this shape as its owner.
				if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Document || this.shapeClassType == IShapeClassAdaptor.ShapeClassType.MasterDrawComponent || this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{
					if (this.attributes == null)
					{
						this.attributes = new ShapeAttributeCollectionClass(this.doc, this);
					}
					result = this.attributes;
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		public override Document Document
		{
			get
			{
				this.EnsureObject();
				Document result;
				// A Temporary shape reports no document, even though doc may hold one.
				if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{
					result = null;
				}
				else
				{
					result = this.doc;
				}
				return result;
			}
		}

		public unsafe override Drawing Drawing
		{
			get
			{
				this.EnsureObject();
				Drawing result;
				switch (this.shapeClassType)
				{
				case IShapeClassAdaptor.ShapeClassType.Document:
					// For a document record, the native drawing that holds the record is turned
					// into an id and mapped to the managed Drawing through doc. Region and hatch
					// elements borrow the Drawing of their parent shape, and MasterDrawComponent,
					// LayoutRegion and Temporary shapes get null.
					result = this.doc.GetDrawingByID(Module1.GetDrawingId(Module1.GetDrawingOfRecord(((IShapeClassAdaptor)this).GetNativeDrawDocument(), this.recordId)));
					break;
				case IShapeClassAdaptor.ShapeClassType.Region:
					result = ((Shape)this.regionShape).Drawing;
					break;
				case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
				case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
					result = ((Shape)this.hatchShape).Drawing;
					break;
				default:
					result = null;
					break;
				}
				return result;
			}
		}

		public unsafe override Layer Layer
		{
			get
			{
				this.EnsureObject();
				Layer result;
				// This returns null for Temporary shapes, while LayerID still reads the native
				// layer id for them.
				if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary || this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Region || this.shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion || this.shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion || this.shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
				{
					result = null;
				}
				else
				{
					result = this.doc.LayerTable.GetLayerByID(Module1.GetLayerId(this.GetNativeFeature()));
				}
				return result;
			}
		}

		public unsafe override int LayerID
		{
			get
			{
				this.EnsureObject();
				int result;
				if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Region || this.shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion || this.shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion || this.shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
				{
					result = -1;
				}
				else
				{
					result = Module1.GetLayerId(this.GetNativeFeature());
				}
				return result;
			}
		}

		public override bool IsTemporary
		{
			get
			{
				this.EnsureObject();
				return this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary;
			}
		}

		/// <summary>
		/// Move passes point1 as the base point and point2 as the target, with scale 1, 1 and angle
		/// 0. Rotate and Scale pass one point as both base and target, so only the angle or the
		/// scale varies.
		/// </summary>
		public override void Move(Point2d point1, Point2d point2)
		{
			this.Transform(point1, 1.0, 1.0, 0.0, point2);
		}

		public override void Rotate(Point2d point, double angle)
		{
			this.Transform(point, 1.0, 1.0, angle, point);
		}

		public override void Scale(Point2d point, double scaleX, double scaleY)
		{
			this.Transform(point, scaleX, scaleY, 0.0, point);
		}

		public unsafe override Shape Copy()
		{
			this.EnsureObject();
			if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
			{
				throw new NotSupportedException();
			}
			// CopyRecord returns the new record's id, and -1 means no copy was made. The copy is
			// then looked up by that id, so the caller gets a separate wrapper for it.
			int num = Module1.CopyRecord(((IShapeClassAdaptor)this).GetNativeDrawDocument(), this.recordId, 0, 1);
			if (num == -1)
			{
				throw new InvalidOperationException();
			}
			return this.doc.FindShapeByRecordId(num);
		}

		public unsafe override void Delete()
		{
			this.EnsureObject();
			if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
			{
				throw new NotSupportedException();
			}
			// DeleteRecord reports success with a nonzero result, and a zero result becomes
			// InvalidOperationException.
			if (Module1.DeleteRecord(((IShapeClassAdaptor)this).GetNativeDrawDocument(), this.recordId, 1) != 0)
			{
				return;
			}
			throw new InvalidOperationException();
		}

		public unsafe override Shape Clone()
		{
			this.EnsureObject();
			Feature2dBase* nativeFeature = this.GetNativeFeature();
			FeatureType featureType = Module1.GetFeatureType(nativeFeature);
			// Unlike Copy, Clone works for every binding type because it starts from the native
			// feature itself. Only InsertShape and ViewPoint features are refused, and every other
			// type is handed to ShapeClass.CreateShape.
			switch (featureType)
			{
			case FeatureType.FeatureType_InsertShape:
			case FeatureType.FeatureType_ViewPoint:
				throw new NotSupportedException();
			default:
				return ShapeClass.CreateShape(nativeFeature);
			}
		}

		/// <summary>
		/// Each Set*Shape method overwrites shapeClassType, doc and only the fields its own binding
		/// needs, so fields left from an earlier binding keep their old values.
		/// </summary>
		public virtual void SetDocumentShape(DocumentClass doc, int recordId)
		{
			this.doc = doc;
			this.recordId = recordId;
			this.shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
		}

		public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
		{
			this.shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
			this.doc = doc;
			this.regionShape = regionShape;
			this.recordId = index;
		}

		public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
		{
			this.shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
			this.doc = doc;
			this.masterComponent = master;
			this.recordId = pos;
		}

		public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
		{
			this.shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
			this.doc = doc;
			this.layout = layout;
		}

		public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
		{
			this.shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
			this.doc = doc;
			this.hatchShape = hatchShape;
		}

		public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
		{
			this.shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
			this.doc = doc;
			this.hatchShape = hatchShape;
			this.recordId = index;
		}

		/// <summary>
		/// Resolves the native feature for the current binding and returns null whenever a link in
		/// the chain is missing. EnsureObject turns that null into ObjectDisposedException.
		/// </summary>
		public unsafe virtual Feature2dBase* GetNativeFeature()
		{
			Feature2dBase* result;
			switch (this.shapeClassType)
			{
			case IShapeClassAdaptor.ShapeClassType.Document:
			{
				Draw2dDocument* nativeDrawDocument = ((IShapeClassAdaptor)this).GetNativeDrawDocument();
				if (nativeDrawDocument == null)
				{
					result = null;
				}
				else
				{
					result = Module1.GetFeatureOfRecord(nativeDrawDocument, this.recordId);
				}
				break;
			}
			case IShapeClassAdaptor.ShapeClassType.Region:
			{
				Region2dFeature* nativeRegionFeature = this.GetNativeRegionFeature();
				if (nativeRegionFeature == null)
				{
					result = null;
				}
				else
				{
					result = Module1.GetRegionElement(nativeRegionFeature, this.recordId);
				}
				break;
			}
			case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
			{
				DrawComponent2dFeatureDefine* nativeDrawComponentDefine = this.GetNativeDrawComponentDefine();
				if (nativeDrawComponentDefine == null)
				{
					result = null;
				}
				else
				{
					result = Module1.GetComponentElement((DrawingFeatureBase*)nativeDrawComponentDefine, this.recordId);
				}
				break;
			}
			case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
				// A layout-region shape is the layout's region feature itself, not an element
				// inside it.
				result = (Feature2dBase*)this.GetNativeRegionFeature();
				break;
			case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
			{
				Hatch2dFeature* nativeHatchFeature = this.GetNativeHatchFeature();
				if (nativeHatchFeature == null)
				{
					result = null;
				}
				else
				{
					result = (Feature2dBase*)Module1.zyo(nativeHatchFeature);
				}
				break;
			}
			case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
			{
				Hatch2dFeature* nativeHatchFeature = this.GetNativeHatchFeature();
				if (nativeHatchFeature == null)
				{
					result = null;
				}
				else if (this.recordId >= 0)
				{
					// Bounds check against the hatch's inner-region count. With a count of 3,
					// indexes 0 to 2 resolve, while 3 or any negative index gives null.
					int num = this.recordId;
					if (num < Module1.GetHatchInnerRegionCount(nativeHatchFeature))
					{
						result = (Feature2dBase*)Module1.acyf(nativeHatchFeature, num);
					}
					else
					{
						result = null;
					}
				}
				else
				{
					result = null;
				}
				break;
			}
			case IShapeClassAdaptor.ShapeClassType.Temporary:
				result = this.temporaryFeature;
				break;
			default:
				result = null;
				break;
			}
			return result;
		}

		public unsafe virtual Feature2dBase* CopyNativeFeature()
		{
			return this.CopyNativeFeature(3);
		}

		public unsafe virtual Region2dFeature* GetNativeRegionFeature()
		{
			Region2dFeature* result;
			if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Region && this.shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion)
			{
				result = null;
			}
			else if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
			{
				// Region shapes take the native feature of their parent RegionShapeClass.
				// Layout-region shapes go through the layout's native layout object, and a null
				// layout gives null.
				result = (Region2dFeature*)((IShapeClassAdaptor)this.regionShape).GetNativeFeature();
			}
			else if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
			{
				PartDrawingLayout* nativeLayout = this.layout.GetNativeLayout();
				if (nativeLayout == null)
				{
					result = null;
				}
				else
				{
					result = Module1.GetLayoutRegion(nativeLayout);
				}
			}
			else
			{
				result = null;
			}
			return result;
		}

		public unsafe virtual Hatch2dFeature* GetNativeHatchFeature()
		{
			Hatch2dFeature* result;
			if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && this.shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
			{
				result = null;
			}
			else
			{
				// Both hatch bindings resolve through the parent HatchShapeClass's own native
				// feature.
				result = (Hatch2dFeature*)((IShapeClassAdaptor)this.hatchShape).GetNativeFeature();
			}
			return result;
		}

		public unsafe virtual DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
		{
			DrawComponent2dFeatureDefine* result;
			if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
			{
				result = null;
			}
			else
			{
				result = this.masterComponent.GetNativeDrawComponent();
			}
			return result;
		}

		public unsafe virtual void EnsureObject()
		{
			// Temporary shapes have no draw document, so only bound shapes must still reach one.
			// The feature must then exist, and its type must map through
			// ShapeClass.GetShapeClassType to this object's runtime type. A record whose feature
			// type has changed is treated as disposed.
			if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary && ((IShapeClassAdaptor)this).GetNativeDrawDocument() == null)
			{
				throw new ObjectDisposedException("");
			}
			Feature2dBase* nativeFeature = this.GetNativeFeature();
			if (nativeFeature == null)
			{
				throw new ObjectDisposedException("");
			}
			if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(nativeFeature)) != base.GetType())
			{
				throw new ObjectDisposedException("");
			}
		}

		public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
		{
			return this.shapeClassType;
		}

		public unsafe virtual void UpdateNativeFeature(Feature2dBase* feature)
		{
			this.UpdateNativeFeature(feature, 3);
		}

		protected unsafe bool IsValidLayerID(int layerId)
		{
			// This does not call EnsureObject. For bound shapes, the id must name a layer in the
			// document's layer table for which Module1.aboz returns 0, and insert features
			// (InsertMasterDrawComponent, InsertShape) also accept 0. Temporary shapes have no
			// table to check: insert features accept 0 or any positive id, others need 1 or more,
			// and -2 gives false for both.
			Feature2dBase* nativeFeature = this.GetNativeFeature();
			FeatureType featureType = Module1.GetFeatureType(nativeFeature);
			bool result = false;
			if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
			{
				LayerFeature* ptr = Module1.FindLayer(Module1.GetLayerTable(((IShapeClassAdaptor)this).GetNativeDrawDocument()), layerId);
				if (featureType == FeatureType.FeatureType_InsertMasterDrawComponent || featureType == FeatureType.FeatureType_InsertShape)
				{
					if (layerId == 0 || (ptr != null && Module1.aboz(ptr) == 0))
					{
						result = true;
					}
				}
				else if (ptr != null && Module1.aboz(ptr) == 0)
				{
					result = true;
				}
			}
			else if (featureType == FeatureType.FeatureType_InsertMasterDrawComponent || featureType == FeatureType.FeatureType_InsertShape)
			{
				if (layerId == 0 || layerId >= 1)
				{
					result = true;
				}
			}
			else if (layerId >= 1)
			{
				result = true;
			}
			return result;
		}

		protected virtual void Dispose(bool disposing)
		{
			// The disposing flag is not consulted, so FinalizeNative runs either way.
			this.FinalizeNative();
		}

		public override sealed void Dispose()
		{
			this.Dispose(true);
			// After an explicit Dispose, the finalizer is suppressed.
			GC.SuppressFinalize(this);
		}
	}
}
