/*
 * Serves as the application root object, handing out one instance each of the command manager,
 * document, window and toolbar collections, geometry helper, shape factory, settings and file
 * converter settings. Every such getter creates its object on first read and stores it in a field,
 * so later reads on the same ApplicationClass return that same instance. ActiveTabView is the only
 * derived value, taken from the active window, and DisplayAlerts is a plain flag that starts out
 * true.
 */
using System.Runtime.InteropServices;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Command;
using ObleTia.WelnoRex.UI;

namespace RcLibraryClass
{
	internal partial class ApplicationClass : ObleTia.WelnoRex.Application
	{
		/// <summary>
		/// Backing field for CommandManager; null until the first read of that property.
		/// </summary>
		private CommandManagerClass managedCommandMgr;

		private DocumentCollectionClass documents;

		private GeometryClass geometry;

		private WindowCollectionClass windows;

		private ToolBarCollectionClass toolbars;

		private ShapeFactoryClass shapeFactory;

		private ApplicationSettingsClass settings;

		private DxfLoadConverterSettingsClass dxfLoadSettings;

		private DxfSaveConverterSettingsClass dxfSaveSettings;

		private SxfSaveConverterSettingsClass sxfSaveSettings;

		private PdfSaveConverterSettingsClass pdfSaveSettings;

		private bool displayAlerts;
        
        /// <summary>
        /// Alerts are on by default; every other field stays null until its property is first read.
        /// </summary>
        public ApplicationClass()
		{
			displayAlerts = true;
		}

		public override CommandManager CommandManager
        {
            get
			{
				// Lazy creation: the first read builds the manager and every later read returns
				// the stored one.
				if (managedCommandMgr == null)
				{
					managedCommandMgr = new CommandManagerClass();
				}
				return managedCommandMgr;
			}
        }
        
		public override DocumentCollection Documents
		{
			get
			{
				if (documents == null)
				{
					documents = new DocumentCollectionClass();
				}
				return documents;
			}
        }
        
		public override ObleTia.WelnoRex.Geometry.Geometry Geometry
		{
			get
			{
				if (geometry == null)
				{
					geometry = new GeometryClass();
				}
				return geometry;
			}
        }
        
		public override WindowCollection Windows
		{
			get
			{
				if (windows == null)
				{
					windows = new WindowCollectionClass();
				}
				return windows;
			}
        }
        
		public override ToolBarCollection ToolBars
		{
			get
			{
				if (toolbars == null)
				{
					toolbars = new ToolBarCollectionClass();
				}
				return toolbars;
			}
        }

		public override TabView ActiveTabView
		{
			get
			{
				// Read once into a local so the null check and the member access use the same
				// window.
				Window activeWindow = ActiveWindow;
				if (activeWindow == null)
				{
					// With no active window there is no tab view to report, so null is returned
					// instead of throwing.
					return null;
				}
				return activeWindow.ActiveTabView;
			}
		}
        
		public bool DisplayAlerts
		{
			// Marshals the bool as a one-byte value in both directions for native callers of this
			// property.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return displayAlerts;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				displayAlerts = value;
			}
		}
        
		public override ShapeFactory ShapeFactory
		{
			get
			{
				if (shapeFactory == null)
				{
					shapeFactory = new ShapeFactoryClass();
				}
				return shapeFactory;
			}
        }
        
		public override ApplicationSettings Settings
		{
			get
			{
				if (settings == null)
				{
					settings = new ApplicationSettingsClass();
				}
				return settings;
			}
        }
        
		public override DxfLoadConverterSettings DxfLoadConverterSettings
		{
			get
			{
				if (dxfLoadSettings == null)
				{
					dxfLoadSettings = new DxfLoadConverterSettingsClass();
				}
				return dxfLoadSettings;
			}
        }
        
		public override DxfSaveConverterSettings DxfSaveConverterSettings
		{
			get
			{
				if (dxfSaveSettings == null)
				{
					dxfSaveSettings = new DxfSaveConverterSettingsClass();
				}
				return dxfSaveSettings;
			}
        }
        
		public override SxfSaveConverterSettings SxfSaveConverterSettings
		{
			get
			{
				if (sxfSaveSettings == null)
				{
					sxfSaveSettings = new SxfSaveConverterSettingsClass();
				}
				return sxfSaveSettings;
			}
        }
        
		public override PdfSaveConverterSettings PdfSaveConverterSettings
		{
			get
			{
				if (pdfSaveSettings == null)
				{
					pdfSaveSettings = new PdfSaveConverterSettingsClass();
				}
				return pdfSaveSettings;
			}
		}
		
	}
}
