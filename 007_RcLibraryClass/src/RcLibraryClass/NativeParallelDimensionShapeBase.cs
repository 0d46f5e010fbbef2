using System;
using System.Drawing;

namespace RcLibraryClass
{
	internal abstract unsafe partial class NativeParallelDimensionShapeBase : ObleTia.WelnoRex.ParallelDimensionShape, IShapeClassAdaptor, IDisposable

	{

		#region Initialiation



		/// <summary>
		/// Only temporaryFeature is set here; the shape has no kind until one of the Set*Shape
		/// methods runs, so every member that calls EnsureObject depends on one of them having run
		/// first.
		/// </summary>
		public NativeParallelDimensionShapeBase()

		{

			// Initialize instance variables.
			temporaryFeature = null;

		}



		#endregion



		#region Implementations of ObleTia.WelnoRex.Shape



		/// <summary>

		/// 図形のレコード番号を取得します。

		/// </summary>

		public override int RecordID

		{

			get

			{

				// Every member checks first that the native shape still exists and still matches
				// this managed class, so a deleted record gives ObjectDisposedException instead of
				// a null pointer reaching the native engine.
				EnsureObject();



				// check if the Shape object is a Document object

				if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
				{
					// Only document shapes own a record number; for region, hatch and master
					// component shapes recordId holds an index within the parent, so exposing it
					// would mislead callers.
					return recordId;
				}



				// -1 is the value callers get for "no record" on every kind other than Document.
				return -1;

			}

		}



		/// <summary>

		/// 図形の頂点数を取得します。

		/// </summary>

		public override int Number

		{

			get

			{

				EnsureObject();



				return Module1.GetFeatureNumber(GetNativeFeature());

			}

		}



		/// <summary>

		/// 図形の属性を取得します。

		/// </summary>

		public override ObleTia.WelnoRex.ShapeAttributeCollection Attributes

		{

			get

			{

				EnsureObject();



				// check if the Shape object is a Document/MasterDrawComponent/Temporary object

				IShapeClassAdaptor.ShapeClassType t = shapeClassType;

				// Region, LayoutRegion and both hatch kinds get no attribute collection, so
				// callers must handle null here.
				if (t != IShapeClassAdaptor.ShapeClassType.Document &&
					t != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent &&
					t != IShapeClassAdaptor.ShapeClassType.Temporary)

				{return null;}



				// The collection is created on first use and then reused, so repeated reads return
				// the same object.
				if (attributes == null)
				{attributes = new ShapeAttributeCollectionClass(doc, this);}



				return attributes;

			}

		}



		/// <summary>

		/// 図形にリンクしているDocumentオブジェクトを返します。

		/// </summary>

		public override ObleTia.WelnoRex.Document Document

		{

			get

			{

				EnsureObject();



				// check if the Shape object is a Temporary object

				if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)

				{return null;}



				// Region, hatch and layout shapes still report the owning document; only temporary
				// shapes return null.
				return doc;

			}

		}



		/// <summary>

		/// 図形描画に使われるDrawingオブジェクトを返します。

		/// </summary>

		public override ObleTia.WelnoRex.Drawing Drawing

		{

			get

			{

				EnsureObject();



				// check by the type of Shape object

				IShapeClassAdaptor.ShapeClassType t = shapeClassType;



				if (t == IShapeClassAdaptor.ShapeClassType.Document)

				{                                        // Document object

					// The drawing is looked up through the native record and then matched to the
					// managed Drawing by its id, so the same managed object is returned for shapes
					// on one drawing.
					DrawingFeatureBase* pDrawing = Module1.GetDrawingOfRecord(GetNativeDrawDocument(), recordId);

					return doc.GetDrawingByID(Module1.GetDrawingId(pDrawing));

				}

				else if (t == IShapeClassAdaptor.ShapeClassType.Region)

				{                        // Region object

					// A region or hatch child has no drawing of its own and reports the drawing of
					// its parent shape.
					return ((ObleTia.WelnoRex.Shape)regionShape).Drawing;

				}

				else if (t == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion ||

					t == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)

				{ // Hatch object

					return ((ObleTia.WelnoRex.Shape)hatchShape).Drawing;

				}

				else if (t == IShapeClassAdaptor.ShapeClassType.MasterDrawComponent ||

					t == IShapeClassAdaptor.ShapeClassType.LayoutRegion ||

					t == IShapeClassAdaptor.ShapeClassType.Temporary)

				{ // MasterDrawComponentObjects or LayoutRegion object or Temporary object, the parent object is not a drawing

					return null;

				}



				// A kind not listed above also gives null instead of throwing.
				return null;

			}

		}



