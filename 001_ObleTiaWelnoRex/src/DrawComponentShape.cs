/*
 * Declares an abstract shape tied to a master draw component, with a position, an angle and
 * separate X and Y scales.
 */
namespace ObleTia.WelnoRex
{
	public abstract class DrawComponentShape : ObleTia.WelnoRex.Shape
	{
		abstract public ObleTia.WelnoRex.MasterDrawComponent Master{get; set;}
		abstract public ObleTia.WelnoRex.Geometry.Point2d Point{get;set;}
		abstract public double Angle{get;set;}
		abstract public double ScaleX{get;set;}
		abstract public double ScaleY{get;set;}
		abstract public void SetScale(double scale);
		/// <summary>
		/// The master is exposed both as an object and as this integer ID.
		/// </summary>
		abstract public int MasterID{get;set;}
	}
}
