/*
 * Lists the attribute items attached to either a shape or a master draw component, and chooses its
 * native FeatureAttribute source according to the owner it was built with. GetAttributeClassType
 * drives every branch. Plain shapes read their common attribute, and master components read their
 * definition's attribute data. Draw-component instances write through their own attribute data but
 * are listed and counted from their component definition. Item wrappers are cached by native
 * attribute ID in attributeList, so the indexer returns the same ShapeAttributeClass object for an
 * ID each time. Every public member calls EnsureObject first, which validates the document and
 * then the owner.
 */
using System;
using System.Collections.Generic;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
	partial class ShapeAttributeCollectionClass:ShapeAttributeCollection
	{
		protected DocumentClass doc;
		protected Shape shape;
		protected MasterDrawComponentClass masterComponent;
		/// <summary>
		/// Keyed by native attribute ID rather than by position, so the same wrapper is returned
		/// even if the item's index changes. The dictionary is created on the first indexer access.
		/// </summary>
		protected Dictionary<int, ShapeAttribute> attributeList;

		public ShapeAttributeCollectionClass(DocumentClass doc, MasterDrawComponentClass masterComponent)
		{
			this.doc = doc;
			this.masterComponent = masterComponent;
		}

		public ShapeAttributeCollectionClass(DocumentClass doc, Shape shape)
		{
			this.doc = doc;
			this.shape = shape;
		}

		public unsafe override ShapeAttribute this[int index]
		{
			get
			{
				EnsureObject();
				int id;
				FeatureAttribute* native;
				if (GetAttributeClassType() == ShapeAttributeClass.AttributeClassType.DrawComponent)
					native = GetNativeComponentDefineAttribute();
				else
					native = GetNativeAttribute();
				if (native == null)
					throw new ArgumentOutOfRangeException();
                // Valid indices run from 0 to count minus 1. For example, with 3 items, index 3 or
                // -1 throws ArgumentOutOfRangeException.
                if (index >= 0 && index < NativeRcLibraryAdaptor.get_FeatureAttributeItemCount(native, 0))
				{
					if (attributeList == null)
						attributeList = new Dictionary<int, ShapeAttribute>();
                    // The index is turned into a native ID before the cache lookup, so a lookup by
                    // position always lands on the wrapper stored for that ID.
                    id = NativeRcLibraryAdaptor.get_FeatureAttributeID(native, index, 0);
					if (attributeList.ContainsKey(id))
						return attributeList[id];
					else
					{
						ShapeAttributeClass attribute = new ShapeAttributeClass(this, id);
						attributeList.Add(id, attribute);
						return attribute;
					}
				}
				else
					throw new ArgumentOutOfRangeException();
			}
		}

		public unsafe override int Count
		{
			get
			{
				EnsureObject();
				FeatureAttribute* native;
				if (GetAttributeClassType() == ShapeAttributeClass.AttributeClassType.DrawComponent)
					native = GetNativeComponentDefineAttribute();
				else
					native = GetNativeAttribute();
				if (native == null)
					return 0;
                int item = NativeRcLibraryAdaptor.get_FeatureAttributeItemCount(native, 0);
				return item;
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


		public unsafe override void Remove(ShapeAttribute attribute)
		{
			EnsureObject();
			// Draw-component instance attributes are listed from the definition, and removing them
			// through this collection throws NotSupportedException.
			if (GetAttributeClassType() == ShapeAttributeClass.AttributeClassType.DrawComponent)
				throw new NotSupportedException();
			if (attribute == null)
				throw new ArgumentNullException();
			// A negative index, such as the -1 that IndexOf returns for an attribute owned by
			// another collection, becomes ArgumentException.
			int index = IndexOf(attribute);
			if (index < 0)
				throw new ArgumentException();
			RemoveAt(index);
		}

		public unsafe override int IndexOf(ShapeAttribute attribute)
		{
			EnsureObject();
			if (attribute == null)
				throw new ArgumentNullException();
			// Membership is checked by reference to the owning collection object, so an attribute
			// from a different collection instance returns -1.
			if (this != ((ShapeAttributeClass)attribute).ShapeAttributes)
				return -1;
			// Uses the same source as the indexer and Count, so the returned index matches their
			// positions.
			FeatureAttribute* native = (GetAttributeClassType() == ShapeAttributeClass.AttributeClassType.DrawComponent) ? GetNativeComponentDefineAttribute() : GetNativeAttribute();
			if (native == null)
				return -1;
			int index = NativeRcLibraryAdaptor.get_IndexFromFeatureAttributeID(native, ((ShapeAttributeClass)attribute).ID, 0);
			return index;
		}

		public ShapeAttributeClass.AttributeClassType GetAttributeClassType()
		{
			// The type comparison is exact, so only an object whose runtime type is
			// DrawComponentShapeClass counts as a draw-component instance. A shape owner is
			// checked before a master owner.
			if (shape != null)
				return (shape.GetType() == typeof(DrawComponentShapeClass)) ?
						ShapeAttributeClass.AttributeClassType.DrawComponent : ShapeAttributeClass.AttributeClassType.Shape;
			else if (masterComponent != null)
				return ShapeAttributeClass.AttributeClassType.MasterDrawComponent;
			else
				throw new ObjectDisposedException("");
		}
		
		public void EnsureObject()
		{
			// A null doc is skipped rather than treated as disposed; only a missing owner throws
			// here.
			if (doc != null)
				doc.EnsureObject();
			if (shape != null)
				((IShapeClassAdaptor)shape).EnsureObject();
			else if (masterComponent != null)
				masterComponent.EnsureObject();
			else
				throw new ObjectDisposedException("");
		}

		public unsafe Feature2dBase* GetNativeFeature()
		{
			ShapeAttributeClass.AttributeClassType type = GetAttributeClassType();
			// Both shape kinds get their feature from the shape. A master component has no
			// feature, so it gets null.
			if (type == ShapeAttributeClass.AttributeClassType.Shape)
				return ((IShapeClassAdaptor)shape).GetNativeFeature();
			else if (type == ShapeAttributeClass.AttributeClassType.DrawComponent)
				return ((IShapeClassAdaptor)shape).GetNativeFeature();
			else
				return null;
		}

		public unsafe FeatureAttribute* GetNativeAttribute()
		{
			ShapeAttributeClass.AttributeClassType type = GetAttributeClassType();
			if (type == ShapeAttributeClass.AttributeClassType.Shape || type == ShapeAttributeClass.AttributeClassType.DrawComponent)
			{
				Feature2dBase* feature = GetNativeFeature();
				if (feature == null)
					return null;
                if (type == ShapeAttributeClass.AttributeClassType.Shape)
                {
                    FeatureAttribute* attribute = NativeRcLibraryAdaptor.get_CommenAttribute(feature);
                    return attribute;
                }
                else
                {
                    FeatureAttribute* attribute = NativeRcLibraryAdaptor.get_AttributeData((DrawComponent2dFeature*)feature);
                    return attribute;
                }
			}
			else if (type == ShapeAttributeClass.AttributeClassType.MasterDrawComponent)
			{
				DrawComponent2dFeatureDefine* component = masterComponent.GetNativeDrawComponent();
				if (component == null)
					return null;
                FeatureAttribute* attribute = NativeRcLibraryAdaptor.get_AttributeData(component);
				return attribute;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Resolves the instance's definition. The feature must be a Component, and its call
		/// feature ID selects the entry in the document's definition table. Any failed step returns
		/// null.
		/// </summary>
		public unsafe FeatureAttribute* GetNativeComponentDefineAttribute()
		{
			if (GetAttributeClassType() != ShapeAttributeClass.AttributeClassType.DrawComponent)
				return null;
			Feature2dBase* feature = GetNativeFeature();
			if (feature == null)
				return null;
            if (NativeRcLibraryAdaptor.get_FeatureType(feature) != FeatureType.Component)
                return null;
			Draw2dDocument* document = GetNativeDrawDocument();
			if (document == null)
				return null;
            DrawComponent2dFeatureDefine* component = NativeRcLibraryAdaptor.get_DrawComponentDefineAt(NativeRcLibraryAdaptor.get_DrawComponentDefines(document), NativeRcLibraryAdaptor.get_CallFeatureID((DrawComponent2dFeature*)feature));
			if (component == null)
				return null;
            FeatureAttribute* attribute = NativeRcLibraryAdaptor.get_AttributeData(component);
			return attribute;
		}

		public Shape Shape
		{
			get { return shape; }
		}
	}
}