		/// <summary>

		/// レイヤーを取得します。

		/// </summary>

		public override ObleTia.WelnoRex.Layer Layer

		{

			get

			{

				EnsureObject();



				// check is the Shape object is a Temporary object

				IShapeClassAdaptor.ShapeClassType t = shapeClassType;

				// The layer is read only for shapes that carry their own layer; temporary shapes
				// are excluded because a layer object needs the document's layer table.
				if (t != IShapeClassAdaptor.ShapeClassType.Temporary &&

					t != IShapeClassAdaptor.ShapeClassType.Region &&

					t != IShapeClassAdaptor.ShapeClassType.LayoutRegion &&

					t != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion &&

					t != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)

				{
					Feature2dBase* pShape = GetNativeFeature();
					return doc.LayerTable.GetLayerByID(Module1.GetLayerId(pShape));
				}



				return null;

			}

		}



		/// <summary>

		/// 図形が属しているレイヤーのレコード番号を取得します。

		/// </summary>

		public override int LayerID

		{

			get

			{

				EnsureObject();



				// check if the Shape object isn't a Region object

				IShapeClassAdaptor.ShapeClassType t = shapeClassType;

				// Unlike Layer, a temporary shape still reports its raw layer id, since no
				// document table is needed for the number.
				if(t != IShapeClassAdaptor.ShapeClassType.Region &&

					t != IShapeClassAdaptor.ShapeClassType.LayoutRegion &&

					t != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion &&

					t != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)

				{
					return Module1.GetLayerId(GetNativeFeature());
				}



				return -1;

			}

		}



		/// <summary>

		/// 図形がTemporaryオブジェクトかを調べます。

		/// </summary>

		public override bool IsTemporary

		{

			get

			{

				EnsureObject();



				return shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary;

			}

		}



		#endregion



		#region Implementations for ObleTia.WelnoRex.Shape



		/// <summary>

		/// 図形を移動させます。

		/// </summary>

		/// <param name="point1">移動前の基準となる座標</param>

		/// <param name="point2">移動後の基準となる座標</param>

