/*
 * Wraps region and image shape elements for managed callers. The region class hands out a single
 * child collection, created on first access with itself as owner. The image class reads each
 * property from its native image feature on every access and caches nothing. Every getter calls
 * EnsureObject before touching the native side.
 */
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
	internal class RegionShapeClass : ShapeElement
	{
		protected RegionShapeItemCollectionClass childShapes;

		public RegionShapeClass()
		{
		}

		public override RegionShapeItemCollection Shapes
		{
			get
			{
				EnsureObject();
				// The collection is created only when Shapes is first read, and later reads return
				// the same instance.
				if (childShapes == null)
				{
					childShapes = new RegionShapeItemCollectionClass(this);
				}
				return childShapes;
			}
		}
	}
	internal class ImageShapeClass : ImageElement
	{
		public ImageShapeClass()
		{
		}

		public override unsafe Point2d Point
		{
			get
			{
				EnsureObject();
				NativePoint2d* ptr = NativeMethods.GetImagePosition((Image2dFeature*)GetNativeFeature());
				// Copies the native point's X and Y into a new managed Point2d.
				Point2d point2d = new Point2d(NativeMethods.GetPointX(ptr), NativeMethods.GetPointY(ptr));
				return point2d;
			}
		}

		public override unsafe Alignment Alignment
		{
			get
			{
				EnsureObject();
				return NativeMethods.GetImageAlignment((Image2dFeature*)GetNativeFeature());
			}
		}

		public override unsafe double Width
		{
			get
			{
				EnsureObject();
				return NativeMethods.GetImageWidth((Image2dFeature*)GetNativeFeature());
			}
		}

		public override unsafe double Height
		{
			get
			{
				EnsureObject();
				return NativeMethods.GetImageHeight((Image2dFeature*)GetNativeFeature());
			}
		}

		public override unsafe double Angle
		{
			get
			{
				EnsureObject();
				return NativeMethods.GetImageAngle((Image2dFeature*)GetNativeFeature());
			}
		}

		public override unsafe float Brightness
		{
			get
			{
				EnsureObject();
				// Brightness is read from the native tone value.
				return NativeMethods.GetImageToneValue((Image2dFeature*)GetNativeFeature());
			}
		}

		public override unsafe float Contrast
		{
			get
			{
				EnsureObject();
				return NativeMethods.GetImageContrast((Image2dFeature*)GetNativeFeature());
			}
		}
	}
}
