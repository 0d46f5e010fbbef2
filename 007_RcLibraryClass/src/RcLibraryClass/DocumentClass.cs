/*
 * Wraps one native document and exposes its drawings, layouts, layers, styles, settings, shapes
 * and display options to managed callers. The native pointer is set through SetNativeDocument,
 * which also registers this wrapper with the native document, and nearly every member first calls
 * EnsureObject, which throws once the native drawing document behind it is gone. Collections and
 * settings objects are created on first read and kept in fields, and shapes are cached by record
 * ID so repeated lookups of one record return the same wrapper while its native feature type is
 * unchanged. OnNotify receives native notifications and routes each kind to its event raiser.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    internal partial class DocumentClass : ObleTia.WelnoRex.Document
	{
		/// <summary>
		/// Native document pointer; the drawing document used by most members is read from inside
		/// it by GetNativeDrawDocument.
		/// </summary>
		protected unsafe CDJ2Doc* doc;

		/// <summary>
		/// This and the fields below are created by their property getters on first read and then
		/// reused for the life of this wrapper.
		/// </summary>
		protected DrawingCollectionClass drawings;

		protected LayerTableClass layerTable;
        
		protected ColorItemCollectionClass colors;
        
		protected LinetypeItemCollectionClass linetypes;

		protected LinewidthItemCollectionClass linewidths;

		protected MasterDrawComponentCollectionClass masterComponents;

		protected CustomHatchCollectionClass customHatchs;

		protected SelectionManagerClass selectionManager;

		protected UndoManagerClass undoManager;

		protected SummaryInfoClass summaryInfo;
        
		protected BasicShapeSettingsClass basicShapeSettings;

		protected PointMarkerSettingsClass pointMarkerSettings;

		protected TextSettingsClass textSettings;

		protected BalloonSettingsClass balloonSettings;

		protected LeadSettingsClass leadSettings;

		protected DimensionSettingsClass dimensionSettings;

		protected HatchSettingsClass hatchSettings;
        
		protected PrintSettingsClass printSettings;
        
		protected ShapeSettingsStyleCollectionClass basicStyles;
        
		protected ShapeSettingsStyleCollectionClass pointMarkerStyles;

		protected ShapeSettingsStyleCollectionClass textStyles;
        
		protected ShapeSettingsStyleCollectionClass balloonStyles;

		protected ShapeSettingsStyleCollectionClass leadStyles;

		protected ShapeSettingsStyleCollectionClass dimensionStyles;

		protected ShapeSettingsStyleCollectionClass hatchStyles;

		/// <summary>
		/// Cache of shape wrappers keyed by record ID, created on the first FindShapeByRecordId
		/// call that finds a feature; an entry may hold null after a type change.
		/// </summary>
		protected Dictionary<int, Shape> shapeList;

		public unsafe DocumentClass(CDJ2Doc* doc)
		{
			// Goes through SetNativeDocument so the native document knows this wrapper from
			// construction on.
			this.SetNativeDocument(doc);
		}
        
		public override unsafe string Name
		{
            get
			{
                this.EnsureObject();
				// Copies the native text into a new managed string, so the returned value does not
				// follow later changes in the native document.
				return new string(Module1.GetCStringText((ATL.ComponentNameView*)((byte*)doc + 32)));
			}
        }

        public override unsafe string FullName
		{
            get
			{
                this.EnsureObject();
				return new string(Module1.GetCStringText((ATL.ComponentNameView*)((byte*)doc + 36)));
			}
		}
        
		public override DrawingCollection Drawings
		{
            get
			{
                this.EnsureObject();
				// Created on first read with this document as owner, then returned on every later
				// read.
				if (drawings == null)
				{
					drawings = new DrawingCollectionClass(this);
				}
				return drawings;
			}
        }
        
		public override unsafe Drawing CurrentDrawing
		{
			get
			{
                this.EnsureObject();
				// A drawing ID of -1 means no drawing is current, which is reported as null.
				int num = Module1.GetCurrentDrawingId(GetNativeDrawDocument());
				if (num == -1)
				{
					return null;
				}
				// Resolves the ID through GetDrawingByID, which picks the right collection by
				// drawing type.
				return GetDrawingByID(num);
			}
			set
			{
                this.EnsureObject();
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				// The value must implement IDrawingClassAdaptor; any other Drawing makes this cast
				// throw InvalidCastException.
				DrawingFeatureBase* nativeDrawingFeature = ((IDrawingClassAdaptor)value).GetNativeDrawingFeature();
				// A zero result from the native call means the switch was refused, which is
				// surfaced as InvalidOperationException.
				if (Module1.zoi(GetNativeDrawDocument(), nativeDrawingFeature, 1) == 0)
				{
					throw new InvalidOperationException();
				}
			}
        }
        
		public override unsafe Layout CurrentLayout
		{
			get
			{
                this.EnsureObject();
				PartDrawingLayout* ptr = Module1.GetCurrentLayout(GetNativeDrawDocument());
				// Unlike CurrentDrawing, having no current layout is an error here rather than a
				// null result.
				if (ptr == null)
				{
					throw new InvalidOperationException();
				}
				int num = Module1.GetLayoutId(ptr);
				// Converts the native layout to its ID and resolves it through GetLayoutByID,
				// which itself throws if the owning drawing cannot be found.
				return GetLayoutByID(num);
			}
			set
			{
                this.EnsureObject();
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				// Only layouts of this same document can become current.
				if ((object)value.Document != this)
				{
					throw new ArgumentException();
				}
				// A layout with no parent drawing cannot be made current.
				Drawing parentDrawing = value.ParentDrawing;
				if (parentDrawing == null)
				{
					throw new InvalidOperationException();
				}
				// Switches by the parent drawing's ID together with the layout's ID; a zero result
				// means the switch was refused.
				if (Module1.zoi(GetNativeDrawDocument(), parentDrawing.ID, value.ID, 1) == 0)
				{
					throw new InvalidOperationException();
				}
			}
        }
        
		public override LayerTable LayerTable
		{
			get
			{
                this.EnsureObject();
				if (layerTable == null)
				{
					layerTable = new LayerTableClass(this);
				}
				return layerTable;
			}
        }
        
		public override ColorItemCollection Colors
		{
            get
			{
                this.EnsureObject();
				if (colors == null)
				{
					colors = new ColorItemCollectionClass(this);
				}
				return colors;
			}
		}
        
		public override LinewidthItemCollection Linewidths
		{
			get
			{
                this.EnsureObject();
				if (linewidths == null)
				{
					linewidths = new LinewidthItemCollectionClass(this);
				}
				return linewidths;
			}
        }
        
		public override LinetypeItemCollection Linetypes
		{
			get
			{
                this.EnsureObject();
				if (linetypes == null)
				{
					linetypes = new LinetypeItemCollectionClass(this);
				}
				return linetypes;
			}
        }
        
		public override MasterDrawComponentCollection MasterDrawComponents
		{
			get
			{
                this.EnsureObject();
				if (masterComponents == null)
				{
					masterComponents = new MasterDrawComponentCollectionClass(this);
				}
				return masterComponents;
			}
        }
        
		public override CustomHatchCollection CustomHatchs
		{
			get
			{
                this.EnsureObject();
				if (customHatchs == null)
				{
					customHatchs = new CustomHatchCollectionClass(this);
				}
				return customHatchs;
			}
        }
        
		public override BasicShapeSettings BasicShapeSettings
		{
			get
			{
                this.EnsureObject();
				if (basicShapeSettings == null)
				{
					basicShapeSettings = new BasicShapeSettingsClass(this);
				}
				return basicShapeSettings;
			}
        }
        
		public override PointMarkerSettings PointMarkerSettings
		{
			get
			{
                this.EnsureObject();
				if (pointMarkerSettings == null)
				{
					pointMarkerSettings = new PointMarkerSettingsClass(this);
				}
				return pointMarkerSettings;
			}
        }
        
		public override TextSettings TextSettings
		{
			get
			{
                this.EnsureObject();
				if (textSettings == null)
				{
					textSettings = new TextSettingsClass(this);
				}
				return textSettings;
			}
        }
        
		public override BalloonSettings BalloonSettings
		{
			get
			{
                this.EnsureObject();
				if (balloonSettings == null)
				{
					balloonSettings = new BalloonSettingsClass(this);
				}
				return balloonSettings;
			}
        }
        
		public override LeadSettings LeadSettings
		{
			get
			{
                this.EnsureObject();
				if (leadSettings == null)
				{
					leadSettings = new LeadSettingsClass(this);
				}
				return leadSettings;
			}
        }
        
		public override DimensionSettings DimensionSettings
		{
			get
			{
                this.EnsureObject();
				if (dimensionSettings == null)
				{
					dimensionSettings = new DimensionSettingsClass(this);
				}
				return dimensionSettings;
			}
        }
        
		public override HatchSettings HatchSettings
		{
			get
			{
                this.EnsureObject();
				if (hatchSettings == null)
				{
					hatchSettings = new HatchSettingsClass(this);
				}
				return hatchSettings;
			}
        }
        
		public override ShapeSettingsStyleCollection BasicShapeSettingsStyles
		{
			get
			{
                this.EnsureObject();
				if (basicStyles == null)
				{
					// Building a style collection reads BasicShapeSettings, which creates that
					// settings object first if needed; the other style getters follow the same
					// pattern with their own settings.
					basicStyles = new ShapeSettingsStyleCollectionClass(this, this.BasicShapeSettings);
				}
				return basicStyles;
			}
        }
        
		public override ShapeSettingsStyleCollection PointMarkerSettingsStyles
		{
			get
			{
                this.EnsureObject();
				if (pointMarkerStyles == null)
				{
					pointMarkerStyles = new ShapeSettingsStyleCollectionClass(this, this.PointMarkerSettings);
				}
				return pointMarkerStyles;
			}
        }
        
		public override ShapeSettingsStyleCollection TextSettingsStyles
		{
			get
			{
                this.EnsureObject();
				if (textStyles == null)
				{
					textStyles = new ShapeSettingsStyleCollectionClass(this, this.TextSettings);
				}
				return textStyles;
			}
        }
        
		public override ShapeSettingsStyleCollection LeadSettingsStyles
		{
			get
			{
                this.EnsureObject();
				if (leadStyles == null)
				{
					leadStyles = new ShapeSettingsStyleCollectionClass(this, this.LeadSettings);
				}
				return leadStyles;
			}
        }
        
		public override ShapeSettingsStyleCollection BalloonSettingsStyles
		{
			get
			{
                this.EnsureObject();
				if (balloonStyles == null)
				{
					balloonStyles = new ShapeSettingsStyleCollectionClass(this, this.BalloonSettings);
				}
				return balloonStyles;
			}
        }
        
		public override ShapeSettingsStyleCollection DimensionSettingsStyles
		{
			get
			{
                this.EnsureObject();
				if (dimensionStyles == null)
				{
					dimensionStyles = new ShapeSettingsStyleCollectionClass(this, this.DimensionSettings);
				}
				return dimensionStyles;
			}
        }
        
		public override ShapeSettingsStyleCollection HatchSettingsStyles
		{
			get
			{
                this.EnsureObject();
				if (hatchStyles == null)
				{
					hatchStyles = new ShapeSettingsStyleCollectionClass(this, this.HatchSettings);
				}
				return hatchStyles;
			}
        }

		public override string CurrentBasicShapeStyleName
		{
			get
			{
                this.EnsureObject();
				// Each current-style-name property forwards to the shared get and set helpers with
				// its own FeatureSettingType.
				return GetCurrentSettingsStyleName(FeatureSettingType.BasicShape);
			}
			set
			{
                this.EnsureObject();
				SetCurrentSettingsStyleName(FeatureSettingType.BasicShape, value);
			}
        }

		public override string CurrentPointMarkerStyleName
		{
			get
			{
                this.EnsureObject();
				return GetCurrentSettingsStyleName(FeatureSettingType.PointMarker);
			}
			set
			{
                this.EnsureObject();
				SetCurrentSettingsStyleName(FeatureSettingType.PointMarker, value);
			}
        }

		public override string CurrentTextStyleName
		{
			get
			{
                this.EnsureObject();
				return GetCurrentSettingsStyleName(FeatureSettingType.Text);
			}
			set
			{
                this.EnsureObject();
				SetCurrentSettingsStyleName(FeatureSettingType.Text, value);
			}
        }

		public override string CurrentLeadStyleName
		{
			get
			{
                this.EnsureObject();
				return GetCurrentSettingsStyleName(FeatureSettingType.Lead);
			}
			set
			{
                this.EnsureObject();
				SetCurrentSettingsStyleName(FeatureSettingType.Lead, value);
			}
        }

		public override string CurrentBalloonStyleName
		{
			get
			{
                this.EnsureObject();
				return GetCurrentSettingsStyleName(FeatureSettingType.Balloon);
			}
			set
			{
                this.EnsureObject();
				SetCurrentSettingsStyleName(FeatureSettingType.Balloon, value);
			}
        }

		public override string CurrentDimensionStyleName
		{
			get
			{
                this.EnsureObject();
				return GetCurrentSettingsStyleName(FeatureSettingType.Dimension);
			}
			set
			{
                this.EnsureObject();
				SetCurrentSettingsStyleName(FeatureSettingType.Dimension, value);
			}
        }

		public override string CurrentHatchStyleName
		{
			get
			{
                this.EnsureObject();
				return GetCurrentSettingsStyleName(FeatureSettingType.Hatch);
			}
			set
			{
                this.EnsureObject();
				SetCurrentSettingsStyleName(FeatureSettingType.Hatch, value);
			}
        }
        
		public override PrintSettings PrintSettings
		{
			get
			{
                this.EnsureObject();
				if (printSettings == null)
				{
					printSettings = new PrintSettingsClass(this);
				}
				return printSettings;
			}
        }
        
		public override ObleTia.WelnoRex.SelectionManager SelectionManager
		{
			get
			{
                this.EnsureObject();
				if (selectionManager == null)
				{
					selectionManager = new SelectionManagerClass(this);
				}
				return selectionManager;
			}
        }
        
		public override UndoManager UndoManager
		{
            get
			{
                this.EnsureObject();
				if (undoManager == null)
				{
					undoManager = new UndoManagerClass(this);
				}
				return undoManager;
			}
        }
        
		public override SummaryInfo SummaryInfo
		{
            get
			{
                this.EnsureObject();
				if (summaryInfo == null)
				{
					summaryInfo = new SummaryInfoClass(this);
				}
				return summaryInfo;
			}
        }
        
		public override unsafe LineDisplayMode PaperLinewidthDisplayMode
		{
			get
			{
                this.EnsureObject();
				// These display, cap and join values are read and written directly on the native
				// drawing document with nothing cached on this side.
				return Module1.GetPaperLinewidthDisplayMode(GetNativeDrawDocument());
			}
			set
			{
                this.EnsureObject();
				Module1.SetPaperLinewidthDisplayMode(GetNativeDrawDocument(), value, 1);
			}
        }
        
		public override unsafe LineDisplayMode PaperLinetypeDisplayMode
		{
			get
			{
                this.EnsureObject();
				return Module1.GetPaperLinetypeDisplayMode(GetNativeDrawDocument());
			}
			set
			{
                this.EnsureObject();
				Module1.SetPaperLinetypeDisplayMode(GetNativeDrawDocument(), value, 1);
			}
        }
        
		public override unsafe LineDisplayMode PartLinewidthDisplayMode
		{
			get
			{
                this.EnsureObject();
				return Module1.GetPartLinewidthDisplayMode(GetNativeDrawDocument());
			}
			set
			{
                this.EnsureObject();
				Module1.SetPartLinewidthDisplayMode(GetNativeDrawDocument(), value, 1);
			}
        }
        
		public override unsafe LineDisplayMode PartLinetypeDisplayMode
		{
			get
			{
                this.EnsureObject();
				return Module1.GetPartLinetypeDisplayMode(GetNativeDrawDocument());
			}
			set
			{
                this.EnsureObject();
				Module1.SetPartLinetypeDisplayMode(GetNativeDrawDocument(), value, 1);
			}
        }
        
		public override unsafe LineCapMode LineCapMode
		{
			get
			{
                this.EnsureObject();
				return Module1.GetLineCapMode(GetNativeDrawDocument());
			}
			set
			{
                this.EnsureObject();
				Module1.SetLineCapMode(GetNativeDrawDocument(), value, 1);
			}
        }
        
		public override unsafe LineJoinMode LineJoinMode
		{
			get
			{
                this.EnsureObject();
				return Module1.GetLineJoinMode(GetNativeDrawDocument());
			}
			set
			{
                this.EnsureObject();
				Module1.SetLineJoinMode(GetNativeDrawDocument(), value, 1);
			}
        }
        
		public override unsafe LengthUnitFormatType LengthUnitFormatType
		{
			get
			{
                this.EnsureObject();
				// Format types are passed straight through; only the precision setters below add
				// range checks.
				return Module1.GetLengthUnitFormatType(GetNativeDrawDocument());
			}
			set
			{
                this.EnsureObject();
				Module1.SetLengthUnitFormatType(GetNativeDrawDocument(), value);
			}
        }
        
		public override unsafe int LengthPrecision
		{
			get
			{
                this.EnsureObject();
				return Module1.GetLengthPrecision(GetNativeDrawDocument());
			}
			set
			{
                this.EnsureObject();
				// Accepted precision is 0 through 8 inclusive; 9 or -1 throws and leaves the
				// document unchanged.
				if (value >= 0 && value <= 8)
				{
					Module1.SetLengthPrecision(GetNativeDrawDocument(), value);
					return;
				}
				throw new ArgumentOutOfRangeException();
			}
        }
        
		public override unsafe AngleUnitFormatType AngleUnitFormatType
		{
			get
			{
                this.EnsureObject();
				return Module1.GetAngleUnitFormatType(GetNativeDrawDocument());
			}
			set
			{
				this.EnsureObject();
				Module1.SetAngleUnitFormatType(GetNativeDrawDocument(), value);
			}
        }
        
		public override unsafe int AnglePrecision
		{
			get
			{
                this.EnsureObject();
				return Module1.GetAnglePrecision(GetNativeDrawDocument());
			}
			set
			{
                this.EnsureObject();
				// Read once so the format check and the write target the same native document.
				Draw2dDocument* nativeDrawDocument = GetNativeDrawDocument();
				if (value >= 0 && value <= 8)
				{
					// With the 360-degree format the upper limit drops to 6: a value of 7 passes
					// the first range check but throws here.
					if (Module1.GetAngleUnitFormatType(nativeDrawDocument) == AngleUnitFormatType.angleFormatType360Degree && value > 6)
					{
						throw new ArgumentOutOfRangeException();
					}
					Module1.SetAnglePrecision(nativeDrawDocument, value);
					return;
				}
				throw new ArgumentOutOfRangeException();
			}
        }
        
		public override unsafe LinetypeScalingMode LinetypeScalingMode
		{
			get
			{
                this.EnsureObject();
				return Module1.GetLinetypeScalingMode(GetNativeDrawDocument());
			}
			set
			{
                this.EnsureObject();
				Module1.SetLinetypeScalingMode(GetNativeDrawDocument(), value, 1);
			}
        }
        
		public override unsafe double LinetypeScaleFactor
		{
			get
			{
                this.EnsureObject();
				return Module1.GetLinetypeScaleFactor(GetNativeDrawDocument());
			}
			set
			{
                this.EnsureObject();
				// The value goes through ApiUtility.EnsureFiniteValue before the sign test; then
				// zero and negatives throw, so 0.5 is accepted while 0.0 is rejected.
				ApiUtility.EnsureFiniteValue(value);
				if (value <= 0.0)
				{
					throw new ArgumentException();
				}
				Module1.SetLinetypeScaleFactor(GetNativeDrawDocument(), value, 1);
			}
        }
        
		public override unsafe FileFormat FileFormat
		{
            get
			{
                this.EnsureObject();
				CDJ2Doc* ptr = GetNativeDocument();
				// The version comes from the native document and is compared against the number
				// MakeFileVersion builds from 4 and 0.
				DJ2FileVersion* ptr2 = Module1.GetDocumentFileVersion(*(int*)((byte*)ptr + 244));
				Module1.GetFileType(Module1.GetCStringText((ATL.ComponentNameView*)((byte*)ptr + 36)));
				// Versions at or above that number report the current format; any lower version
				// reports V11.
				if (Module1.GetFileVersionNumber(ptr2) >= Module1.MakeFileVersion(4, 0))
				{
					return FileFormat.fileFormatCURRENT;
				}
				return FileFormat.fileFormatV11;
			}
		}
        
		public override unsafe Shape GetShapeByNumber(int number)
		{
			this.EnsureObject();
			// Translates the shape number into a record ID; -1 means no record carries that
			// number.
			int num = Module1.GetRecordOfFeatureNumber(this.GetNativeDrawDocument(), number);
			if (num == -1)
			{
				return null;
			}
			return this.FindShapeByRecordId(num);
		}

		public override unsafe void RemoveShape(int id)
		{
			this.EnsureObject();
			// A zero result from the native delete is surfaced as InvalidOperationException.
			if (Module1.DeleteRecord(this.GetNativeDrawDocument(), id, 1) == 0)
			{
				throw new InvalidOperationException();
			}
		}
        
		public override Shape GetShapeByID(int id)
		{
			// Shape IDs are record IDs, so this is the cached lookup; the document check happens
			// inside it.
			return this.FindShapeByRecordId(id);
		}
        
		public unsafe Shape FindShapeByRecordId(int recordId)
		{
			this.EnsureObject();
			// The native feature is checked first, so a record without a feature gives null even
			// if a wrapper for it is still cached.
			Feature2dBase* ptr = Module1.GetFeatureOfRecord(this.GetNativeDrawDocument(), recordId);
			if (ptr == null)
			{
				return null;
			}
			FeatureType shapeType = Module1.GetFeatureType(ptr);
			// The cache is only created once a lookup has found a native feature.
			if (this.shapeList == null)
			{
				this.shapeList = new Dictionary<int, Shape>();
			}
			if (this.shapeList.ContainsKey(recordId))
			{
				Shape shape = this.shapeList[recordId];
				if (shape != null)
				{
					// A cached wrapper is reused only while its class still matches the feature's
					// current type; otherwise the entry is cleared and a new wrapper is built.
					if (shape.GetType() == ShapeClass.GetShapeClassType(shapeType))
					{
						return shape;
					}
					this.shapeList[recordId] = null;
				}
			}
			// Reached on a cache miss, a null entry or a type mismatch.
			Shape newShape = ShapeClass.CreateShape(this, recordId);

			// When no wrapper can be made the entry is left as it was, which after a mismatch is
			// null.
			if (newShape == null)
			{
				return null;
			}
			// Stores the new wrapper so the next lookup of this record returns it.
			this.shapeList[recordId] = newShape;
			return newShape;
		}

		/// <summary>
		/// Maps a setting type to its style collection, creating that collection on demand through
		/// its property.
		/// </summary>
		public ShapeSettingsStyleCollection GetShapeSettingsStyles(FeatureSettingType settingType)
		{
			switch (settingType)
			{
			case FeatureSettingType.BasicShape:
				return BasicShapeSettingsStyles;
			case FeatureSettingType.PointMarker:
				return PointMarkerSettingsStyles;
			case FeatureSettingType.Text:
				return TextSettingsStyles;
			case FeatureSettingType.Balloon:
				return BalloonSettingsStyles;
			case FeatureSettingType.Lead:
				return LeadSettingsStyles;
			case FeatureSettingType.Dimension:
				return DimensionSettingsStyles;
			case FeatureSettingType.Hatch:
				return HatchSettingsStyles;
			default:
				// Setting types without a style collection give null rather than an exception.
				return null;
			}
		}

		public unsafe Drawing GetDrawingByID(int drawingId)
		{
			this.EnsureObject();
			// A null native drawing means no drawing has that ID, which is reported as null.
			DrawingFeatureBase* ptr = Module1.GetDrawingById(GetNativeDrawDocument(), drawingId);
			if (ptr == null)
			{
				return null;
			}
			DrawingType drawingType = Module1.GetDrawingType(ptr);
            switch (drawingType)
			{
			case DrawingType.drawingTypePart:
			case DrawingType.drawingTypePaper:
				// Reads Drawings only to make sure the drawings field has been created before it
				// is used directly.
				_ = Drawings;
                return drawings.GetDrawingByID(drawingId);
			default:
				// Master component drawings are reached through their component; the wrapper
				// returned is that component's DrawingInEdit.
				if (drawingType == DrawingType.drawingTypeMasterComponent)
				{
					int num = Module1.GetDrawComponentId((DrawComponent2dFeatureDefine*)ptr);
					// Forces creation of masterComponents for the same reason as Drawings above.
					_ = MasterDrawComponents;
					MasterDrawComponentClass masterComponent = (MasterDrawComponentClass)masterComponents.GetMasterDrawComponentByID(num);
					if (masterComponent == null)
					{
						return null;
					}
					return masterComponent.DrawingInEdit;
				}
				// Any other drawing type has no managed wrapper here and gives null.
				return null;
			}
        }

		public unsafe Layout GetLayoutByID(int layoutId)
		{
			this.EnsureObject();
			// A missing native layout gives null, unlike the missing-drawing case below.
			PartDrawingLayout* ptr = Module1.GetLayoutById(this.GetNativeDrawDocument(), layoutId);
			if (ptr == null)
			{
				return null;
			}
			// A layout is found through its owning drawing's layout collection, so the drawing is
			// resolved first.
			Drawing drawingByID = this.GetDrawingByID(Module1.GetLayoutDrawingId(ptr));
			if (drawingByID == null)
			{
				// A layout that exists natively but whose drawing cannot be resolved throws
				// instead of returning null.
				throw new InvalidOperationException();
			}
			return ((LayoutCollectionClass)drawingByID.Layouts).FindLayoutByID(layoutId);
		}
        
		/// <summary>
		/// Returns the raw pointer without any check, so callers can receive null.
		/// </summary>
		public unsafe CDJ2Doc* GetNativeDocument()
		{
			return doc;
		}
        
		public unsafe void SetNativeDocument(CDJ2Doc* doc)
		{
			this.doc = doc;
			// With null only the field is set; nothing is registered with native code.
			if (doc != null)
			{
				Module1.SetManagedDocument(doc, this);
			}
		}
        
		/// <summary>
		/// Returns null rather than throwing when no native document is set, which lets
		/// EnsureObject rely on it as its single check.
		/// </summary>
		public unsafe Draw2dDocument* GetNativeDrawDocument()
		{
			CDJ2Doc* ptr = doc;
			Draw2dDocument* result;
			if (ptr != null)
			{
				// The drawing document pointer is read from a fixed offset inside the native
				// document.
				result = *(Draw2dDocument**)((byte*)ptr + 244);
			}
			else
			{
				result = null;
			}
			return result;
		}
        
		public unsafe void EnsureObject()
		{
			// A null native document and a null drawing document both count as disposed, since
			// GetNativeDrawDocument returns null for either.
			if (GetNativeDrawDocument() == null)
			{
				throw new ObjectDisposedException("");
			}
		}

        /// <summary>
        /// Called with native notification info; the bool result is marshalled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool OnNotify(NotifyInfoBase* info)
		{
			// Dispatches on the notification kind stored in the native info, shifted down by one:
			// a kind of 1 goes to the document event, while kinds such as 2 and 7 match no case
			// and are ignored.
			switch (*(int*)((byte*)info + 8) - 1)
			{
			case 0:
				RaiseDocumentEvent((UpdatedDocumentInfo*)info);
				break;
			case 2:
				RaiseDrawingEvent((UpdatedDrawingInfo*)info);
				break;
			case 3:
				RaiseLayerEvent((UpdatedLayerInfo*)info);
				break;
			case 4:
				RaiseShapeEvent((UpdatedFeatureInfo*)info);
				break;
			case 5:
				RaiseDrawComponentEvent((DrawComponentNotifyInfo*)info);
				break;
			case 7:
				RaiseColorEvent((UpdatedColorInfo*)info);
				break;
			case 8:
				RaiseLineTypeEvent((UpdatedLineTypeInfo*)info);
				break;
			case 9:
				RaiseLineWidthEvent((UpdatedLineWidthInfo*)info);
				break;
			case 10:
				RaiseFeatureSettingEvent((UpdatedFeatureSettingInfo*)info);
				break;
			case 11:
				RaiseFeatureSettingStyleEvent((UpdatedFeatureSettingStylesInfo*)info);
				break;
			}
			// The result is true for every notification, whether or not it was dispatched.
			return true;
		}
	}
}