		public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)

		{

			// A move is a transform with scale 1 and angle 0 whose base point is carried from
			// point1 to point2; for example moving (0,0) to (10,5) shifts the shape by (10,5).
			Transform(point1, 1, 1, 0, point2);

		}



		/// <summary>

		/// 図形を回転させます。

		/// </summary>

		/// <param name="point">回転の中心座標</param>

		/// <param name="angle">回転させる角度</param>

		public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)

		{

			// Passing the same point as source and target keeps the centre fixed, so only rotation
			// by angle is applied.
			Transform(point, 1, 1, angle, point);

		}



		/// <summary>

		/// 図形を拡大縮小させます。

		/// </summary>

		/// <param name="point">拡大縮小の基準となる座標</param>

		/// <param name="scaleX">X方向の拡大縮小率</param>

		/// <param name="scaleY">Y方向の拡大縮小率</param>

		public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)

		{

			// Scaling about point keeps that point fixed; scaleX 2 and scaleY 1 doubles only the
			// horizontal distances from it.
			Transform(point, scaleX, scaleY, 0, point);

		}



		/// <summary>

		/// 図形を複写して返します。

		/// </summary>

		/// <returns>作成した図形</returns>

		public override ObleTia.WelnoRex.Shape Copy()

		{

			EnsureObject();



			// Only document shapes have a record the native copy call can duplicate.
			if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)

			{

				throw new NotSupportedException();

			}



			// The native call returns the new record id, or -1 on failure; the copy is then looked
			// up as a managed shape by that id.
			int id = Module1.CopyRecord(GetNativeDrawDocument(), recordId, 0, 1);

			if (id == -1)

			{

				throw new InvalidOperationException();

			}



			return doc.FindShapeByRecordId(id);

		}



		/// <summary>

		/// 図形を削除します。

		/// </summary>

		public override void Delete()

		{

			EnsureObject();



			if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
			{
				// A return of 0 means the native delete failed, and that is reported as an
				// exception instead of being ignored.
				if (Module1.DeleteRecord(GetNativeDrawDocument(), recordId, 1 /*Delete*/) == 0)
				{
					throw new InvalidOperationException();
				}
			}
			else
			{
				throw new NotSupportedException();
			}

		}



		/// <summary>

		/// 図形をクローンを作成して返します。

		/// </summary>

		/// <returns>作成したShape objecyt</returns>

		public override ObleTia.WelnoRex.Shape Clone()

		{

			EnsureObject();



			// Unlike Copy, Clone works for every kind because it builds a new managed shape from
			// the native feature.
			Feature2dBase* pFt = GetNativeFeature();



			FeatureType eType = Module1.GetFeatureType(pFt);

			switch (eType)

			{

				// Drawing layouts and unknown features have no managed shape class that
				// CreateShape could produce.
				case FeatureType.FeatureTypeDrawingLayout:
				case FeatureType.FeatureTypeUnknown:

					throw new NotSupportedException();

			}



			return ShapeClass.CreateShape(pFt);

		}



		#endregion



		#region Implementations for IShapeClassAdaptor



		/// <summary>

		/// this operator is used to initialize the instance of a document styled shape object.

		/// </summary>

		/// <param name="doc">DocumentClass object</param>

		/// <param name="recordId">record id of a shape in the draw document</param>

		public virtual void SetDocumentShape(DocumentClass doc, int recordId)

		{

			// doc must be set before any member runs, because EnsureObject uses the native
			// document to decide whether the shape still exists.
			this.doc = doc;

			this.recordId = recordId;



			// set the type to document shape

			shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;

		}



		/// <summary>

		/// this operator is used to initialize the instance of a reagion styled shape object.

		/// </summary>

		/// <param name="doc">DocumentClass object</param>

		/// <param name="regionShape">region shape object</param>

		/// <param name="index">the position of region</param>

		public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)

		{

			// set the type to region shape

			shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;



			// remember the document, region and index

			this.doc = doc;

			this.regionShape = regionShape;

			// For region children recordId holds the index inside the region, not a document
			// record.
			recordId = index;

		}



		/// <summary>

		/// This operator is used to initialize the instance of a MasterDrawComponent shape object.

		/// </summary>

		/// <param name="doc">DocumentClass object</param>

		/// <param name="master">MasterDrawComponentClass object</param>

		/// <param name="pos">index of shape in the MasterDrawComponent</param>

		public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)

		{

			// set the type to master draw component object shape

			shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;



			this.doc = doc;

			masterComponent = master;

			// pos is stored in recordId and read as an index inside the component definition.
			recordId = pos;

		}



		/// <summary>

		/// This operator is used to initialize the instance of a LayoutRegion shape object.

		/// </summary>

		/// <param name="doc">DocumentClass object</param>

		/// <param name="layout">LayoutClass object</param>

		public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)

		{

			// set the type to layout region object

			shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;



			this.doc = doc;

			// A layout region needs no index; its feature is the layout's own region.
			this.layout = layout;

		}



		/// <summary>

		/// This operator is used to initialize the instance of a HatchOuterRegion shape object.

		/// </summary>

		/// <param name="doc">DocumentClass object</param>

		/// <param name="hatchShape">HatchShapeClass object</param>

		public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)

		{

			// set the type to hatch outer region object

			shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;



			this.doc = doc;

			this.hatchShape = hatchShape;

		}



		/// <summary>

		/// This operator is used to initialize the instance of a HatchInnerRegion shape object.

		/// </summary>

		/// <param name="doc">DocumentClass object</param>

		/// <param name="hatchShape">HatchShapeClass object</param>

		/// <param name="index">the index of shape in the Hatch object</param>

		public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)

		{

			// set the type to hatch inner region object

			shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;



			this.doc = doc;

			this.hatchShape = hatchShape;

			// index picks one inner loop of the hatch; GetNativeFeature checks it against the
			// hatch's current loop count each time.
			recordId = index;

		}



		/// <summary>

		/// This operator is used to return the native feature of the shape object.

		/// </summary>

		public virtual Feature2dBase* GetNativeFeature()
		{

			// The feature is looked up again on every call instead of being cached, so a deleted
			// parent or record shows up as null at once.
			Feature2dBase* pShape;

			IShapeClassAdaptor.ShapeClassType t = shapeClassType;



			// check the type

			if (t == IShapeClassAdaptor.ShapeClassType.Document)

			{                        // Document object

				Draw2dDocument* pDoc = GetNativeDrawDocument();



				// if the Document object is deleted, set the feature as null pointer

				if (pDoc == null)
				{
					// A closed or deleted document gives null here, which EnsureObject turns into
					// ObjectDisposedException.
					return null;
				}



				pShape = Module1.GetFeatureOfRecord(pDoc, recordId);

			}

			else if (t == IShapeClassAdaptor.ShapeClassType.Region)

			{                 // Region object

				Region2dFeature* pRegionShape = GetNativeRegionFeature();



				// if the Region object is deleted, set the feature as null pointer

				if (pRegionShape == null)
				{
					return null;
				}



				pShape = Module1.GetRegionElement(pRegionShape, recordId);

			}

			else if (t == IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)

			{ // MasterDrawComponent object

				DrawComponent2dFeatureDefine* pMasterComponent = GetNativeDrawComponentDefine();



				// if the MasterDrawComponent object or is deleted, set the feature as null pointer

				if (pMasterComponent == null)
				{
					return null;
				}



				// The component definition is passed as a drawing feature so the shape at recordId
				// is read from it in the same way as from a drawing.
				pShape = Module1.GetComponentElement((DrawingFeatureBase*)(pMasterComponent), recordId);

			}

			else if (t == IShapeClassAdaptor.ShapeClassType.LayoutRegion)

			{            // LayoutRegion object

				// A layout region's feature is the region itself; a null layout gives null here
				// too.
				pShape = (Feature2dBase*)GetNativeRegionFeature();

			}

			else if (t == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion)

			{           // Hatch outer region object

				Hatch2dFeature* pHatchShape = GetNativeHatchFeature();



				// if the Hatch object is deleted, set the feature as null pointer

				if (pHatchShape == null)
				{
					return null;
				}



				pShape = (Feature2dBase*)Module1.zyo(pHatchShape);

			}

			else if (t == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)

			{            // Hatch inner region object

				Hatch2dFeature* pHatchShape = GetNativeHatchFeature();



				// if the Hatch object is deleted, set the feature as null pointer

				if (pHatchShape == null)
				{
					return null;
				}



				// A negative index or one at or past the loop count gives null, so a hatch that
				// lost loops makes this shape read as disposed instead of reading out of range.
				if (recordId >= 0)
				{
					int no = recordId;
					if (no < Module1.GetHatchInnerRegionCount(pHatchShape))
					{
						pShape = (Feature2dBase*)Module1.acyf(pHatchShape, no);
					}
					else
					{
						return null;
					}
				}
				else
				{
					return null;
				}

			}

			else if (t == IShapeClassAdaptor.ShapeClassType.Temporary)

			{              // Temporary object

				// A temporary shape holds its own native feature and has no parent to look it up
				// from.
				pShape = temporaryFeature;

			}

			else

			{

				return null;

			}



			return pShape;

		}



		/// <summary>

		/// 図形オブジェクトのネイティブ図形図形定義のクローンを作成して返します。

		/// </summary>

		/// <returns>作成したネイティブ図形図形定義</returns>

		public virtual Feature2dBase* CopyNativeFeature()
		{

			// This overload always passes 3 as the mode value.
			return CopyNativeFeature(3);

		}



		/// <summary>

		/// This operator is used to return the native feature of the region specified shape object.

		/// </summary>

		public virtual Region2dFeature* GetNativeRegionFeature()
		{

			IShapeClassAdaptor.ShapeClassType t = shapeClassType;

			Region2dFeature* pRegion;



			if (t != IShapeClassAdaptor.ShapeClassType.Region &&

				t != IShapeClassAdaptor.ShapeClassType.LayoutRegion)

			{
				return null;
			}



			if (t == IShapeClassAdaptor.ShapeClassType.Region)

			{

				// A region child reads its region through the parent shape's adaptor, so a deleted
				// parent gives a null region.
				pRegion = (Region2dFeature*)(((IShapeClassAdaptor)regionShape).GetNativeFeature());

			}

			else if (t == IShapeClassAdaptor.ShapeClassType.LayoutRegion)

			{

				// A layout with no native layout gives null, so the layout region counts as gone.
				PartDrawingLayout* pLouout = layout.GetNativeLayout();

				if (pLouout == null)
				{
					return null;
				}



				pRegion = Module1.GetLayoutRegion(pLouout);

			}

			else
			{
				return null;
			}



			return pRegion;

		}



		/// <summary>

		/// This operator is used to return the native feature of the hatch specified shape object.

		/// </summary>

		public virtual Hatch2dFeature* GetNativeHatchFeature()
		{

			IShapeClassAdaptor.ShapeClassType t = shapeClassType;



			// check if the Shape object is a hatch-styled object

			if (t != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion &&

				t != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)

			{return null;}



			// Hatch children read their hatch through the parent shape, so they follow its
			// lifetime.
			return (Hatch2dFeature*)(((IShapeClassAdaptor)hatchShape).GetNativeFeature());

		}



		/// <summary>

		/// This operator is used to return the native feature of the DrawComponent specified shape object.

		/// </summary>

		public virtual DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
		{

			if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
			{return null;}



			return masterComponent.GetNativeDrawComponent();

		}



		/// <summary>

		/// This operator is used to ensure the shape exists.

		/// </summary>

		public virtual void EnsureObject()
		{

			// Every kind except Temporary needs its native document; when the document is gone the
			// shape counts as disposed even if a pointer is still held.
			if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary && GetNativeDrawDocument() == null)
			{
				throw new ObjectDisposedException("");
			}



			Feature2dBase* pShape = GetNativeFeature();



			if (pShape == null)

			{

				// if the shape is deleted, throw the exception

				throw new ObjectDisposedException("");

			}



			// if the shape class differs from this class, it is an irregular case

			if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(pShape)) != GetType())

			{

				// If the record id now holds a feature of another type, this wrapper no longer
				// fits the shape, so it is treated as disposed instead of reading the feature
				// through the wrong cast.
				throw new ObjectDisposedException("");

			}

		}



		/// <summary>

		/// This operator is used to return shape object class type

		/// </summary>

		public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
		{

			return this.shapeClassType;

		}



		/// <summary>

		/// This operator is used to update native feature of the shape object.

		/// </summary>

		/// <param name="feature">the native feature to update</param>

		public virtual void UpdateNativeFeature(Feature2dBase* feature)
		{

			// Like CopyNativeFeature, this overload always passes 3 as the mode.
			UpdateNativeFeature(feature, 3);

		}



		/// <summary>

		/// レイヤーIDを使用して新規図形を作成する際、レイヤーIDの正当性を調べます。

		/// </summary>

		/// <param name="layerId">レイヤーID</param>

		/// <returns>true:正当  false:不正</returns>

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		protected unsafe bool IsValidLayerID(int layerId)

		{

			// check if the layer ID is valid

			bool bValid = false;

			FeatureType featureType = Module1.GetFeatureType(this.GetNativeFeature());



			if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
			{
				// The layer is looked up in the document's layer table; null means no layer with
				// that id exists.
				LayerFeature* layer = Module1.FindLayer(Module1.GetLayerTable(this.GetNativeDrawDocument()), layerId);
				// the check of empty layer
				switch (featureType)
				{
					case FeatureType.FeatureTypeDrawingLayout:
					case FeatureType.FeatureTypePartDrawingLayout:
						// Layout features also accept layer 0; other features need an existing
						// layer for which aboz returns 0.
						if (layerId == 0 || (layer != null && Module1.aboz(layer) == 0))
						{
							bValid = true;
						}
						break;
					default:
						if (layer != null && Module1.aboz(layer) == 0)
						{
							bValid = true;
						}
						break;
				}
			}

			else
			{

				switch (featureType)
				{
					case FeatureType.FeatureTypeDrawingLayout:
					case FeatureType.FeatureTypePartDrawingLayout:
						// A temporary shape has no layer table to check, so only the id range is
						// tested: 0 and above for layouts, 1 and above for others.
						if (layerId == 0 || layerId >= 1)
						{
							bValid = true;
						}
						break;
					default:
						if (layerId >= 1)
						{
							bValid = true;
						}
						break;
				}
			}

			return bValid;

		}

		#endregion



		#region Implementation of IDisposable

		protected virtual void Dispose(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fDisposing)
		{
			// Ultimate clean-up, on the finalizer path and on an explicit Dispose alike.
			FinalizeNative();
		}

		/// <summary>
		/// Dispose(true);
		/// </summary>
		public sealed override void Dispose()
		{
			Dispose(true);
			// FinalizeNative has run, so the finalizer is suppressed.
			GC.SuppressFinalize(this);
		}

		#endregion

		#region protected members

		protected unsafe DocumentClass doc;



		protected IShapeClassAdaptor.ShapeClassType shapeClassType;



		/// <summary>
		/// Holds a document record number for Document shapes and an index inside the parent for
		/// region, component and hatch-inner shapes.
		/// </summary>
		protected int recordId;                                    // record ID for the shape feature

		protected DrawGroupShapeClass groupShape;                  // DrawGroup shape



		protected RegionShapeClass regionShape;                    // Reagion shape

		protected HatchShapeClass hatchShape;                      // Hatch shape



		protected MasterDrawComponentClass masterComponent;        // MasterDrawComponent shape



		protected LayoutClass layout;                              // Layout shape

		/// <summary>
		/// Used only when shapeClassType is Temporary.
		/// </summary>
		protected unsafe Feature2dBase* temporaryFeature; // temporary shape
		protected ShapeAttributeCollectionClass attributes;    // shape attribute
		#endregion
	}



}
