/*
 * Wraps native balloon and general drawing settings, and native balloon shapes, behind managed API
 * types. A settings object reads the document-wide native setting when it has no style, and
 * otherwise reads the setting of its ShapeSettingsStyleClass. A shape object holds a
 * shapeClassType chosen by one of its Set...Shape methods, and that kind decides how
 * GetNativeFeature finds the native feature: by record id in the document, by index in a region,
 * component or hatch, or as a temporary feature pointer. Every getter first calls EnsureObject,
 * which throws ObjectDisposedException once the native data is gone. Each setter captures its
 * value in a local and passes a lambda to SettingsClass.EditSetting or ShapeClass.EditFeature,
 * which supplies the native pointer to change.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    internal abstract partial class BalloonSettingsBase : BalloonSettings, IShapeSettingsClassAdaptor
    {
        /// <summary>
        /// Owning document. Besides checking for disposal, it turns stored color, linetype and
        /// linewidth numbers into items and supplies the style collection for this settings type.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Source style. When it is null the instance stands for the document's own setting of
        /// GetSettingType, and IsDocumentSettings, IsStyleSettings and GetNativeSetting all branch
        /// on that.
        /// </summary>
        protected ShapeSettingsStyleClass style;

        /// <summary>
        /// Binds the settings to a style, so EnsureObject also validates the style and
        /// GetNativeSetting reads the style's native setting instead of the document's.
        /// </summary>
        public BalloonSettingsBase(DocumentClass doc, ShapeSettingsStyleClass style)
        {
            this.doc = doc;
            this.style = style;
        }

        /// <summary>
        /// Leaves style null, so the instance reads and writes the document-level setting chosen by
        /// GetSettingType.
        /// </summary>
        public BalloonSettingsBase(DocumentClass doc)
        {
            this.doc = doc;
        }

        /// <summary>
        /// EnsureObject runs first, so a disposed document raises ObjectDisposedException instead
        /// of handing back a dead wrapper.
        /// </summary>
        public override ObleTia.WelnoRex.Document Document
        {
            get
            {
                EnsureObject();
                return doc;
            }
        }

        /// <summary>
        /// Returns the document's style collection for GetSettingType. A subclass that overrides
        /// GetSettingType, as the balloon settings do with fstBalloon, therefore also changes which
        /// collection comes back.
        /// </summary>
        public override ObleTia.WelnoRex.ShapeSettingsStyleCollection Styles
        {
            get
            {
                EnsureObject();
                return doc.GetShapeSettingsStyles(GetSettingType());
            }
        }

        /// <summary>
        /// The shape does the copy, through its CopyFromSettings with this instance as the source.
        /// The shape must implement IShapeClassAdaptor, or the cast throws InvalidCastException.
        /// </summary>
        public override void CopyToShape(ObleTia.WelnoRex.Shape shape)
        {
            EnsureObject();
            // The null check comes after EnsureObject, so a disposed source reports
            // ObjectDisposedException even when the argument is also null.
            if (shape == null)
            {
                throw new ArgumentNullException();
            }
            ((IShapeClassAdaptor)shape).CopyFromSettings(this);
        }

        /// <summary>
        /// Validates the source, then the target, and hands the target this instance's native
        /// setting pointer and native draw document. The target copies from native data rather than
        /// through the managed properties.
        /// </summary>
        public override unsafe void CopyTo(ObleTia.WelnoRex.ShapeSettings setting)
        {
            EnsureObject();
            if (setting == null)
            {
                throw new ArgumentNullException();
            }
            ((IShapeSettingsClassAdaptor)setting).EnsureObject();
            ((IShapeSettingsClassAdaptor)setting).UpdateNativeSetting(GetNativeSetting(), GetNativeDrawDocument());
        }

        /// <summary>
        /// Returns null once the native document is gone. Otherwise it returns the document-wide
        /// setting for GetSettingType when no style is attached, or the style's native setting.
        /// Subclass getters cast this pointer to a concrete setting type, so GetSettingType must
        /// agree with the cast they use.
        /// </summary>
        public virtual unsafe FeatureSettingBase* GetNativeSetting()
        {
            Draw2dDocument* drawDocument = GetNativeDrawDocument();
            if (drawDocument == null)
            {
                return null;
            }
            if (IsDocumentSettings())
            {
                return Module1.GetDocumentFeatureSetting((Draw2dDocument*)drawDocument, GetSettingType());
            }
            return style.GetNativeSetting();
        }

        /// <summary>
        /// Default type for this base. The subclasses in this file override it, and the value picks
        /// both the document setting in GetNativeSetting and the collection in Styles.
        /// </summary>
        public virtual FeatureSettingType GetSettingType()
        {
            return FeatureSettingType.fstFont;
        }

        /// <summary>
        /// Always the opposite of IsStyleSettings, since both test only whether style is null.
        /// </summary>
        public virtual bool IsDocumentSettings()
        {
            return style == null;
        }

        public virtual bool IsStyleSettings()
        {
            return style != null;
        }

        /// <summary>
        /// Checks the document first and the style second. With a live document, a style whose own
        /// EnsureObject fails still makes this call throw.
        /// </summary>
        public virtual unsafe void EnsureObject()
        {
            if (GetNativeDrawDocument() == null)
            {
                throw new ObjectDisposedException("");
            }
            if (IsStyleSettings())
            {
                style.EnsureObject();
            }
        }

        /// <summary>
        /// Forwards with a null document pointer to the two-argument overload, which decides what a
        /// null document means.
        /// </summary>
        public virtual unsafe void UpdateNativeSetting(FeatureSettingBase* setting)
        {
            UpdateNativeSetting(setting, null);
        }
    }

    /// <summary>
    /// Exposes balloon setting values. Every getter casts the native setting to BalloonSetting*,
    /// which matches the native setting because GetSettingType here returns fstBalloon.
    /// </summary>
    internal class BalloonSettingsClass : BalloonSettingsBase
    {
        public BalloonSettingsClass(DocumentClass doc, ShapeSettingsStyleClass style)
            : base(doc, style)
        {
        }

        public BalloonSettingsClass(DocumentClass doc)
            : base(doc)
        {
        }

        /// <summary>
        /// Every getter follows the same pattern: EnsureObject, then a read from the native
        /// setting, so reading after the document is closed throws instead of dereferencing a null
        /// pointer.
        /// </summary>
        public override unsafe BalloonType BalloonType
        {
            get
            {
                EnsureObject();
                return Module1.GetBalloonType((BalloonSetting*)GetNativeSetting());
            }
            // The value is copied into the local v, and the lambda captures it. EditSetting then
            // applies v to whichever native setting pointer it passes in as f.
            set { unsafe { BalloonType v = value; SettingsClass.EditSetting(this, f => Module1.SetBalloonType((BalloonSetting*)f, v)); } }
        }

        public override unsafe double Size
        {
            get
            {
                EnsureObject();
                return Module1.GetSize((BalloonSetting*)GetNativeSetting());
            }
            // EnsureFiniteValue is called before EditSetting, so its check on the value happens
            // before the native setting is touched.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, f => Module1.SetSize((BalloonSetting*)f, v)); } }
        }

        public override unsafe ColorItem Color
        {
            get
            {
                EnsureObject();
                BalloonSetting* setting = (BalloonSetting*)GetNativeSetting();
                // The native setting stores only a color number. The item returned is looked up in
                // doc.Colors at read time, so it reflects the document's current color table.
                return doc.Colors.GetColorByNumber(Module1.GetColorNumber(setting));
            }
            // A null item is rejected with ArgumentNullException before any edit. Only
            // value.Number is stored, so the native setting keeps the number and not the item.
            set { unsafe { if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, f => Module1.SetColorNumber((BalloonSetting*)f, v)); } }
        }

        public override unsafe LinetypeItem Linetype
        {
            get
            {
                EnsureObject();
                BalloonSetting* setting = (BalloonSetting*)GetNativeSetting();
                // Linetypes use the same number-to-item lookup as colors, here through
                // doc.Linetypes.
                return doc.Linetypes.GetLinetypeByNumber(Module1.GetLinetypeNumber(setting));
            }
            set { unsafe { if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, f => Module1.SetLinetypeNumber((BalloonSetting*)f, v)); } }
        }

        public override unsafe LinewidthItem Linewidth
        {
            get
            {
                EnsureObject();
                BalloonSetting* setting = (BalloonSetting*)GetNativeSetting();
                // The linewidth number is likewise resolved through doc.Linewidths each time the
                // property is read.
                return doc.Linewidths.GetLinewidthByNumber(Module1.GetLinewidthNumber(setting));
            }
            set { unsafe { if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, f => Module1.SetLinewidthNumber((BalloonSetting*)f, v)); } }
        }

        public override unsafe bool UseTextColor
        {
            get
            {
                EnsureObject();
                // The native flag is an int. Only exactly 1 reads as true, so a stored 2 would
                // read as false. The setter writes only 1 or 0.
                return Module1.GetUseTextColor((BalloonSetting*)GetNativeSetting()) == 1;
            }
            set { unsafe { bool v = value; SettingsClass.EditSetting(this, f => Module1.SetUseTextColor((BalloonSetting*)f, v ? 1 : 0)); } }
        }

        public override unsafe ArrowType ArrowType
        {
            get
            {
                EnsureObject();
                return Module1.GetArrowType((BalloonSetting*)GetNativeSetting());
            }
            // Arrow type is passed through to the native setting without any range check in this
            // code.
            set { unsafe { ArrowType v = value; SettingsClass.EditSetting(this, f => Module1.SetArrowType((BalloonSetting*)f, v)); } }
        }

        public override unsafe double ArrowSize
        {
            get
            {
                EnsureObject();
                return Module1.GetArrowSize((BalloonSetting*)GetNativeSetting());
            }
            // The arrow size gets the same finite-value check as Size before it is written.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, f => Module1.SetArrowSize((BalloonSetting*)f, v)); } }
        }

        public override unsafe bool UseLeadColor
        {
            get
            {
                EnsureObject();
                return Module1.GetUseLeadColor((BalloonSetting*)GetNativeSetting()) == 1;
            }
            set { unsafe { bool v = value; SettingsClass.EditSetting(this, f => Module1.SetUseLeadColor((BalloonSetting*)f, v ? 1 : 0)); } }
        }

        public override unsafe ColorItem LeadColor
        {
            get
            {
                EnsureObject();
                BalloonSetting* setting = (BalloonSetting*)GetNativeSetting();
                // The lead line has its own color number, separate from Color, but it is resolved
                // against the same doc.Colors table.
                return doc.Colors.GetColorByNumber(Module1.GetLeadColorNumber(setting));
            }
            set { unsafe { if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, f => Module1.SetLeadColorNumber((BalloonSetting*)f, v)); } }
        }

        public override unsafe bool UseLeadLinetype
        {
            get
            {
                EnsureObject();
                return Module1.GetUseLeadLinetype((BalloonSetting*)GetNativeSetting()) == 1;
            }
            // The lead linetype flag uses the same exactly-1 reading and 1-or-0 writing as the
            // other Use... flags.
            set { unsafe { bool v = value; SettingsClass.EditSetting(this, f => Module1.SetUseLeadLinetype((BalloonSetting*)f, v ? 1 : 0)); } }
        }

        public override unsafe LinetypeItem LeadLinetype
        {
            get
            {
                EnsureObject();
                BalloonSetting* setting = (BalloonSetting*)GetNativeSetting();
                // The lead linetype number is resolved through doc.Linetypes, the same table
                // Linetype uses.
                return doc.Linetypes.GetLinetypeByNumber(Module1.GetLeadLinetypeNumber(setting));
            }
            set { unsafe { if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, f => Module1.SetLeadLinetypeNumber((BalloonSetting*)f, v)); } }
        }

        public override unsafe bool UseLeadLinewidth
        {
            get
            {
                EnsureObject();
                return Module1.GetUseLeadLinewidth((BalloonSetting*)GetNativeSetting()) == 1;
            }
            set { unsafe { bool v = value; SettingsClass.EditSetting(this, f => Module1.SetUseLeadLinewidth((BalloonSetting*)f, v ? 1 : 0)); } }
        }

        public override unsafe LinewidthItem LeadLinewidth
        {
            get
            {
                EnsureObject();
                BalloonSetting* setting = (BalloonSetting*)GetNativeSetting();
                // The lead linewidth number is resolved through doc.Linewidths, the same table
                // Linewidth uses.
                return doc.Linewidths.GetLinewidthByNumber(Module1.GetLeadLinewidthNumber(setting));
            }
            set { unsafe { if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, f => Module1.SetLeadLinewidthNumber((BalloonSetting*)f, v)); } }
        }

        /// <summary>
        /// fstBalloon selects the document's balloon setting in GetNativeSetting and the balloon
        /// style collection in Styles.
        /// </summary>
        public override FeatureSettingType GetSettingType()
        {
            return FeatureSettingType.fstBalloon;
        }
    }

    internal abstract partial class BalloonShapeBase : BalloonShape, IShapeClassAdaptor, IDisposable
    {
        /// <summary>
        /// Document of the shape. Every Set...Shape method assigns it, but Document hides it for
        /// temporary shapes.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Kind of shape. It picks the lookup path in GetNativeFeature and decides which properties
        /// return null or -1.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;

        /// <summary>
        /// Meaning depends on the kind: a record id for Document, an element index for Region and
        /// HatchInnerRegion, a position for MasterDrawComponent. LayoutRegion and HatchOuterRegion
        /// do not read it.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        /// <summary>
        /// Owning region shape, read only when the kind is Region.
        /// </summary>
        protected RegionShapeClass regionShape;

        /// <summary>
        /// Owning hatch shape, read for both the outer and inner hatch region kinds.
        /// </summary>
        protected HatchShapeClass hatchShape;

        /// <summary>
        /// Owning master component, read only for the MasterDrawComponent kind.
        /// </summary>
        protected MasterDrawComponentClass masterComponent;

        /// <summary>
        /// Layout whose region this shape wraps, read only for the LayoutRegion kind.
        /// </summary>
        protected LayoutClass layout;

        /// <summary>
        /// Native feature of a temporary shape. GetNativeFeature returns it directly when the kind
        /// is Temporary.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;

        /// <summary>
        /// Created lazily by Attributes and then reused, so repeated reads return the same
        /// collection object.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        /// <summary>
        /// Starts with no temporary feature. The kind fields keep their defaults until a
        /// Set...Shape method runs.
        /// </summary>
        public unsafe BalloonShapeBase()
        {
            temporaryFeature = null;
        }

        /// <summary>
        /// Only document shapes return recordId. Every other kind returns -1, because recordId then
        /// holds an index or position rather than a record id.
        /// </summary>
        public override int RecordID
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
                {
                    return recordId;
                }
                return -1;
            }
        }

        public override unsafe int Number
        {
            get
            {
                EnsureObject();
                // The feature number is read from the native feature, whichever kind located it.
                return Module1.GetFeatureNumber(GetNativeFeature());
            }
        }

        /// <summary>
        /// Attributes exist only for the Document, MasterDrawComponent and Temporary kinds. The
        /// region, layout region and hatch kinds get null.
        /// </summary>
        public override ShapeAttributeCollection Attributes
        {
            get
            {
                EnsureObject();
                switch (shapeClassType)
                {
                    default:
                        return null;
                    case IShapeClassAdaptor.ShapeClassType.Document:
                    case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    case IShapeClassAdaptor.ShapeClassType.Temporary:
                        if (attributes == null)
                        {
                            attributes = new ShapeAttributeCollectionClass(doc, this);
                        }
                        return attributes;
                }
            }
        }

        /// <summary>
        /// A temporary shape reports no document, even when doc holds one.
        /// </summary>
        public override ObleTia.WelnoRex.Document Document
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                return doc;
            }
        }

        /// <summary>
        /// A document shape finds the drawing of its record natively and maps its id to a managed
        /// Drawing. Region and hatch elements take their owner's drawing. Every other kind,
        /// including Temporary, gets null.
        /// </summary>
        public override unsafe Drawing Drawing
        {
            get
            {
                EnsureObject();
                switch (shapeClassType)
                {
                    case IShapeClassAdaptor.ShapeClassType.Document:
                        return doc.GetDrawingByID(Module1.GetDrawingId(Module1.GetDrawingOfRecord(GetNativeDrawDocument(), recordId)));
                    case IShapeClassAdaptor.ShapeClassType.Region:
                        return regionShape.Drawing;
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                        return hatchShape.Drawing;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Resolves the native layer id through doc.LayerTable for the Document and
        /// MasterDrawComponent kinds. Temporary and element kinds get null, even though LayerID
        /// below still returns a native id for Temporary.
        /// </summary>
        public override unsafe Layer Layer
        {
            get
            {
                EnsureObject();
                switch (shapeClassType)
                {
                    default:
                        return doc.LayerTable.GetLayerByID(Module1.GetLayerId(GetNativeFeature()));
                    case IShapeClassAdaptor.ShapeClassType.Temporary:
                    case IShapeClassAdaptor.ShapeClassType.Region:
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                        return null;
                }
            }
        }

        /// <summary>
        /// Region, layout region and hatch elements report -1. All other kinds, Temporary included,
        /// return the native feature's layer id.
        /// </summary>
        public override unsafe int LayerID
        {
            get
            {
                EnsureObject();
                switch (shapeClassType)
                {
                    case IShapeClassAdaptor.ShapeClassType.Region:
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                        return -1;
                    default:
                        return Module1.GetLayerId(GetNativeFeature());
                }
            }
        }

        public override bool IsTemporary
        {
            get
            {
                EnsureObject();
                return shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary;
            }
        }

        /// <summary>
        /// Move, Rotate and Scale all go through Transform. Move passes its two points with scale
        /// 1, 1 and angle 0.
        /// </summary>
        public override void Move(Point2d point1, Point2d point2)
        {
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }

        /// <summary>
        /// Passes the same point in both point positions with unit scale, so only the angle varies.
        /// </summary>
        public override void Rotate(Point2d point, double angle)
        {
            Transform(point, 1.0, 1.0, angle, point);
        }

        /// <summary>
        /// Passes the same point twice with angle 0, so only the two scale factors vary.
        /// </summary>
        public override void Scale(Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0.0, point);
        }

        /// <summary>
        /// Allowed only when shapeClassType equals the enum's zero value; any other kind throws
        /// NotSupportedException. CopyRecord returns -1 on failure, which becomes
        /// InvalidOperationException. Otherwise the new record id is wrapped through
        /// doc.FindShapeByRecordId.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape Copy()
        {
            EnsureObject();
            if (shapeClassType != 0)
            {
                throw new NotSupportedException();
            }
            int num = Module1.CopyRecord(GetNativeDrawDocument(), recordId, 0, 1);
            if (num == -1)
            {
                throw new InvalidOperationException();
            }
            return doc.FindShapeByRecordId(num);
        }

        /// <summary>
        /// Has the same kind restriction as Copy. DeleteRecord returning 0 is treated as failure
        /// and raises InvalidOperationException.
        /// </summary>
        public override unsafe void Delete()
        {
            EnsureObject();
            if (shapeClassType != 0)
            {
                throw new NotSupportedException();
            }
            if (Module1.DeleteRecord(GetNativeDrawDocument(), recordId, 1) == 0)
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Works for any kind, because it builds a new shape from the native feature through
        /// ShapeClass.CreateShape. Native feature types 70 and 90 are refused with
        /// NotSupportedException.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape Clone()
        {
            EnsureObject();
            Feature2dBase* nativeFeature = GetNativeFeature();
            switch (Module1.GetFeatureType(nativeFeature))
            {
                case (FeatureType)70:
                case (FeatureType)90:
                    throw new NotSupportedException();
            }
            return ShapeClass.CreateShape(nativeFeature);
        }

        /// <summary>
        /// Each Set...Shape method sets the kind and only the fields that kind reads. Fields from
        /// an earlier call are not cleared, so the kind alone decides which of them
        /// GetNativeFeature uses.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }

        /// <summary>
        /// The element index within the region is stored in recordId, and GetRegionElement resolves
        /// it later.
        /// </summary>
        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            recordId = index;
        }

        /// <summary>
        /// The position within the master component is stored in recordId, and GetComponentElement
        /// resolves it later.
        /// </summary>
        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            masterComponent = master;
            recordId = pos;
        }

        /// <summary>
        /// Takes no index, because the shape is the layout's whole region feature.
        /// </summary>
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }

        /// <summary>
        /// Takes no index, because a hatch has a single outer region.
        /// </summary>
        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }

        /// <summary>
        /// The inner-region index is stored in recordId. It is range-checked only when
        /// GetNativeFeature resolves it, so an out-of-range index surfaces later as
        /// ObjectDisposedException from EnsureObject.
        /// </summary>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            recordId = index;
        }

        /// <summary>
        /// Returns null rather than throwing whenever the document or the owner feature cannot be
        /// found. EnsureObject turns that null into ObjectDisposedException, and most members rely
        /// on that.
        /// </summary>
        public virtual unsafe Feature2dBase* GetNativeFeature()
        {
            switch (shapeClassType)
            {
                case IShapeClassAdaptor.ShapeClassType.Document:
                    {
                        Draw2dDocument* drawDocument2 = GetNativeDrawDocument();
                        if (drawDocument2 == null)
                        {
                            return null;
                        }
                        return Module1.GetFeatureOfRecord(drawDocument2, recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.Region:
                    {
                        Region2dFeature* regionFeature = GetNativeRegionFeature();
                        if (regionFeature == null)
                        {
                            return null;
                        }
                        return Module1.GetRegionElement(regionFeature, recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    {
                        DrawComponent2dFeatureDefine* drawComponentDefine = GetNativeDrawComponentDefine();
                        if (drawComponentDefine == null)
                        {
                            return null;
                        }
                        return Module1.GetComponentElement((DrawingFeatureBase*)drawComponentDefine, recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    // For a layout region, the region feature itself is the shape, cast to the
                    // base feature type.
                    return (Feature2dBase*)GetNativeRegionFeature();
                case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    {
                        Hatch2dFeature* hatchFeature2 = GetNativeHatchFeature();
                        if (hatchFeature2 == null)
                        {
                            return null;
                        }
                        // The outer region is obtained from the hatch feature through Module1.zyo.
                        return (Feature2dBase*)Module1.zyo(hatchFeature2);
                    }
                case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                    {
                        Hatch2dFeature* hatchFeature = GetNativeHatchFeature();
                        if (hatchFeature == null)
                        {
                            return null;
                        }
                        // Both bounds are checked before Module1.acyf is called. With 3 inner
                        // regions, recordId 0, 1 or 2 resolves, while -1 or 3 yields null.
                        if (recordId >= 0)
                        {
                            int num = recordId;
                            if (num < Module1.GetHatchInnerRegionCount(hatchFeature))
                            {
                                return (Feature2dBase*)Module1.acyf(hatchFeature, num);
                            }
                        }
                        return null;
                    }
                case IShapeClassAdaptor.ShapeClassType.Temporary:
                    return temporaryFeature;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Forwards with the fixed argument 3, the same value UpdateNativeFeature passes to its
        /// two-argument overload.
        /// </summary>
        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            return CopyNativeFeature(3);
        }

        /// <summary>
        /// A Region element asks its owning region shape for the feature. A LayoutRegion goes
        /// through the layout's native layout and gets null if that layout is gone. Every other
        /// kind gets null.
        /// </summary>
        public virtual unsafe Region2dFeature* GetNativeRegionFeature()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Region && shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                return null;
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                return (Region2dFeature*)regionShape.GetNativeFeature();
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                PartDrawingLayout* nativeLayout = layout.GetNativeLayout();
                if (nativeLayout == null)
                {
                    return null;
                }
                return Module1.GetLayoutRegion(nativeLayout);
            }
            return null;
        }

        /// <summary>
        /// Both hatch region kinds share the owning hatch shape's native feature. Other kinds get
        /// null.
        /// </summary>
        public virtual unsafe Hatch2dFeature* GetNativeHatchFeature()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                return null;
            }
            return (Hatch2dFeature*)hatchShape.GetNativeFeature();
        }

        /// <summary>
        /// Returns null unless the kind is MasterDrawComponent, so GetNativeFeature treats a
        /// missing component like any other lost owner.
        /// </summary>
        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }
            return masterComponent.GetNativeDrawComponent();
        }

        /// <summary>
        /// Runs three checks in order. The document must be live, except for Temporary shapes,
        /// which may have none. The native feature must resolve. The shape class for the feature's
        /// native type must equal this object's runtime type, so a wrapper whose record now holds a
        /// different kind of feature counts as disposed.
        /// </summary>
        public virtual unsafe void EnsureObject()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary && GetNativeDrawDocument() == null)
            {
                throw new ObjectDisposedException("");
            }
            Feature2dBase* nativeFeature = GetNativeFeature();
            if (nativeFeature == null)
            {
                throw new ObjectDisposedException("");
            }
            if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(nativeFeature)) != GetType())
            {
                throw new ObjectDisposedException("");
            }
        }

        /// <summary>
        /// Callers use this to tell the kinds apart without reaching the protected field.
        /// </summary>
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }

        /// <summary>
        /// Forwards with the same fixed argument 3 as CopyNativeFeature.
        /// </summary>
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            UpdateNativeFeature(feature, 3);
        }

        /// <summary>
        /// A non-temporary shape needs the layer to be in the document's layer table with
        /// Module1.aboz returning 0. Feature types 70 and 71 also accept layer 0 even without a
        /// match. A temporary shape has no table lookup: types 70 and 71 accept any id of 0 or
        /// more, and other types need 1 or more, so layer 0 gives false.
        /// </summary>
        protected unsafe bool IsValidLayerID(int layerId)
        {
            bool result = false;
            FeatureType featureType = Module1.GetFeatureType(GetNativeFeature());
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                LayerFeature* ptr = Module1.FindLayer(Module1.GetLayerTable((Draw2dDocument*)GetNativeDrawDocument()), layerId);
                switch (featureType)
                {
                    case (FeatureType)70:
                    case (FeatureType)71:
                        // The early return keeps these two feature types off the shared check
                        // below, which has no special case for layer 0.
                        return layerId == 0 || (ptr != null && Module1.aboz(ptr) == 0);
                }
                if (ptr != null && Module1.aboz(ptr) == 0)
                {
                    result = true;
                }
            }
            else
            {
                switch (featureType)
                {
                    case (FeatureType)70:
                    case (FeatureType)71:
                        return layerId >= 0;
                }
                if (layerId >= 1)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Calls ReleaseNativeResources whatever the disposing flag is.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNativeResources();
        }

        /// <summary>
        /// Sealed, so subclasses change disposal only through Dispose(bool). Finalization is then
        /// suppressed.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Reads and writes balloon fields on the native feature cast to Balloon2dFeature*. The cast
    /// relies on the runtime-type check in EnsureObject, which throws when the feature's type maps
    /// to a different shape class.
    /// </summary>
    internal class BalloonShapeClass : BalloonShapeBase
    {
        public BalloonShapeClass()
        {
        }

        public override unsafe BalloonType BalloonType
        {
            get
            {
                EnsureObject();
                return Module1.GetBalloonType((Balloon2dFeature*)GetNativeFeature());
            }
            // Shape setters send the edit through ShapeClass.EditFeature, which supplies the
            // native feature pointer f for the captured value.
            set { unsafe { BalloonType v = value; ShapeClass.EditFeature(this, f => Module1.SetBalloonType((Balloon2dFeature*)f, v)); } }
        }

        public override unsafe double Size
        {
            get
            {
                EnsureObject();
                return Module1.GetSize((Balloon2dFeature*)GetNativeFeature());
            }
            // The value goes through EnsureFiniteValue before EditFeature is reached.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSize((Balloon2dFeature*)f, v)); } }
        }

        /// <summary>
        /// Temporary shapes return null here because the item lookup goes through doc, while
        /// ColorNumber still returns their raw number.
        /// </summary>
        public override unsafe ColorItem Color
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* nativeFeature = GetNativeFeature();
                return doc.Colors.GetColorByNumber(Module1.GetColorNumber(nativeFeature));
            }
            // The item setter forwards to ColorNumber, so item and number writes share one edit
            // path. A null item is rejected first.
            set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
        }

        public override unsafe LinetypeItem Linetype
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* nativeFeature = GetNativeFeature();
                return doc.Linetypes.GetLinetypeByNumber(Module1.GetLinetypeNumber(nativeFeature));
            }
            // Forwards value.Number to LinetypeNumber after the null check.
            set { if (value == null) { throw new ArgumentNullException(); } LinetypeNumber = value.Number; }
        }

        public override unsafe LinewidthItem Linewidth
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* nativeFeature = GetNativeFeature();
                return doc.Linewidths.GetLinewidthByNumber(Module1.GetLinewidthNumber(nativeFeature));
            }
            // Forwards value.Number to LinewidthNumber after the null check.
            set { if (value == null) { throw new ArgumentNullException(); } LinewidthNumber = value.Number; }
        }

        public override unsafe ArrowType ArrowType
        {
            get
            {
                EnsureObject();
                return Module1.GetArrowType((Balloon2dFeature*)GetNativeFeature());
            }
            set { unsafe { ArrowType v = value; ShapeClass.EditFeature(this, f => Module1.SetArrowType((Balloon2dFeature*)f, v)); } }
        }

        public override unsafe double ArrowSize
        {
            get
            {
                EnsureObject();
                return Module1.GetArrowSize((Balloon2dFeature*)GetNativeFeature());
            }
            // The arrow size gets the same finite check as Size before it is edited.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetArrowSize((Balloon2dFeature*)f, v)); } }
        }

        public override unsafe bool UseTextColor
        {
            get
            {
                EnsureObject();
                // Like the settings flags, only a stored 1 reads as true, and the setter writes 1
                // or 0.
                return Module1.GetUseTextColor((Balloon2dFeature*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseTextColor((Balloon2dFeature*)f, v ? 1 : 0)); } }
        }

        /// <summary>
        /// The text color number is resolved through doc.Colors. Temporary shapes return null, as
        /// the other item getters do.
        /// </summary>
        public override unsafe ColorItem TextColor
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Balloon2dFeature* feature = (Balloon2dFeature*)GetNativeFeature();
                return doc.Colors.GetColorByNumber(Module1.GetTextColorNumber(feature));
            }
            set { if (value == null) { throw new ArgumentNullException(); } TextColorNumber = value.Number; }
        }

        public override unsafe bool Bold
        {
            get
            {
                EnsureObject();
                // Any nonzero value reads as true here, unlike the Use... flags, which need
                // exactly 1.
                return Module1.GetBold((Balloon2dFeature*)GetNativeFeature()) != 0;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetBold((Balloon2dFeature*)f, v ? 1 : 0)); } }
        }

        public override unsafe double Slant
        {
            get
            {
                EnsureObject();
                return Module1.GetSlant((Balloon2dFeature*)GetNativeFeature());
            }
            // The slant is checked with EnsureFiniteValue before the edit, like Size and
            // ArrowSize.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSlant((Balloon2dFeature*)f, v)); } }
        }

        public override unsafe bool UseLeadColor
        {
            get
            {
                EnsureObject();
                return Module1.GetUseLeadColor((Balloon2dFeature*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseLeadColor((Balloon2dFeature*)f, v ? 1 : 0)); } }
        }

        public override unsafe ColorItem LeadColor
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Balloon2dFeature* feature = (Balloon2dFeature*)GetNativeFeature();
                // The lead color number is resolved through the same doc.Colors table as Color.
                return doc.Colors.GetColorByNumber(Module1.GetLeadColorNumber(feature));
            }
            set { if (value == null) { throw new ArgumentNullException(); } LeadColorNumber = value.Number; }
        }

        public override unsafe bool UseLeadLinetype
        {
            get
            {
                EnsureObject();
                return Module1.GetUseLeadLinetype((Balloon2dFeature*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseLeadLinetype((Balloon2dFeature*)f, v ? 1 : 0)); } }
        }

        public override unsafe LinetypeItem LeadLinetype
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Balloon2dFeature* feature = (Balloon2dFeature*)GetNativeFeature();
                // The lead linetype number is resolved through doc.Linetypes.
                return doc.Linetypes.GetLinetypeByNumber(Module1.GetLeadLinetypeNumber(feature));
            }
            set { if (value == null) { throw new ArgumentNullException(); } LeadLinetypeNumber = value.Number; }
        }

        public override unsafe bool UseLeadLinewidth
        {
            get
            {
                EnsureObject();
                return Module1.GetUseLeadLinewidth((Balloon2dFeature*)GetNativeFeature()) == 1;
            }
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetUseLeadLinewidth((Balloon2dFeature*)f, v ? 1 : 0)); } }
        }

        public override unsafe LinewidthItem LeadLinewidth
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Balloon2dFeature* feature = (Balloon2dFeature*)GetNativeFeature();
                // The lead linewidth number is resolved through doc.Linewidths.
                return doc.Linewidths.GetLinewidthByNumber(Module1.GetLeadLinewidthNumber(feature));
            }
            set { if (value == null) { throw new ArgumentNullException(); } LeadLinewidthNumber = value.Number; }
        }

        /// <summary>
        /// The color number is read and written on the base feature type, without the balloon cast
        /// the balloon-specific numbers use.
        /// </summary>
        public override unsafe int ColorNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetColorNumber(GetNativeFeature());
            }
            // No range check is made on the number here. Any validation is left to EditFeature or
            // the native side.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
        }

        public override unsafe int LinetypeNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetLinetypeNumber(GetNativeFeature());
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinetypeNumber((Feature2dBase*)f, v)); } }
        }

        public override unsafe int LinewidthNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetLinewidthNumber(GetNativeFeature());
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinewidthNumber((Feature2dBase*)f, v)); } }
        }

        /// <summary>
        /// The text color, unlike the shared color number, needs the balloon feature cast.
        /// </summary>
        public override unsafe int TextColorNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetTextColorNumber((Balloon2dFeature*)GetNativeFeature());
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetTextColorNumber((Balloon2dFeature*)f, v)); } }
        }

        public override unsafe int LeadColorNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetLeadColorNumber((Balloon2dFeature*)GetNativeFeature());
            }
            // This is the single edit path that the LeadColor item setter uses.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLeadColorNumber((Balloon2dFeature*)f, v)); } }
        }

        public override unsafe int LeadLinetypeNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetLeadLinetypeNumber((Balloon2dFeature*)GetNativeFeature());
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLeadLinetypeNumber((Balloon2dFeature*)f, v)); } }
        }

        public override unsafe int LeadLinewidthNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetLeadLinewidthNumber((Balloon2dFeature*)GetNativeFeature());
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLeadLinewidthNumber((Balloon2dFeature*)f, v)); } }
        }
    }

    internal abstract partial class BasicShapeSettingsBase : BasicShapeSettings, IShapeSettingsClassAdaptor
    {
        /// <summary>
        /// Owning document. It is used for disposal checks, item lookups and the style collection,
        /// as in the balloon settings base.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// A null style means the instance reads and writes the document's own general setting.
        /// </summary>
        protected ShapeSettingsStyleClass style;

        /// <summary>
        /// Attaching a style makes EnsureObject validate it and GetNativeSetting read from it.
        /// </summary>
        public BasicShapeSettingsBase(DocumentClass doc, ShapeSettingsStyleClass style)
        {
            this.doc = doc;
            this.style = style;
        }

        /// <summary>
        /// Without a style, GetNativeSetting returns the document-wide setting for GetSettingType.
        /// </summary>
        public BasicShapeSettingsBase(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override ObleTia.WelnoRex.Document Document
        {
            get
            {
                EnsureObject();
                return doc;
            }
        }

        /// <summary>
        /// Returns the document's collection for GetSettingType, which BasicShapeSettingsClass sets
        /// to fstGeneral.
        /// </summary>
        public override ObleTia.WelnoRex.ShapeSettingsStyleCollection Styles
        {
            get
            {
                EnsureObject();
                return doc.GetShapeSettingsStyles(GetSettingType());
            }
        }

        /// <summary>
        /// The shape's CopyFromSettings does the work. A disposed source fails before the null
        /// check.
        /// </summary>
        public override void CopyToShape(ObleTia.WelnoRex.Shape shape)
        {
            EnsureObject();
            if (shape == null)
            {
                throw new ArgumentNullException();
            }
            ((IShapeClassAdaptor)shape).CopyFromSettings(this);
        }

        /// <summary>
        /// Both sides are validated before the target receives this instance's native setting and
        /// draw document.
        /// </summary>
        public override unsafe void CopyTo(ObleTia.WelnoRex.ShapeSettings setting)
        {
            EnsureObject();
            if (setting == null)
            {
                throw new ArgumentNullException();
            }
            ((IShapeSettingsClassAdaptor)setting).EnsureObject();
            ((IShapeSettingsClassAdaptor)setting).UpdateNativeSetting(GetNativeSetting(), GetNativeDrawDocument());
        }

        /// <summary>
        /// Document setting when there is no style, style setting otherwise, and null once the
        /// document is gone.
        /// </summary>
        public virtual unsafe FeatureSettingBase* GetNativeSetting()
        {
            Draw2dDocument* drawDocument = GetNativeDrawDocument();
            if (drawDocument == null)
            {
                return null;
            }
            if (IsDocumentSettings())
            {
                return Module1.GetDocumentFeatureSetting((Draw2dDocument*)drawDocument, GetSettingType());
            }
            return style.GetNativeSetting();
        }

        public virtual FeatureSettingType GetSettingType()
        {
            return FeatureSettingType.fstFont;
        }

        public virtual bool IsDocumentSettings()
        {
            return style == null;
        }

        public virtual bool IsStyleSettings()
        {
            return style != null;
        }

        /// <summary>
        /// The document is checked before the style, so either one failing makes the call throw.
        /// </summary>
        public virtual unsafe void EnsureObject()
        {
            if (GetNativeDrawDocument() == null)
            {
                throw new ObjectDisposedException("");
            }
            if (IsStyleSettings())
            {
                style.EnsureObject();
            }
        }

        /// <summary>
        /// Passes null as the document pointer to the two-argument overload.
        /// </summary>
        public virtual unsafe void UpdateNativeSetting(FeatureSettingBase* setting)
        {
            UpdateNativeSetting(setting, null);
        }
    }

    /// <summary>
    /// General color, linetype and linewidth settings. Getters cast the native setting to
    /// GeneralFeatureSetting*, which matches because GetSettingType returns fstGeneral.
    /// </summary>
    internal class BasicShapeSettingsClass : BasicShapeSettingsBase
    {
        public BasicShapeSettingsClass(DocumentClass doc, ShapeSettingsStyleClass style)
            : base(doc, style)
        {
        }

        public BasicShapeSettingsClass(DocumentClass doc)
            : base(doc)
        {
        }

        public override unsafe ColorItem Color
        {
            get
            {
                EnsureObject();
                GeneralFeatureSetting* setting = (GeneralFeatureSetting*)GetNativeSetting();
                // The stored color number is resolved through doc.Colors at read time.
                return doc.Colors.GetColorByNumber(Module1.GetColorNumber(setting));
            }
            // A null item throws before any edit, and only its number reaches the native setting.
            set { unsafe { if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, f => Module1.SetColorNumber((GeneralFeatureSetting*)f, v)); } }
        }

        public override unsafe LinetypeItem Linetype
        {
            get
            {
                EnsureObject();
                GeneralFeatureSetting* setting = (GeneralFeatureSetting*)GetNativeSetting();
                // The stored linetype number is resolved through doc.Linetypes.
                return doc.Linetypes.GetLinetypeByNumber(Module1.GetLinetypeNumber(setting));
            }
            set { unsafe { if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, f => Module1.SetLinetypeNumber((GeneralFeatureSetting*)f, v)); } }
        }

        public override unsafe LinewidthItem Linewidth
        {
            get
            {
                EnsureObject();
                GeneralFeatureSetting* setting = (GeneralFeatureSetting*)GetNativeSetting();
                // The stored linewidth number is resolved through doc.Linewidths.
                return doc.Linewidths.GetLinewidthByNumber(Module1.GetLinewidthNumber(setting));
            }
            set { unsafe { if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, f => Module1.SetLinewidthNumber((GeneralFeatureSetting*)f, v)); } }
        }

        /// <summary>
        /// fstGeneral selects the general document setting and the general style collection.
        /// </summary>
        public override FeatureSettingType GetSettingType()
        {
            return FeatureSettingType.fstGeneral;
        }
    }
}
