/*
 * Wraps one draw-component definition of a document, identified by componentId. Its native
 * definition is resolved again on each access by going from the document to the
 * component-definition table and then to the entry at componentId. EnsureObject checks the
 * document wrapper and then that this entry still resolves, and every public member calls it
 * first. Shapes, Attributes and the editing wrapper are created lazily and cached in fields, so
 * repeated calls return the same objects. BeginEdit, DrawingInEdit and EndEdit drive the native
 * edit state, and both edit accessors share the drawingInEdit cache.
 */
using System;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
	partial class MasterDrawComponentClass:MasterDrawComponent
	{
		protected DocumentClass doc;
		protected int componentId;
		protected ShapeAttributeCollectionClass attributes;
		protected MasterDrawComponentShapeItemCollectionClass shapes;
		/// <summary>
		/// BeginEdit and DrawingInEdit share this field. Once created, it is kept after EndEdit and
		/// returned again by later edits.
		/// </summary>
		protected EditingMasterDrawComponentClass drawingInEdit;

		public MasterDrawComponentClass(DocumentClass doc, int componentId)
		{
			this.doc = doc;
			this.componentId = componentId;
		}

		public override int ID
		{
			get
			{
				EnsureObject();
				return componentId;
			}
		}

		public override MasterDrawComponentShapeItemCollection Shapes
		{
			get
			{
				EnsureObject();
				if (shapes == null)
					shapes = new MasterDrawComponentShapeItemCollectionClass(this);
				return shapes;
			}
		}

		public unsafe override bool IsInUse
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.isDrawComponentUsed(GetNativeDrawDocument(), componentId) != 0);
				return b;
			}
		}

		public override Document Document
		{
			get
			{
				EnsureObject();
				return doc;
			}
		}

		public override ShapeAttributeCollection Attributes
		{
			get
			{
				EnsureObject();
				if (attributes == null)
					attributes = new ShapeAttributeCollectionClass(doc, this);
				return attributes;
			}
		}

		public unsafe override EditingMasterDrawComponent DrawingInEdit
		{
			get
			{
				EnsureObject();
                // Returns null whenever the native side reports that the component is not being
                // edited, even if a wrapper is already cached.
                if (NativeRcLibraryAdaptor.isDrawComponentEditing(GetNativeDrawDocument(), componentId) == 0)
					return null;
				DrawComponent2dFeatureDefine* component = GetNativeDrawComponent();
				if (drawingInEdit == null)
                    drawingInEdit = new EditingMasterDrawComponentClass(doc, NativeRcLibraryAdaptor.get_DrawingFromDrawComponent((DrawingFeatureBase*)component));
				return drawingInEdit;
			}
		}

		public unsafe override bool AttributePrompt
		{
			get
			{
				EnsureObject();
                bool b = (NativeRcLibraryAdaptor.get_AttributePrompt(GetNativeDrawComponent()) != 0);
				return b;
			}
			set
			{
				EnsureObject();
				int flag;
				DrawComponent2dFeatureDefine* component;
				Draw2dDocument* document = GetNativeDrawDocument();
				component = GetNativeDrawComponent();
                flag = (value == true ? 1 : 0);
                // The native change is called only when the stored flag differs, so setting the
                // current value does nothing. A zero result from changeAttributePrompt throws
                // InvalidOperationException.
                if (NativeRcLibraryAdaptor.get_AttributePrompt(component) != flag)
                    if (NativeRcLibraryAdaptor.changeAttributePrompt(document, componentId, NativeRcLibraryAdaptor.get_AttributeData(component), flag) == 0)
						throw new InvalidOperationException();
			}
		}

		public unsafe override EditingMasterDrawComponent BeginEdit()
		{
			EnsureObject();
            // A null result from editDrawComponent returns null to the caller instead of throwing,
            // and no wrapper is created.
            DrawComponent2dFeatureDefine* component = NativeRcLibraryAdaptor.editDrawComponent(GetNativeDrawDocument(), componentId, 1, 1);
			if (component == null)
				return null;
			if (drawingInEdit == null)
                drawingInEdit = new EditingMasterDrawComponentClass(doc, NativeRcLibraryAdaptor.get_DrawingFromDrawComponent((DrawingFeatureBase*)component));
			return drawingInEdit;
		}

		public unsafe override void EndEdit()
		{
			EnsureObject();
            NativeRcLibraryAdaptor.endEditDrawComponent(GetNativeDrawDocument(), componentId);
		}

		/// <summary>
		/// Returns null instead of throwing when the document pointer is gone, so
		/// GetNativeDrawComponent and EnsureObject can treat that case as disposal.
		/// </summary>
		public unsafe DrawComponent2dFeatureDefineTable* GetNativeDrawComponentTable()
		{
			Draw2dDocument* document = GetNativeDrawDocument();
			if (document == null)
				return null;
            DrawComponent2dFeatureDefineTable* table = NativeRcLibraryAdaptor.get_DrawComponentDefines(document);
			return table;
		}

		public unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponent()
		{
			DrawComponent2dFeatureDefineTable* table = GetNativeDrawComponentTable();
			if (table == null)
				return null;
            DrawComponent2dFeatureDefine* component = NativeRcLibraryAdaptor.get_DrawComponentDefineAt(table, componentId);
			return component;
		}

		/// <summary>
		/// The doc null check and doc.EnsureObject run before the native lookup, so a disposed
		/// document is reported before the component table is touched.
		/// </summary>
		public unsafe void EnsureObject()
		{
			if (doc == null)
				throw new ObjectDisposedException("");
			doc.EnsureObject();
			if (GetNativeDrawComponent() == null)
				throw new ObjectDisposedException("");
		}
	}
}
