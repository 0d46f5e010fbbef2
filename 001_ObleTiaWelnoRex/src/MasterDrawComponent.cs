/*
 * Declares an abstract master component with an ID, a name, shape and attribute collections, its
 * document, an in-use flag, thumbnail output and editing.
 */
using System;

namespace ObleTia.WelnoRex
{
	public abstract class MasterDrawComponent
	{
		abstract public int ID{get;}
		abstract public string Name{get; set;}
		abstract public MasterDrawComponentShapeItemCollection Shapes{get;}
		abstract public ShapeAttributeCollection Attributes{get;}
		abstract public Document Document{get;}
		abstract public bool IsInUse{get;}				
		abstract public EditingMasterDrawComponent DrawingInEdit{get;}
		abstract public bool AttributePrompt{get; set;}

		abstract public IntPtr GetThumbnailHBitmap(int width, int height, int backColor);
		/// <summary>
		/// Returns an EditingMasterDrawComponent, the same type that DrawingInEdit exposes.
		/// </summary>
		abstract public EditingMasterDrawComponent BeginEdit();
		abstract public void EndEdit();
	}
}
