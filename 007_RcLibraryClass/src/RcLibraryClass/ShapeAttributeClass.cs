/*
 * Represents one attribute item, identified by attributeId, within the attribute collection of a
 * shape, a draw-component instance or a master draw component. It holds no native pointer. Each
 * access goes back through the owning ShapeAttributeCollectionClass to find the native
 * FeatureAttribute, and then the item with this ID. Reads take strings straight from the native
 * item. Writes go through Module1 helpers with the document and the attribute, and a zero result
 * raises InvalidOperationException.
 */
using System;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
	class ShapeAttributeClass : ShapeAttribute
	{
		public enum AttributeClassType
		{
			Shape,
			MasterDrawComponent,
			DrawComponent,
		};
		
		protected ShapeAttributeCollectionClass attributes;
		protected int attributeId;
		protected AttributeClassType attributeClassType;
		
		public ShapeAttributeClass(ShapeAttributeCollectionClass attributes, int attributeId)
		{
			this.attributes = attributes;
			this.attributeId = attributeId;
		}

		public unsafe override string Name
		{
			get
			{
				EnsureObject();
				FeatureAttributeItem* native;
				// For a draw-component instance, the name comes from the matching item in the
				// component definition's attributes. Value and EnsureObject, in contrast, use the
				// instance's own item.
				if (GetAttributeClassType() == AttributeClassType.DrawComponent)
					native = GetNativeComponentDefineAttributeItem();
				else
					native = GetNativeAttributeItem();
				if (native == null)
					throw new ObjectDisposedException("");
				// The name string is located at a fixed byte offset of 8 into the native item, so
				// this read depends on the native item layout.
				char* pString = NativeRcLibraryAdaptor.GetString((ComponentNameView*)((byte*)native + 8));
				return new string(pString);
			}
			set
			{
				EnsureObject();
				if (value == null)
					throw new ArgumentNullException();
				fixed (char* name = value)
				{
					if (Module1.SetFeatureAttributeItemName(attributes.GetNativeDrawDocument(), attributes.GetNativeAttribute(), attributeId, name, 1) == 0)
						throw new InvalidOperationException();
				}
			}
		}

		public unsafe override string Value
		{
			get
			{
				EnsureObject();
				if (GetAttributeClassType() == AttributeClassType.DrawComponent)
				{
					FeatureAttributeItem* native = GetNativeAttributeItem();
					if (native != null)
					{
						// Value reads from byte offset 12 of the same item. For a draw-component
						// instance with no item, an empty string is returned instead.
						return new string(NativeRcLibraryAdaptor.GetString((ComponentNameView*)((byte*)native + 12)));
					}
					else
						return "";
				}
				else
				{
					return new string(NativeRcLibraryAdaptor.GetString((ComponentNameView*)((byte*)GetNativeAttributeItem() + 12)));
				}
			}
			set
			{
				EnsureObject();
				if (value == null)
					throw new ArgumentNullException();
				fixed (char* text = value)
				{
					if (Module1.SetFeatureAttributeItemValue(attributes.GetNativeDrawDocument(), attributes.GetNativeAttribute(), attributeId, text, 1) == 0)
						throw new InvalidOperationException();
				}
			}
		}

		public unsafe FeatureAttributeItem* GetNativeAttributeItem()
		{
			if (attributes == null)
				return null;
			FeatureAttribute* native = attributes.GetNativeAttribute();
			if (native == null)
				return null;
            FeatureAttributeItem* items = NativeRcLibraryAdaptor.get_FeatureAttributeItemAt(native, attributeId, 0);
			return items;
		}

		public unsafe FeatureAttributeItem* GetNativeComponentDefineAttributeItem()
		{
			if (attributes == null)
				return null;
			FeatureAttribute* native = attributes.GetNativeComponentDefineAttribute();
			if (native == null)
				return null;
            FeatureAttributeItem* items = NativeRcLibraryAdaptor.get_FeatureAttributeItemAt(native, attributeId, 0);
			return items;
		}
		
		public ShapeAttributeCollectionClass ShapeAttributes
		{
			get { return attributes; }
		}
		
		public int ID
		{
			get { return attributeId; }
		}

		/// <summary>
		/// The kind is decided by the collection from its owner; a null collection counts as
		/// disposed.
		/// </summary>
		public AttributeClassType GetAttributeClassType()
		{
			if (attributes == null)
				throw new ObjectDisposedException("");
			return attributes.GetAttributeClassType();
		}

		/// <summary>
		/// Validates the collection and its owner first, then checks that an item with attributeId
		/// still exists in the native attribute.
		/// </summary>
		protected unsafe void EnsureObject()
		{
			if (attributes == null)
				throw new ObjectDisposedException("");
            attributes.EnsureObject();
            if (GetNativeAttributeItem() == null)
                throw new ObjectDisposedException("");
        }
	}
}
