/*
 * Wraps a native diameter-dimension feature that can belong to a document record, a region
 * element, a master draw component, a layout region, a hatch's outer or inner region, or a
 * temporary native feature. One Set...Shape method records the owner kind in shapeClassType,
 * together with the owner object and an index in recordId. GetNativeFeature then resolves the
 * native pointer from that owner on every call rather than storing it. Public members call
 * EnsureObject first, which throws ObjectDisposedException when the owner or feature is gone or
 * the feature's type no longer maps to this class. Copy and Delete work only for document records.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
	internal abstract partial class NativeDiameterDimensionShapeBase : DiameterDimensionShape, IShapeClassAdaptor, IDisposable
	{
		/// <summary>
		/// This is the owning document, assigned by each Set...Shape method. The Document property
		/// hides it for Temporary shapes.
		/// </summary>
		protected DocumentClass doc;

		/// <summary>
		/// This selects which owner field GetNativeFeature uses and what recordId means.
		/// </summary>
		protected IShapeClassAdaptor.ShapeClassType shapeClassType;

		/// <summary>
		/// This holds the document record id for Document, the element index for Region and
		/// HatchInnerRegion, and the position for MasterDrawComponent. LayoutRegion and
		/// HatchOuterRegion do not use it.
		/// </summary>
		protected int recordId;

		protected DrawGroupShapeClass groupShape;

		protected RegionShapeClass regionShape;

		protected HatchShapeClass hatchShape;

		protected MasterDrawComponentClass masterComponent;

		protected LayoutClass layout;

		/// <summary>
		/// GetNativeFeature returns this pointer only for the Temporary kind. The constructor
		/// starts it as null.
		/// </summary>
		protected unsafe Feature2dBase* temporaryFeature;

		/// <summary>
		/// The attribute collection is created on first use and then reused.
		/// </summary>
		protected ShapeAttributeCollectionClass attributes;

		public unsafe NativeDiameterDimensionShapeBase()
		{
			temporaryFeature = null;
		}

		/// <summary>
		/// The finalizer reaches the same ReleaseNativeResources call that Dispose() does.
		/// </summary>
		~NativeDiameterDimensionShapeBase()
		{
			Dispose(false);
		}

		/// <summary>
		/// Every kind other than Document returns -1, even though recordId then holds an index or
		/// position.
		/// </summary>
		public override int RecordID
		{
			get
			{
				EnsureObject();
				if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
				{
					return recordId;
				}
				return -1;
			}
		}

		public override unsafe int Number
		{
			get
			{
				EnsureObject();
				return Module1.GetFeatureNumber(GetNativeFeature());
			}
		}

		/// <summary>
		/// Region, LayoutRegion and both hatch kinds return null. The other kinds share one lazily
		/// built collection.
		/// </summary>
		public override ShapeAttributeCollection Attributes
		{
			get
			{
				EnsureObject();
				if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document && shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent && shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
				{
					return null;
				}
				if (attributes == null)
				{
					attributes = new ShapeAttributeCollectionClass(doc, this);
				}
				return attributes;
			}
		}

		public override Document Document
		{
			get
			{
				EnsureObject();
				if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
				{
					return null;
				}
				return doc;
			}
		}

		/// <summary>
		/// A document record looks up its drawing through the native document. Region and hatch
		/// shapes ask their owner shape. MasterDrawComponent, LayoutRegion and Temporary return
		/// null.
		/// </summary>
		public override unsafe Drawing Drawing
		{
			get
			{
				EnsureObject();
				switch (shapeClassType)
				{
				case IShapeClassAdaptor.ShapeClassType.Document:
				{
					DrawingFeatureBase* drawingByID = Module1.GetDrawingOfRecord(GetNativeDrawDocument(), recordId);
					return doc.GetDrawingByID(Module1.GetDrawingId(drawingByID));
				}
				case IShapeClassAdaptor.ShapeClassType.Region:
					return regionShape.Drawing;
				case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
				case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
					return hatchShape.Drawing;
				default:
					return null;
				}
			}
		}

		/// <summary>
		/// Temporary and all region-like kinds return null. Other kinds look up the native layer id
		/// in doc.LayerTable.
		/// </summary>
		public override unsafe Layer Layer
		{
			get
			{
				EnsureObject();
				switch (shapeClassType)
				{
				case IShapeClassAdaptor.ShapeClassType.Temporary:
				case IShapeClassAdaptor.ShapeClassType.Region:
				case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
				case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
				case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
					return null;
				default:
				{
					Feature2dBase* nativeFeature = GetNativeFeature();
					return doc.LayerTable.GetLayerByID(Module1.GetLayerId(nativeFeature));
				}
				}
			}
		}

		/// <summary>
		/// Unlike Layer, Temporary reads the native layer id here, so a temporary shape has a
		/// LayerID but a null Layer.
		/// </summary>
		public override unsafe int LayerID
		{
			get
			{
				EnsureObject();
				switch (shapeClassType)
				{
				case IShapeClassAdaptor.ShapeClassType.Region:
				case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
				case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
				case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
					return -1;
				default:
					return Module1.GetLayerId(GetNativeFeature());
				}
			}
		}

		public override bool IsTemporary
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				EnsureObject();
				return shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary;
			}
		}

		/// <summary>
		/// The move is expressed as a Transform with unit scales and angle 0.0, with point1 as the
		/// first point and point2 as the last point.
		/// </summary>
		public override void Move(Point2d point1, Point2d point2)
		{
			Transform(point1, 1.0, 1.0, 0.0, point2);
		}

		/// <summary>
		/// The rotation is a Transform with unit scales that passes the same point as both the
		/// first and last point.
		/// </summary>
		public override void Rotate(Point2d point, double angle)
		{
			Transform(point, 1.0, 1.0, angle, point);
		}

		/// <summary>
		/// The scale is a Transform with angle 0.0 that passes the same point in both positions.
		/// </summary>
		public override void Scale(Point2d point, double scaleX, double scaleY)
		{
			Transform(point, scaleX, scaleY, 0.0, point);
		}

		public override unsafe Shape Copy()
		{
			EnsureObject();
			if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
			{
				throw new NotSupportedException();
			}
			// A result of -1 means the copy failed. Any other value is the new record id, which is
			// looked up to return the new shape.
			int num = Module1.CopyRecord(GetNativeDrawDocument(), recordId, 0, 1);
			if (num == -1)
			{
				throw new InvalidOperationException();
			}
			return doc.FindShapeByRecordId(num);
		}

		public override unsafe void Delete()
		{
			EnsureObject();
			if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
			{
				throw new NotSupportedException();
			}
			// A result of 0 from DeleteRecord is treated as failure.
			if (Module1.DeleteRecord(GetNativeDrawDocument(), recordId, 1) == 0)
			{
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// This is allowed for every owner kind, but DrawGroup and DocumentDefine features throw
		/// NotSupportedException.
		/// </summary>
		public override unsafe Shape Clone()
		{
			EnsureObject();
			Feature2dBase* nativeFeature;
			switch (Module1.GetFeatureType(nativeFeature = GetNativeFeature()))
			{
			case FeatureType.DrawGroup:
			case FeatureType.DocumentDefine:
				throw new NotSupportedException();
			default:
				return ShapeClass.CreateShape(nativeFeature);
			}
		}

		/// <summary>
		/// Only the fields for this owner kind are assigned, and fields from an earlier Set...Shape
		/// call are left as they were.
		/// </summary>
		public virtual void SetDocumentShape(DocumentClass doc, int recordId)
		{
			this.doc = doc;
			this.recordId = recordId;
			shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
		}

		public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
		{
			shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
			this.doc = doc;
			this.regionShape = regionShape;
			recordId = index;
		}

		public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
		{
			shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
			this.doc = doc;
			masterComponent = master;
			recordId = pos;
		}

		public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
		{
			shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
			this.doc = doc;
			this.layout = layout;
		}

		public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
		{
			shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
			this.doc = doc;
			this.hatchShape = hatchShape;
		}

		public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
		{
			shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
			this.doc = doc;
			this.hatchShape = hatchShape;
			recordId = index;
		}

		/// <summary>
		/// The pointer is resolved again on each call, so a removed owner shows up as null. For
		/// HatchInnerRegion the index must fall in 0 to count-1. For example, with 2 inner regions,
		/// a recordId of 2 gives null.
		/// </summary>
		public virtual unsafe Feature2dBase* GetNativeFeature()
		{
			switch (shapeClassType)
			{
			case IShapeClassAdaptor.ShapeClassType.Document:
			{
				Draw2dDocument* nativeDrawDocument2 = GetNativeDrawDocument();
				if (nativeDrawDocument2 == null)
				{
					return null;
				}
				return Module1.GetFeatureOfRecord(nativeDrawDocument2, recordId);
			}
			case IShapeClassAdaptor.ShapeClassType.Region:
			{
				Region2dFeature* nativeRegionFeature = GetNativeRegionFeature();
				if (nativeRegionFeature == null)
				{
					return null;
				}
				return Module1.GetRegionElement(nativeRegionFeature, recordId);
			}
			case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
			{
				DrawComponent2dFeatureDefine* nativeDrawComponentDefine = GetNativeDrawComponentDefine();
				if (nativeDrawComponentDefine == null)
				{
					return null;
				}
				return Module1.GetComponentElement((DrawingFeatureBase*)nativeDrawComponentDefine, recordId);
			}
			case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
				return (Feature2dBase*)GetNativeRegionFeature();
			case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
			{
				Hatch2dFeature* nativeHatchFeature2 = GetNativeHatchFeature();
				if (nativeHatchFeature2 == null)
				{
					return null;
				}
				return (Feature2dBase*)Module1.zyo(nativeHatchFeature2);
			}
			case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
			{
				Hatch2dFeature* nativeHatchFeature = GetNativeHatchFeature();
				if (nativeHatchFeature == null)
				{
					return null;
				}
				if (recordId >= 0 && recordId < Module1.GetHatchInnerRegionCount(nativeHatchFeature))
				{
					return (Feature2dBase*)Module1.acyf(nativeHatchFeature, recordId);
				}
				return null;
			}
			case IShapeClassAdaptor.ShapeClassType.Temporary:
				return temporaryFeature;
			default:
				return null;
			}
		}

		public virtual unsafe Feature2dBase* CopyNativeFeature()
		{
			return CopyNativeFeature(3);
		}

		/// <summary>
		/// Region asks the owning region shape for its native feature through the adaptor
		/// interface. LayoutRegion asks the layout and returns null once the native layout is gone.
		/// </summary>
		public virtual unsafe Region2dFeature* GetNativeRegionFeature()
		{
			if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Region && shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion)
			{
				return null;
			}
			if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
			{
				return (Region2dFeature*)((IShapeClassAdaptor)regionShape).GetNativeFeature();
			}
			if (shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
			{
				PartDrawingLayout* nativeLayout = layout.GetNativeLayout();
				if (nativeLayout == null)
				{
					return null;
				}
				return Module1.GetLayoutRegion(nativeLayout);
			}
			return null;
		}

		/// <summary>
		/// The hatch pointer comes from the owning hatch shape, and only for the two hatch kinds.
		/// </summary>
		public virtual unsafe Hatch2dFeature* GetNativeHatchFeature()
		{
			if (shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
			{
				return null;
			}
			return (Hatch2dFeature*)((IShapeClassAdaptor)hatchShape).GetNativeFeature();
		}

		public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
		{
			if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
			{
				return null;
			}
			return masterComponent.GetNativeDrawComponent();
		}

		/// <summary>
		/// There are three checks. Temporary skips the native document check because it has no
		/// document. The last check throws even for a non-null pointer if the record now holds a
		/// feature whose type maps to a different shape class.
		/// </summary>
		public virtual unsafe void EnsureObject()
		{
			if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary && GetNativeDrawDocument() == null)
			{
				throw new ObjectDisposedException("");
			}
			Feature2dBase* nativeFeature = GetNativeFeature();
			if (nativeFeature == null)
			{
				throw new ObjectDisposedException("");
			}
			if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(nativeFeature)) != GetType())
			{
				throw new ObjectDisposedException("");
			}
		}

		public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
		{
			return shapeClassType;
		}

		public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
		{
			UpdateNativeFeature(feature, 3);
		}

		/// <summary>
		/// For a non-temporary shape the layer must exist in the document's layer table and
		/// Module1.aboz must return 0 for it, and DrawComponent and DrawGroup also accept 0. A
		/// temporary shape gets only a range check, so 0 is valid for a DrawGroup but not for other
		/// feature types, and -1 is never valid.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		protected unsafe bool IsValidLayerID(int layerId)
		{
			bool result = false;
			FeatureType num = Module1.GetFeatureType(GetNativeFeature());
			if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
			{
				LayerFeature* laybyid = Module1.FindLayer(Module1.GetLayerTable(GetNativeDrawDocument()), layerId);
				switch (num)
				{
				case FeatureType.DrawComponent:
				case FeatureType.DrawGroup:
					if (layerId == 0 || (laybyid != null && Module1.aboz(laybyid) == 0))
					{
						result = true;
					}
					break;
				default:
					if (laybyid != null && Module1.aboz(laybyid) == 0)
					{
						result = true;
					}
					break;
				}
			}
			else
			{
				switch (num)
				{
				case FeatureType.DrawComponent:
				case FeatureType.DrawGroup:
					if (layerId == 0 || layerId >= 1)
					{
						result = true;
					}
					break;
				default:
					if (layerId >= 1)
					{
						result = true;
					}
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// The flag is not used, so the finalizer and Dispose() release native resources the same
		/// way.
		/// </summary>
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool b)
		{
			ReleaseNativeResources();
		}

		public sealed override void Dispose()
		{
			Dispose(true);
			// ReleaseNativeResources has run, so the finalizer is suppressed.
			GC.SuppressFinalize(this);
		}
	}
}
