using System;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    internal partial class DocumentClass
    {
        /// <summary>
        /// The current style name of a setting kind; null when the kind has no current style.
        /// </summary>
        public unsafe string GetCurrentSettingsStyleName(FeatureSettingType settingType)
        {
            char* name = Module1.GetCurrentStyleName(GetNativeDrawDocument(), settingType);
            return name == null ? null : new string(name);
        }

        /// <summary>
        /// An unknown style name is refused by the engine and reported as ArgumentException.
        /// </summary>
        public unsafe void SetCurrentSettingsStyleName(FeatureSettingType settingType, string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException();
            }
            fixed (char* styleName = name)
            {
                if (Module1.SetCurrentStyleName(GetNativeDrawDocument(), settingType, styleName, 1) == 0)
                {
                    throw new ArgumentException();
                }
            }
        }

        // Native notifications routed by OnNotify and by the save hooks. Each info block holds
        // the Draw2dDocument at 4, the kind at 8, the action at 12 and the ids of the items from
        // 16; the event goes out on the wrapper that holds the item, with the document's own
        // wrappers of the items it names (see DocumentEvents.cs for the actions).

        private static unsafe int InfoAt(void* info, int offset)
        {
            return *(int*)((byte*)info + offset);
        }

        /// <summary>
        /// Action 2 tells that the selection changed; action 1 only attaches the program's bars.
        /// </summary>
        public unsafe void RaiseDocumentEvent(UpdatedDocumentInfo* info)
        {
            if (InfoAt(info, 12) == 2)
            {
                ((SelectionManagerClass)SelectionManager).RaiseSelectionChanged();
            }
        }

        /// <summary>
        /// The drawing at 16 and, for a layout, the layout at 24 (the paper that shows it at 20).
        /// </summary>
        public unsafe void RaiseDrawingEvent(UpdatedDrawingInfo* info)
        {
            int action = InfoAt(info, 12);
            PartDrawingLayout* layout = (PartDrawingLayout*)InfoAt(info, 24);
            if (layout != null && (action == 4 || action >= 6 && action <= 9))
            {
                Drawing parent = GetDrawingByID(Module1.GetLayoutDrawingId(layout));
                ((LayoutCollectionClass)parent.Layouts).RaiseLayoutEvent(action, GetLayoutByID(Module1.GetLayoutId(layout)));
            }
            else if (InfoAt(info, 16) != 0)
            {
                _ = Drawings;
                drawings.RaiseDrawingEvent(action, GetDrawingByID(RcAPI.Method.GetDrawingId((DrawingFeatureBase*)InfoAt(info, 16))));
            }
        }

        public unsafe void RaiseLayerEvent(UpdatedLayerInfo* info)
        {
            ((LayerTableClass)LayerTable).RaiseLayerEvent(InfoAt(info, 12), LayerTable.GetLayerByID(InfoAt(info, 16)));
        }

        /// <summary>
        /// The shape's record id at 16; the event goes out on its drawing's shapes.
        /// </summary>
        public unsafe void RaiseShapeEvent(UpdatedFeatureInfo* info)
        {
            // A shape of a master draw component has no drawing of the document's drawing list.
            Shape shape = FindShapeByRecordId(InfoAt(info, 16));
            if (shape != null && shape.Drawing != null)
            {
                ((ShapeCollectionClass)shape.Drawing.Shapes).RaiseShapeEvent(InfoAt(info, 12), shape);
            }
        }

        public unsafe void RaiseDrawComponentEvent(DrawComponentNotifyInfo* info)
        {
            _ = MasterDrawComponents;
            MasterDrawComponent master = masterComponents.GetMasterDrawComponentByID(InfoAt(info, 16));
            if (master != null)
            {
                masterComponents.RaiseMasterDrawComponentEvent(InfoAt(info, 12), master);
            }
        }

        public unsafe void RaiseColorEvent(UpdatedColorInfo* info)
        {
            ((ColorItemCollectionClass)Colors).RaiseColorsChanged();
        }

        public unsafe void RaiseLineTypeEvent(UpdatedLineTypeInfo* info)
        {
            ((LinetypeItemCollectionClass)Linetypes).RaiseLinetypesChanged();
        }

        public unsafe void RaiseLineWidthEvent(UpdatedLineWidthInfo* info)
        {
            ((LinewidthItemCollectionClass)Linewidths).RaiseLinewidthsChanged();
        }

        /// <summary>
        /// The setting kind (FeatureSettingType) at 16.
        /// </summary>
        public unsafe void RaiseFeatureSettingEvent(UpdatedFeatureSettingInfo* info)
        {
            ShapeSettings settings;
            switch ((FeatureSettingType)InfoAt(info, 16))
            {
            case FeatureSettingType.BasicShape:
                settings = BasicShapeSettings;
                break;
            case FeatureSettingType.PointMarker:
                settings = PointMarkerSettings;
                break;
            case FeatureSettingType.Text:
                settings = TextSettings;
                break;
            case FeatureSettingType.Balloon:
                settings = BalloonSettings;
                break;
            case FeatureSettingType.Lead:
                settings = LeadSettings;
                break;
            case FeatureSettingType.Dimension:
                settings = DimensionSettings;
                break;
            case FeatureSettingType.Hatch:
                settings = HatchSettings;
                break;
            default:
                return;
            }
            ShapeSettingsChanged?.Invoke(this, new ShapeSettingsEventArgs(settings));
        }

        /// <summary>
        /// The setting kind at 16 and the style's name (a native string) at 20.
        /// </summary>
        public unsafe void RaiseFeatureSettingStyleEvent(UpdatedFeatureSettingStylesInfo* info)
        {
            FeatureSettingType settingType = (FeatureSettingType)InfoAt(info, 16);
            var styles = (ShapeSettingsStyleCollectionClass)GetShapeSettingsStyles(settingType);
            if (styles != null && InfoAt(info, 20) != 0)
            {
                styles.RaiseStyleChanged(new ShapeSettingsStyleClass(this, settingType, new string((char*)InfoAt(info, 20))));
            }
        }

        /// <summary>
        /// True lets the save go on; false when an add-in's handler set Cancel.
        /// </summary>
        public bool RaiseDocumentBeforeSaveEvent()
        {
            return ((DocumentCollectionClass)ApplicationClass.GetCurrent().Documents).RaiseDocumentBeforeSave(this);
        }

        public void RaiseDocumentAfterSaveEvent()
        {
            ((DocumentCollectionClass)ApplicationClass.GetCurrent().Documents).RaiseDocumentAfterSave(this);
        }
    }
}
