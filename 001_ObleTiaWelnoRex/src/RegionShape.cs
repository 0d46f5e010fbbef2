/*
 * Declares an abstract shape that adds only a read-only RegionShapeItemCollection.
 */
namespace ObleTia.WelnoRex
{
	public abstract class RegionShape: ObleTia.WelnoRex.Shape
	{
		public abstract ObleTia.WelnoRex.RegionShapeItemCollection Shapes{get;}
	}
}
