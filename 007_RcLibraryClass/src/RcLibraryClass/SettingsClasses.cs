/*
 * Wraps the native text, dimension, hatch, lead and point-marker feature settings, each kind as an
 * abstract base class plus a concrete class. A base instance addresses one of two settings: the
 * document-wide setting of its kind when built without a style, or the setting held by the given
 * ShapeSettingsStyleClass. Every member calls EnsureObject first, which throws
 * ObjectDisposedException once the draw document is gone and also checks the style. Getters cast
 * the native setting to the kind's struct and read it through Module1. Setters validate their
 * value, copy it into a local, and pass SettingsClass.EditSetting a lambda that writes that local
 * to the pointer it receives.
 */
using System;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    // Settings wrappers for the setting kinds that had none: a base made as BalloonSettingsBase is
    // (document settings, or a style's settings) and a class with the kind's members.

    internal abstract partial class TextSettingsBase : TextSettings, IShapeSettingsClassAdaptor
    {
        /// <summary>
        /// The document behind every member: it supplies the draw document, it translates color
        /// numbers through doc.Colors, and it is what the Document property returns.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Null for document-wide settings. When it is set, every native read and write goes to
        /// this style's setting instead, and EnsureObject also checks the style itself.
        /// </summary>
        protected ShapeSettingsStyleClass style;

        /// <summary>
        /// Creates a style-bound instance. IsStyleSettings is true, so GetNativeSetting hands back
        /// style.GetNativeSetting().
        /// </summary>
        public TextSettingsBase(DocumentClass doc, ShapeSettingsStyleClass style)
        {
            this.doc = doc;
            this.style = style;
        }

        /// <summary>
        /// Creates a document-wide instance. style stays null, so GetNativeSetting asks the draw
        /// document for its Text feature setting.
        /// </summary>
        public TextSettingsBase(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override ObleTia.WelnoRex.Document Document
        {
            get
            {
                // EnsureObject runs even though doc is held directly, so a settings object that
                // outlives its draw document throws here instead of returning the document.
                EnsureObject();
                return doc;
            }
        }

        public override ObleTia.WelnoRex.ShapeSettingsStyleCollection Styles
        {
            get
            {
                EnsureObject();
                // The collection is chosen by GetSettingType alone. Style-bound and document-wide
                // instances therefore ask for the same kind of styles, and an override of
                // GetSettingType changes the collection returned.
                return doc.GetShapeSettingsStyles(GetSettingType());
            }
        }

        public override void CopyToShape(ObleTia.WelnoRex.Shape shape)
        {
            // This object is checked before the argument. A disposed settings object called with a
            // null shape therefore reports ObjectDisposedException, not ArgumentNullException.
            EnsureObject();
            if (shape == null)
            {
                // After the null check, the copy is driven from the shape side: the shape is cast
                // to IShapeClassAdaptor and pulls the values through CopyFromSettings(this). A
                // Shape that does not implement that interface throws InvalidCastException.
                throw new ArgumentNullException();
            }
            ((IShapeClassAdaptor)shape).CopyFromSettings(this);
        }

        public override unsafe void CopyTo(ObleTia.WelnoRex.ShapeSettings setting)
        {
            // Copies from this object into another settings object. Both sides are checked for
            // liveness, this side first. The target's UpdateNativeSetting then receives this
            // side's native setting and draw document, which are both read after the checks have
            // passed.
            EnsureObject();
            if (setting == null)
            {
                // The argument is then cast to IShapeSettingsClassAdaptor without a type test, so
                // a ShapeSettings that does not implement it throws InvalidCastException.
                throw new ArgumentNullException();
            }
            ((IShapeSettingsClassAdaptor)setting).EnsureObject();
            ((IShapeSettingsClassAdaptor)setting).UpdateNativeSetting(GetNativeSetting(), GetNativeDrawDocument());
        }

        /// <summary>
        /// Chooses where every native read and write lands. Example: an instance built with doc
        /// alone has a null style, so IsDocumentSettings is true and the result is the draw
        /// document's Text feature setting. An instance built with a style returns whatever
        /// style.GetNativeSetting gives.
        /// </summary>
        public virtual unsafe FeatureSettingBase* GetNativeSetting()
        {
            Draw2dDocument* drawDocument = GetNativeDrawDocument();
            if (drawDocument == null)
            {
                // A missing draw document yields null here, even for a style-bound instance.
                // Public members avoid passing that null on by calling EnsureObject first.
                return null;
            }
            if (IsDocumentSettings())
            {
                return Module1.GetDocumentFeatureSetting((Draw2dDocument*)drawDocument, GetSettingType());
            }
            return style.GetNativeSetting();
        }

        /// <summary>
        /// This is virtual and feeds both GetNativeSetting and Styles, so overriding it changes
        /// which document setting and which style collection the object addresses.
        /// </summary>
        public virtual FeatureSettingType GetSettingType()
        {
            return FeatureSettingType.Text;
        }

        /// <summary>
        /// IsDocumentSettings and IsStyleSettings always give opposite answers. Nothing in these
        /// classes reassigns style after construction, so an instance keeps the same answer for its
        /// whole life.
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
        /// The draw document is tested first, so a closed document reports ObjectDisposedException
        /// before the style is consulted. For style-bound instances, the style's own EnsureObject
        /// then runs as well.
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

        public virtual unsafe void UpdateNativeSetting(FeatureSettingBase* setting)
        {
            // The single-argument form forwards null as the second argument of the two-argument
            // overload. CopyTo, by contrast, always passes the source's draw document explicitly.
            UpdateNativeSetting(setting, null);
        }
    }

    /// <summary>
    /// The concrete text settings. Each property pairs a Module1 getter and setter on the native
    /// TextSetting, obtained by casting the FeatureSettingBase pointer from GetNativeSetting.
    /// Whether that pointer comes from the document or from a style is decided entirely by the base
    /// class.
    /// </summary>
    internal class TextSettingsClass : TextSettingsBase
    {
        /// <summary>
        /// Both constructors only pass their arguments on. Supplying a style selects style-bound
        /// behavior for every property below.
        /// </summary>
        public TextSettingsClass(DocumentClass doc, ShapeSettingsStyleClass style)
            : base(doc, style)
        {
        }

        public TextSettingsClass(DocumentClass doc)
            : base(doc)
        {
        }

        public override unsafe string FontName
        {
            // new string copies the native characters up to the first null character, so the
            // returned name does not follow later edits.
            get { EnsureObject(); return new string(Module1.GetFontName((TextSetting*)GetNativeSetting())); }
            // Null is rejected before any edit begins. Inside the lambda, fixed pins the captured
            // string only while SetFontName runs, so native code receives a pointer that is valid
            // just for that call.
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } string v = value; SettingsClass.EditSetting(this, x => { fixed (char* text = v) { Module1.SetFontName((TextSetting*)x, text); } }); }
        }
        public override unsafe ColorItem Color
        {
            // The native side stores a color number, not a color. The getter maps that number back
            // to an item through doc.Colors.GetColorByNumber.
            get { EnsureObject(); return doc.Colors.GetColorByNumber(Module1.GetColorNumber((TextSetting*)GetNativeSetting())); }
            // Only value.Number is captured. Example: an item numbered 7 stores 7, and reading
            // Color afterwards returns whatever doc.Colors gives for 7, not necessarily the same
            // object.
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetColorNumber((TextSetting*)x, v)); }
        }
        public override unsafe bool Bold
        {
            get { EnsureObject(); return Module1.GetBold((TextSetting*)GetNativeSetting()) != 0; }
            // Native booleans are integers: true is written as 1 and false as 0. The getters read
            // any nonzero value as true.
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetBold((TextSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe double Slant
        {
            get { EnsureObject(); return Module1.GetSlant((TextSetting*)GetNativeSetting()); }
            // Every double setter calls ApiUtility.EnsureFiniteValue before EditSetting. If that
            // check throws, no edit is started and the native value stays as it was.
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetSlant((TextSetting*)x, v)); }
        }
        public override unsafe bool DirectionVertical
        {
            get { EnsureObject(); return Module1.GetDirectionVertical((TextSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetDirectionVertical((TextSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe double FontHeight
        {
            get { EnsureObject(); return Module1.GetFontHeight((TextSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetFontHeight((TextSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.Alignment Alignment
        {
            get { EnsureObject(); return Module1.GetAlignment((TextSetting*)GetNativeSetting()); }
            // Enum values are passed through unchanged, with no range check on this side.
            set { EnsureObject(); ObleTia.WelnoRex.Alignment v = value; SettingsClass.EditSetting(this, x => Module1.SetAlignment((TextSetting*)x, v)); }
        }
        public override unsafe double WidthScale
        {
            get { EnsureObject(); return Module1.GetWidthScale((TextSetting*)GetNativeSetting()); }
            // WidthScale, Spacing and LineSpacing follow the same order as Slant: the liveness
            // check, then the value check, then the edit through SettingsClass.
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetWidthScale((TextSetting*)x, v)); }
        }
        public override unsafe double Spacing
        {
            get { EnsureObject(); return Module1.GetSpacing((TextSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetSpacing((TextSetting*)x, v)); }
        }
        public override unsafe double LineSpacing
        {
            get { EnsureObject(); return Module1.GetLineSpacing((TextSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetLineSpacing((TextSetting*)x, v)); }
        }
        public override unsafe bool Outline
        {
            get { EnsureObject(); return Module1.GetOutline((TextSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetOutline((TextSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe bool VerticalReverse
        {
            get { EnsureObject(); return Module1.GetVerticalReverse((TextSetting*)GetNativeSetting()) != 0; }
            // The vertical and horizontal reverse flags are separate native fields. Setting one
            // never touches the other.
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetVerticalReverse((TextSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe bool HorizontalReverse
        {
            get { EnsureObject(); return Module1.GetHorizontalReverse((TextSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetHorizontalReverse((TextSetting*)x, v ? 1 : 0)); }
        }
    }

    internal abstract partial class DimensionSettingsBase : DimensionSettings, IShapeSettingsClassAdaptor
    {
        /// <summary>
        /// Plays the same role as in the text wrapper. Here doc's Colors, Linetypes and Linewidths
        /// tables also translate the numbers that the dimension setting stores.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// A null style selects the document's Dimension feature setting, and a non-null style
        /// selects that style's setting.
        /// </summary>
        protected ShapeSettingsStyleClass style;

        /// <summary>
        /// Creates a style-bound instance, whose reads and writes all go to the style's native
        /// setting.
        /// </summary>
        public DimensionSettingsBase(DocumentClass doc, ShapeSettingsStyleClass style)
        {
            this.doc = doc;
            this.style = style;
        }

        /// <summary>
        /// Creates a document-wide instance that reads the draw document's Dimension setting.
        /// </summary>
        public DimensionSettingsBase(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override ObleTia.WelnoRex.Document Document
        {
            get
            {
                // Like every public member, this throws ObjectDisposedException once the draw
                // document is gone, even though doc itself is still held.
                EnsureObject();
                return doc;
            }
        }

        public override ObleTia.WelnoRex.ShapeSettingsStyleCollection Styles
        {
            get
            {
                EnsureObject();
                // Returns the styles for the Dimension kind, whether this object is document-wide
                // or bound to a style.
                return doc.GetShapeSettingsStyles(GetSettingType());
            }
        }

        public override void CopyToShape(ObleTia.WelnoRex.Shape shape)
        {
            // The liveness check comes before the null check, and the shape then pulls the values
            // through its own CopyFromSettings.
            EnsureObject();
            if (shape == null)
            {
                throw new ArgumentNullException();
            }
            ((IShapeClassAdaptor)shape).CopyFromSettings(this);
        }

        public override unsafe void CopyTo(ObleTia.WelnoRex.ShapeSettings setting)
        {
            // Both the source and the target are checked before the target's UpdateNativeSetting
            // runs. GetNativeSetting and GetNativeDrawDocument are evaluated on this object in
            // that order, just before the call.
            EnsureObject();
            if (setting == null)
            {
                throw new ArgumentNullException();
            }
            ((IShapeSettingsClassAdaptor)setting).EnsureObject();
            ((IShapeSettingsClassAdaptor)setting).UpdateNativeSetting(GetNativeSetting(), GetNativeDrawDocument());
        }

        /// <summary>
        /// Example: with style null, the draw document's Dimension setting is returned; with a
        /// style, style.GetNativeSetting() is returned. The result is null while there is no draw
        /// document.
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
            // Used by both GetNativeSetting and Styles, so the two always agree on the Dimension
            // kind.
            return FeatureSettingType.Dimension;
        }

        public virtual bool IsDocumentSettings()
        {
            // This is the test for a null style, and IsStyleSettings below is its exact negation.
            return style == null;
        }

        public virtual bool IsStyleSettings()
        {
            return style != null;
        }

        /// <summary>
        /// Checks the draw document first, then the style when there is one. Either failure stops
        /// the member before any native pointer is used.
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

        public virtual unsafe void UpdateNativeSetting(FeatureSettingBase* setting)
        {
            // Forwards null as the draw-document argument of the two-argument overload.
            UpdateNativeSetting(setting, null);
        }
    }

    /// <summary>
    /// The concrete dimension settings, the largest set: lines, arrows, text, units, tolerances,
    /// affix texts and projection lines, each read and written on the native DimensionSetting.
    /// </summary>
    internal class DimensionSettingsClass : DimensionSettingsBase
    {
        public DimensionSettingsClass(DocumentClass doc, ShapeSettingsStyleClass style)
            : base(doc, style)
        {
        }

        public DimensionSettingsClass(DocumentClass doc)
            : base(doc)
        {
        }

        /// <summary>
        /// Start and end come as independent pairs throughout this class. Setting the start value
        /// leaves the end value unchanged, and the reverse holds too.
        /// </summary>
        public override unsafe bool ShowStartDimensionLine
        {
            get { EnsureObject(); return Module1.GetShowStartDimensionLine((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetShowStartDimensionLine((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe bool ShowEndDimensionLine
        {
            get { EnsureObject(); return Module1.GetShowEndDimensionLine((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetShowEndDimensionLine((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe ObleTia.WelnoRex.ArrowType StartArrowType
        {
            get { EnsureObject(); return Module1.GetStartArrowType((DimensionSetting*)GetNativeSetting()); }
            // Arrow types and the other enums are captured and written as given. No check against
            // defined values is made here.
            set { EnsureObject(); ObleTia.WelnoRex.ArrowType v = value; SettingsClass.EditSetting(this, x => Module1.SetStartArrowType((DimensionSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.ArrowType EndArrowType
        {
            get { EnsureObject(); return Module1.GetEndArrowType((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.ArrowType v = value; SettingsClass.EditSetting(this, x => Module1.SetEndArrowType((DimensionSetting*)x, v)); }
        }
        public override unsafe double StartArrowSize
        {
            get { EnsureObject(); return Module1.GetStartArrowSize((DimensionSetting*)GetNativeSetting()); }
            // Arrow sizes, like every double below, pass through ApiUtility.EnsureFiniteValue
            // before the edit is started.
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetStartArrowSize((DimensionSetting*)x, v)); }
        }
        public override unsafe double EndArrowSize
        {
            get { EnsureObject(); return Module1.GetEndArrowSize((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetEndArrowSize((DimensionSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.DimensionArrowPosition ArrowPosition
        {
            get { EnsureObject(); return Module1.GetArrowPosition((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.DimensionArrowPosition v = value; SettingsClass.EditSetting(this, x => Module1.SetArrowPosition((DimensionSetting*)x, v)); }
        }
        public override unsafe double StartOutsideLength
        {
            get { EnsureObject(); return Module1.GetStartOutsideLength((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetStartOutsideLength((DimensionSetting*)x, v)); }
        }
        public override unsafe double EndOutsideLength
        {
            get { EnsureObject(); return Module1.GetEndOutsideLength((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetEndOutsideLength((DimensionSetting*)x, v)); }
        }
        public override unsafe bool ExtendDimensionLine
        {
            get { EnsureObject(); return Module1.GetExtendDimensionLine((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetExtendDimensionLine((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe bool AlwaysDimensionLineInside
        {
            get { EnsureObject(); return Module1.GetAlwaysDimensionLineInside((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetAlwaysDimensionLineInside((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe ObleTia.WelnoRex.ProjectionLineMode ProjectionLineMode
        {
            get { EnsureObject(); return Module1.GetProjectionLineMode((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.ProjectionLineMode v = value; SettingsClass.EditSetting(this, x => Module1.SetProjectionLineMode((DimensionSetting*)x, v)); }
        }
        public override unsafe double StartProjectionLineLength
        {
            get { EnsureObject(); return Module1.GetStartProjectionLineLength((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetStartProjectionLineLength((DimensionSetting*)x, v)); }
        }
        public override unsafe double EndProjectionLineLength
        {
            get { EnsureObject(); return Module1.GetEndProjectionLineLength((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetEndProjectionLineLength((DimensionSetting*)x, v)); }
        }
        public override unsafe double StartProjectionLineExtension
        {
            get { EnsureObject(); return Module1.GetStartProjectionLineExtension((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetStartProjectionLineExtension((DimensionSetting*)x, v)); }
        }
        public override unsafe double EndProjectionLineExtension
        {
            get { EnsureObject(); return Module1.GetEndProjectionLineExtension((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetEndProjectionLineExtension((DimensionSetting*)x, v)); }
        }
        public override unsafe bool ShowStartProjectionLine
        {
            get { EnsureObject(); return Module1.GetShowStartProjectionLine((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetShowStartProjectionLine((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe bool ShowEndProjectionLine
        {
            get { EnsureObject(); return Module1.GetShowEndProjectionLine((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetShowEndProjectionLine((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe ObleTia.WelnoRex.ArcDimensionProjectionLineRadialMode ArcDimensionProjectionLineRadialMode
        {
            get { EnsureObject(); return Module1.GetArcDimensionProjectionLineRadialMode((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.ArcDimensionProjectionLineRadialMode v = value; SettingsClass.EditSetting(this, x => Module1.SetArcDimensionProjectionLineRadialMode((DimensionSetting*)x, v)); }
        }
        public override unsafe string FontName
        {
            get { EnsureObject(); return new string(Module1.GetFontName((DimensionSetting*)GetNativeSetting())); }
            // The dimension text has its own font name, held in the DimensionSetting and separate
            // from the text settings wrapper's font.
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } string v = value; SettingsClass.EditSetting(this, x => { fixed (char* text = v) { Module1.SetFontName((DimensionSetting*)x, text); } }); }
        }
        public override unsafe bool UseTextColor
        {
            get { EnsureObject(); return Module1.GetUseTextColor((DimensionSetting*)GetNativeSetting()) != 0; }
            // UseTextColor and TextColor are separate native fields. Setting TextColor writes only
            // the color number and does not switch UseTextColor on.
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetUseTextColor((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe ColorItem TextColor
        {
            get { EnsureObject(); return doc.Colors.GetColorByNumber(Module1.GetTextColorNumber((DimensionSetting*)GetNativeSetting())); }
            // Stores value.Number. The getter maps the stored number back through doc.Colors, so
            // an item numbered 3 reads back as whatever that table gives for 3.
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetTextColorNumber((DimensionSetting*)x, v)); }
        }
        public override unsafe bool Bold
        {
            get { EnsureObject(); return Module1.GetBold((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetBold((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe double Slant
        {
            get { EnsureObject(); return Module1.GetSlant((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetSlant((DimensionSetting*)x, v)); }
        }
        public override unsafe double FontHeight
        {
            get { EnsureObject(); return Module1.GetFontHeight((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetFontHeight((DimensionSetting*)x, v)); }
        }
        public override unsafe double WidthScale
        {
            get { EnsureObject(); return Module1.GetWidthScale((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetWidthScale((DimensionSetting*)x, v)); }
        }
        public override unsafe double Spacing
        {
            get { EnsureObject(); return Module1.GetSpacing((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetSpacing((DimensionSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.LengthUnitFormatType LengthUnitFormatType
        {
            get { EnsureObject(); return Module1.GetLengthUnitFormatType((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.LengthUnitFormatType v = value; SettingsClass.EditSetting(this, x => Module1.SetLengthUnitFormatType((DimensionSetting*)x, v)); }
        }
        public override unsafe double LengthScale
        {
            get { EnsureObject(); return Module1.GetLengthScale((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetLengthScale((DimensionSetting*)x, v)); }
        }
        public override unsafe int LengthPrecision
        {
            get { EnsureObject(); return Module1.GetLengthPrecision((DimensionSetting*)GetNativeSetting()); }
            // Integer settings such as the precisions are written unchecked. Whatever int the
            // caller passes reaches SetLengthPrecision unchanged.
            set { EnsureObject(); int v = value; SettingsClass.EditSetting(this, x => Module1.SetLengthPrecision((DimensionSetting*)x, v)); }
        }
        public override unsafe double LengthRound
        {
            get { EnsureObject(); return Module1.GetLengthRound((DimensionSetting*)GetNativeSetting()); }
            // The length rounding value is a double and goes through the finiteness check like the
            // other doubles.
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetLengthRound((DimensionSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.AngleUnitFormatType AngleUnitFormatType
        {
            get { EnsureObject(); return Module1.GetAngleUnitFormatType((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.AngleUnitFormatType v = value; SettingsClass.EditSetting(this, x => Module1.SetAngleUnitFormatType((DimensionSetting*)x, v)); }
        }
        public override unsafe int AnglePrecision
        {
            get { EnsureObject(); return Module1.GetAnglePrecision((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); int v = value; SettingsClass.EditSetting(this, x => Module1.SetAnglePrecision((DimensionSetting*)x, v)); }
        }
        public override unsafe bool ShowZero
        {
            get { EnsureObject(); return Module1.GetShowZero((DimensionSetting*)GetNativeSetting()) != 0; }
            // Booleans are written as 1 or 0, and any nonzero native value reads back as true.
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetShowZero((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe ObleTia.WelnoRex.DimensionSeparateTextType SeparateText
        {
            get { EnsureObject(); return Module1.GetSeparateText((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.DimensionSeparateTextType v = value; SettingsClass.EditSetting(this, x => Module1.SetSeparateText((DimensionSetting*)x, v)); }
        }
        public override unsafe bool AddRPhi
        {
            get { EnsureObject(); return Module1.GetAddRPhi((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetAddRPhi((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe ObleTia.WelnoRex.DimensionTextVerticalPosition DimensionTextVerticalPosition
        {
            get { EnsureObject(); return Module1.GetDimensionTextVerticalPosition((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.DimensionTextVerticalPosition v = value; SettingsClass.EditSetting(this, x => Module1.SetDimensionTextVerticalPosition((DimensionSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.DimensionTextHorizontalPosition DimensionTextHorizontalPosition
        {
            get { EnsureObject(); return Module1.GetDimensionTextHorizontalPosition((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.DimensionTextHorizontalPosition v = value; SettingsClass.EditSetting(this, x => Module1.SetDimensionTextHorizontalPosition((DimensionSetting*)x, v)); }
        }
        public override unsafe double DimensionTextDistance
        {
            get { EnsureObject(); return Module1.GetDimensionTextDistance((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetDimensionTextDistance((DimensionSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.DimensionTextPositionAngleType DimensionTextAngleType
        {
            get { EnsureObject(); return Module1.GetDimensionTextAngleType((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.DimensionTextPositionAngleType v = value; SettingsClass.EditSetting(this, x => Module1.SetDimensionTextAngleType((DimensionSetting*)x, v)); }
        }
        public override unsafe double DimensionTextAngle
        {
            get { EnsureObject(); return Module1.GetDimensionTextAngle((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetDimensionTextAngle((DimensionSetting*)x, v)); }
        }
        public override unsafe bool DimensionTextFullWidth
        {
            get { EnsureObject(); return Module1.GetDimensionTextFullWidth((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetDimensionTextFullWidth((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe ObleTia.WelnoRex.ArcSymbolPositionType ArcSymbolPositionType
        {
            get { EnsureObject(); return Module1.GetArcSymbolPositionType((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.ArcSymbolPositionType v = value; SettingsClass.EditSetting(this, x => Module1.SetArcSymbolPositionType((DimensionSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.DimensionToleranceType ToleranceType
        {
            get { EnsureObject(); return Module1.GetToleranceType((DimensionSetting*)GetNativeSetting()); }
            // The tolerance type is an enum written as given. The numeric tolerances below are
            // doubles checked before the edit.
            set { EnsureObject(); ObleTia.WelnoRex.DimensionToleranceType v = value; SettingsClass.EditSetting(this, x => Module1.SetToleranceType((DimensionSetting*)x, v)); }
        }
        public override unsafe double Tolerance1
        {
            get { EnsureObject(); return Module1.GetTolerance1((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetTolerance1((DimensionSetting*)x, v)); }
        }
        public override unsafe double Tolerance2
        {
            get { EnsureObject(); return Module1.GetTolerance2((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetTolerance2((DimensionSetting*)x, v)); }
        }
        public override unsafe double ToleranceAngle1
        {
            get { EnsureObject(); return Module1.GetToleranceAngle1((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetToleranceAngle1((DimensionSetting*)x, v)); }
        }
        public override unsafe double ToleranceAngle2
        {
            get { EnsureObject(); return Module1.GetToleranceAngle2((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetToleranceAngle2((DimensionSetting*)x, v)); }
        }
        public override unsafe bool ShowDimensionTextToleranceLimits
        {
            get { EnsureObject(); return Module1.GetShowDimensionTextToleranceLimits((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetShowDimensionTextToleranceLimits((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe int TolerancePrecision
        {
            get { EnsureObject(); return Module1.GetTolerancePrecision((DimensionSetting*)GetNativeSetting()); }
            // Tolerance precision and angle tolerance precision are plain ints and are passed
            // through without a range check.
            set { EnsureObject(); int v = value; SettingsClass.EditSetting(this, x => Module1.SetTolerancePrecision((DimensionSetting*)x, v)); }
        }
        public override unsafe int ToleranceAnglePrecision
        {
            get { EnsureObject(); return Module1.GetToleranceAnglePrecision((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); int v = value; SettingsClass.EditSetting(this, x => Module1.SetToleranceAnglePrecision((DimensionSetting*)x, v)); }
        }
        public override unsafe bool ShowToleranceZero
        {
            get { EnsureObject(); return Module1.GetShowToleranceZero((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetShowToleranceZero((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe double ToleranceTextSizeRatio
        {
            get { EnsureObject(); return Module1.GetToleranceTextSizeRatio((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetToleranceTextSizeRatio((DimensionSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.TextVerticalArrangeType ToleranceVerticalArrangeType
        {
            get { EnsureObject(); return Module1.GetToleranceVerticalArrangeType((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.TextVerticalArrangeType v = value; SettingsClass.EditSetting(this, x => Module1.SetToleranceVerticalArrangeType((DimensionSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.TextHorizontalArrangeType ToleranceHorizontalArrangeType
        {
            get { EnsureObject(); return Module1.GetToleranceHorizontalArrangeType((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.TextHorizontalArrangeType v = value; SettingsClass.EditSetting(this, x => Module1.SetToleranceHorizontalArrangeType((DimensionSetting*)x, v)); }
        }
        public override unsafe bool ToleranceAddParenthesis
        {
            get { EnsureObject(); return Module1.GetToleranceAddParenthesis((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetToleranceAddParenthesis((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe string PreText
        {
            // Affix texts are copied out of native memory into a new string up to the first null
            // character.
            get { EnsureObject(); return new string(Module1.GetPreText((DimensionSetting*)GetNativeSetting())); }
            // A null affix is refused with ArgumentNullException. The string is pinned only inside
            // the lambda, for the duration of SetPreText.
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } string v = value; SettingsClass.EditSetting(this, x => { fixed (char* text = v) { Module1.SetPreText((DimensionSetting*)x, text); } }); }
        }
        public override unsafe ObleTia.WelnoRex.DimensionTextStepType InsideTextType
        {
            get { EnsureObject(); return Module1.GetInsideTextType((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.DimensionTextStepType v = value; SettingsClass.EditSetting(this, x => Module1.SetInsideTextType((DimensionSetting*)x, v)); }
        }
        public override unsafe string InsideText1
        {
            get { EnsureObject(); return new string(Module1.GetInsideText1((DimensionSetting*)GetNativeSetting())); }
            // Each affix text, inner and trailing alike, has its own setter with the same pattern:
            // null check, capture, then pin during the single native call.
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } string v = value; SettingsClass.EditSetting(this, x => { fixed (char* text = v) { Module1.SetInsideText1((DimensionSetting*)x, text); } }); }
        }
        public override unsafe string InsideTex2
        {
            get { EnsureObject(); return new string(Module1.GetInsideTex2((DimensionSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } string v = value; SettingsClass.EditSetting(this, x => { fixed (char* text = v) { Module1.SetInsideTex2((DimensionSetting*)x, text); } }); }
        }
        public override unsafe double InsideTextSizeRatio
        {
            get { EnsureObject(); return Module1.GetInsideTextSizeRatio((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetInsideTextSizeRatio((DimensionSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.TextVerticalArrangeType InsideTextVerticalArrangeType
        {
            get { EnsureObject(); return Module1.GetInsideTextVerticalArrangeType((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.TextVerticalArrangeType v = value; SettingsClass.EditSetting(this, x => Module1.SetInsideTextVerticalArrangeType((DimensionSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.TextHorizontalArrangeType InsideTextHorizontalArrangeType
        {
            get { EnsureObject(); return Module1.GetInsideTextHorizontalArrangeType((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.TextHorizontalArrangeType v = value; SettingsClass.EditSetting(this, x => Module1.SetInsideTextHorizontalArrangeType((DimensionSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.DimensionTextStepType PostTextType
        {
            get { EnsureObject(); return Module1.GetPostTextType((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.DimensionTextStepType v = value; SettingsClass.EditSetting(this, x => Module1.SetPostTextType((DimensionSetting*)x, v)); }
        }
        public override unsafe string PostText1
        {
            get { EnsureObject(); return new string(Module1.GetPostText1((DimensionSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } string v = value; SettingsClass.EditSetting(this, x => { fixed (char* text = v) { Module1.SetPostText1((DimensionSetting*)x, text); } }); }
        }
        public override unsafe string PostText2
        {
            get { EnsureObject(); return new string(Module1.GetPostText2((DimensionSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } string v = value; SettingsClass.EditSetting(this, x => { fixed (char* text = v) { Module1.SetPostText2((DimensionSetting*)x, text); } }); }
        }
        public override unsafe double PostTextSizeRatio
        {
            get { EnsureObject(); return Module1.GetPostTextSizeRatio((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetPostTextSizeRatio((DimensionSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.TextVerticalArrangeType PostTextVerticalArrangeType
        {
            get { EnsureObject(); return Module1.GetPostTextVerticalArrangeType((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.TextVerticalArrangeType v = value; SettingsClass.EditSetting(this, x => Module1.SetPostTextVerticalArrangeType((DimensionSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.TextHorizontalArrangeType PostTextHorizontalArrangeType
        {
            get { EnsureObject(); return Module1.GetPostTextHorizontalArrangeType((DimensionSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.TextHorizontalArrangeType v = value; SettingsClass.EditSetting(this, x => Module1.SetPostTextHorizontalArrangeType((DimensionSetting*)x, v)); }
        }
        public override unsafe ColorItem Color
        {
            get { EnsureObject(); return doc.Colors.GetColorByNumber(Module1.GetColorNumber((DimensionSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetColorNumber((DimensionSetting*)x, v)); }
        }
        public override unsafe LinetypeItem Linetype
        {
            // The line type is stored as a number and resolved through doc.Linetypes. The line
            // width below resolves through doc.Linewidths in the same way.
            get { EnsureObject(); return doc.Linetypes.GetLinetypeByNumber(Module1.GetLinetypeNumber((DimensionSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetLinetypeNumber((DimensionSetting*)x, v)); }
        }
        public override unsafe LinewidthItem Linewidth
        {
            get { EnsureObject(); return doc.Linewidths.GetLinewidthByNumber(Module1.GetLinewidthNumber((DimensionSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetLinewidthNumber((DimensionSetting*)x, v)); }
        }
        public override unsafe bool UseProjectionLineColor
        {
            get { EnsureObject(); return Module1.GetUseProjectionLineColor((DimensionSetting*)GetNativeSetting()) != 0; }
            // Each projection-line flag is separate from its value. For example, setting
            // ProjectionLineColor writes only the color number and leaves UseProjectionLineColor
            // unchanged.
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetUseProjectionLineColor((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe ColorItem ProjectionLineColor
        {
            get { EnsureObject(); return doc.Colors.GetColorByNumber(Module1.GetProjectionLineColorNumber((DimensionSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetProjectionLineColorNumber((DimensionSetting*)x, v)); }
        }
        public override unsafe bool UseProjectionLineLinetype
        {
            get { EnsureObject(); return Module1.GetUseProjectionLineLinetype((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetUseProjectionLineLinetype((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe LinetypeItem ProjectionLineLinetype
        {
            get { EnsureObject(); return doc.Linetypes.GetLinetypeByNumber(Module1.GetProjectionLineLinetypeNumber((DimensionSetting*)GetNativeSetting())); }
            // Stores the Number of the given line type item. A null item is rejected before any
            // edit begins.
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetProjectionLineLinetypeNumber((DimensionSetting*)x, v)); }
        }
        public override unsafe bool UseProjectionLineLinewidth
        {
            get { EnsureObject(); return Module1.GetUseProjectionLineLinewidth((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetUseProjectionLineLinewidth((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe LinewidthItem ProjectionLineLinewidth
        {
            get { EnsureObject(); return doc.Linewidths.GetLinewidthByNumber(Module1.GetProjectionLineLinewidthNumber((DimensionSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetProjectionLineLinewidthNumber((DimensionSetting*)x, v)); }
        }
        public override unsafe bool AutoArrowPosition
        {
            get { EnsureObject(); return Module1.GetAutoArrowPosition((DimensionSetting*)GetNativeSetting()) != 0; }
            // The automatic arrow position flag and the ArrowPosition value are separate native
            // fields, and writing one does not change the other.
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetAutoArrowPosition((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe bool AutoDimensionTextHorizontalPosition
        {
            get { EnsureObject(); return Module1.GetAutoDimensionTextHorizontalPosition((DimensionSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetAutoDimensionTextHorizontalPosition((DimensionSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe ObleTia.WelnoRex.NotSettledArrowPositionMode NotSettledArrowPositionMode
        {
            get { EnsureObject(); return Module1.GetNotSettledArrowPositionMode((DimensionSetting*)GetNativeSetting()); }
            // Like the other enum properties, this one is passed through unchanged to the native
            // setter.
            set { EnsureObject(); ObleTia.WelnoRex.NotSettledArrowPositionMode v = value; SettingsClass.EditSetting(this, x => Module1.SetNotSettledArrowPositionMode((DimensionSetting*)x, v)); }
        }
    }

    internal abstract partial class HatchSettingsBase : HatchSettings, IShapeSettingsClassAdaptor
    {
        /// <summary>
        /// Backs the Colors, Linetypes, Linewidths and CustomHatchs lookups used by the hatch
        /// properties.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// A null style selects the document's Hatch feature setting, and a non-null style selects
        /// that style's setting.
        /// </summary>
        protected ShapeSettingsStyleClass style;

        /// <summary>
        /// Creates a style-bound instance, so GetNativeSetting defers to style.
        /// </summary>
        public HatchSettingsBase(DocumentClass doc, ShapeSettingsStyleClass style)
        {
            this.doc = doc;
            this.style = style;
        }

        /// <summary>
        /// Creates a document-wide instance, with style left null.
        /// </summary>
        public HatchSettingsBase(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override ObleTia.WelnoRex.Document Document
        {
            get
            {
                // The liveness check runs before doc is returned.
                EnsureObject();
                return doc;
            }
        }

        public override ObleTia.WelnoRex.ShapeSettingsStyleCollection Styles
        {
            get
            {
                EnsureObject();
                // Asks for the style collection of the Hatch kind.
                return doc.GetShapeSettingsStyles(GetSettingType());
            }
        }

        public override void CopyToShape(ObleTia.WelnoRex.Shape shape)
        {
            // The check on this object comes first, then the null check, then the shape pulls the
            // values through CopyFromSettings.
            EnsureObject();
            if (shape == null)
            {
                throw new ArgumentNullException();
            }
            ((IShapeClassAdaptor)shape).CopyFromSettings(this);
        }

        public override unsafe void CopyTo(ObleTia.WelnoRex.ShapeSettings setting)
        {
            // Source and target are both checked before this hatch setting and draw document are
            // handed to the target's UpdateNativeSetting.
            EnsureObject();
            if (setting == null)
            {
                throw new ArgumentNullException();
            }
            ((IShapeSettingsClassAdaptor)setting).EnsureObject();
            ((IShapeSettingsClassAdaptor)setting).UpdateNativeSetting(GetNativeSetting(), GetNativeDrawDocument());
        }

        /// <summary>
        /// Example: with style null, the result is the draw document's Hatch feature setting, and
        /// with a style it is whatever that style returns. It is null when there is no draw
        /// document.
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
            // This kind selects both the document setting and the style collection used by this
            // object.
            return FeatureSettingType.Hatch;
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
        /// Checks the document first, then the style when there is one.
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

        public virtual unsafe void UpdateNativeSetting(FeatureSettingBase* setting)
        {
            // Forwards null as the second argument of the two-argument overload.
            UpdateNativeSetting(setting, null);
        }
    }

    /// <summary>
    /// The concrete hatch settings: the region outline, fill pattern, colors, transparency and an
    /// optional custom hatch, read and written on the native HatchSetting.
    /// </summary>
    internal class HatchSettingsClass : HatchSettingsBase
    {
        public HatchSettingsClass(DocumentClass doc, ShapeSettingsStyleClass style)
            : base(doc, style)
        {
        }

        public HatchSettingsClass(DocumentClass doc)
            : base(doc)
        {
        }

        public override unsafe ObleTia.WelnoRex.HatchType HatchType
        {
            get { EnsureObject(); return Module1.GetHatchType((HatchSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.HatchType v = value; SettingsClass.EditSetting(this, x => Module1.SetHatchType((HatchSetting*)x, v)); }
        }
        public override unsafe bool ShowRegion
        {
            get { EnsureObject(); return Module1.GetShowRegion((HatchSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetShowRegion((HatchSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe ColorItem RegionColor
        {
            get { EnsureObject(); return doc.Colors.GetColorByNumber(Module1.GetRegionColorNumber((HatchSetting*)GetNativeSetting())); }
            // The region color, line type and line width are each stored as numbers and resolved
            // through the matching table of doc on read.
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetRegionColorNumber((HatchSetting*)x, v)); }
        }
        public override unsafe LinetypeItem RegionLinetype
        {
            get { EnsureObject(); return doc.Linetypes.GetLinetypeByNumber(Module1.GetRegionLinetypeNumber((HatchSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetRegionLinetypeNumber((HatchSetting*)x, v)); }
        }
        public override unsafe LinewidthItem RegionLinewidth
        {
            get { EnsureObject(); return doc.Linewidths.GetLinewidthByNumber(Module1.GetRegionLinewidthNumber((HatchSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetRegionLinewidthNumber((HatchSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.HatchPatternType PatternType
        {
            get { EnsureObject(); return Module1.GetPatternType((HatchSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.HatchPatternType v = value; SettingsClass.EditSetting(this, x => Module1.SetPatternType((HatchSetting*)x, v)); }
        }
        public override unsafe ColorItem ForegroundColor
        {
            get { EnsureObject(); return doc.Colors.GetColorByNumber(Module1.GetForegroundColorNumber((HatchSetting*)GetNativeSetting())); }
            // Foreground and background colors are independent numbers. ReverseColor is a separate
            // flag, and neither color setter touches it.
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetForegroundColorNumber((HatchSetting*)x, v)); }
        }
        public override unsafe ColorItem BackgroundColor
        {
            get { EnsureObject(); return doc.Colors.GetColorByNumber(Module1.GetBackgroundColorNumber((HatchSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetBackgroundColorNumber((HatchSetting*)x, v)); }
        }
        public override unsafe float Transparency
        {
            get { EnsureObject(); return Module1.GetTransparency((HatchSetting*)GetNativeSetting()); }
            // Transparency is a float, not a double. It is still passed to
            // ApiUtility.EnsureFiniteValue before the edit.
            set { EnsureObject(); float v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetTransparency((HatchSetting*)x, v)); }
        }
        public override unsafe CustomHatch CustomHatch
        {
            // The native side stores a custom hatch ID. doc.CustomHatchs is cast to
            // CustomHatchCollectionClass to look the ID up, so a collection of any other type
            // throws InvalidCastException.
            get { EnsureObject(); return ((CustomHatchCollectionClass)doc.CustomHatchs).GetCustomHatchByID(Module1.GetCustomHatchId((HatchSetting*)GetNativeSetting())); }
            // Unlike the colors, this stores value.ID instead of a Number. Null is refused before
            // any edit begins.
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.ID; SettingsClass.EditSetting(this, x => Module1.SetCustomHatchId((HatchSetting*)x, v)); }
        }
        public override unsafe bool ReverseColor
        {
            get { EnsureObject(); return Module1.GetReverseColor((HatchSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetReverseColor((HatchSetting*)x, v ? 1 : 0)); }
        }
    }

    internal abstract partial class LeadSettingsBase : LeadSettings, IShapeSettingsClassAdaptor
    {
        /// <summary>
        /// Backs the color, line type and line width lookups for the lead properties.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// A null style selects the document's Lead feature setting, and a non-null style selects
        /// that style's setting.
        /// </summary>
        protected ShapeSettingsStyleClass style;

        /// <summary>
        /// Creates a style-bound instance.
        /// </summary>
        public LeadSettingsBase(DocumentClass doc, ShapeSettingsStyleClass style)
        {
            this.doc = doc;
            this.style = style;
        }

        /// <summary>
        /// Creates a document-wide instance, with style left null.
        /// </summary>
        public LeadSettingsBase(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override ObleTia.WelnoRex.Document Document
        {
            get
            {
                // Throws ObjectDisposedException once the draw document is gone.
                EnsureObject();
                return doc;
            }
        }

        public override ObleTia.WelnoRex.ShapeSettingsStyleCollection Styles
        {
            get
            {
                EnsureObject();
                // Asks for the style collection of the Lead kind.
                return doc.GetShapeSettingsStyles(GetSettingType());
            }
        }

        public override void CopyToShape(ObleTia.WelnoRex.Shape shape)
        {
            // The liveness check, then the null check, then the shape pulls the values from this
            // object.
            EnsureObject();
            if (shape == null)
            {
                throw new ArgumentNullException();
            }
            ((IShapeClassAdaptor)shape).CopyFromSettings(this);
        }

        public override unsafe void CopyTo(ObleTia.WelnoRex.ShapeSettings setting)
        {
            // Checks this object, the argument for null, and the target's liveness, in that order,
            // before the native copy.
            EnsureObject();
            if (setting == null)
            {
                throw new ArgumentNullException();
            }
            ((IShapeSettingsClassAdaptor)setting).EnsureObject();
            ((IShapeSettingsClassAdaptor)setting).UpdateNativeSetting(GetNativeSetting(), GetNativeDrawDocument());
        }

        /// <summary>
        /// Example: with style null, the result is the draw document's Lead feature setting, and
        /// with a style it is whatever style.GetNativeSetting gives. It is null without a draw
        /// document.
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
            // Selects both the document setting and the style collection for this object.
            return FeatureSettingType.Lead;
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
        /// Checks the document, then the style when there is one.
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

        public virtual unsafe void UpdateNativeSetting(FeatureSettingBase* setting)
        {
            // Forwards null as the draw-document argument.
            UpdateNativeSetting(setting, null);
        }
    }

    /// <summary>
    /// The concrete lead settings: the arrow, the line attributes, and the text with its placement
    /// relative to the lead's last point, all on the native LeadSetting.
    /// </summary>
    internal class LeadSettingsClass : LeadSettingsBase
    {
        public LeadSettingsClass(DocumentClass doc, ShapeSettingsStyleClass style)
            : base(doc, style)
        {
        }

        public LeadSettingsClass(DocumentClass doc)
            : base(doc)
        {
        }

        public override unsafe ObleTia.WelnoRex.ArrowType ArrowType
        {
            get { EnsureObject(); return Module1.GetArrowType((LeadSetting*)GetNativeSetting()); }
            set { EnsureObject(); ObleTia.WelnoRex.ArrowType v = value; SettingsClass.EditSetting(this, x => Module1.SetArrowType((LeadSetting*)x, v)); }
        }
        public override unsafe double ArrowSize
        {
            get { EnsureObject(); return Module1.GetArrowSize((LeadSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetArrowSize((LeadSetting*)x, v)); }
        }
        public override unsafe ColorItem Color
        {
            get { EnsureObject(); return doc.Colors.GetColorByNumber(Module1.GetColorNumber((LeadSetting*)GetNativeSetting())); }
            // Like the other item setters, this keeps only value.Number and rejects a null item
            // before any edit begins.
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetColorNumber((LeadSetting*)x, v)); }
        }
        public override unsafe LinetypeItem Linetype
        {
            get { EnsureObject(); return doc.Linetypes.GetLinetypeByNumber(Module1.GetLinetypeNumber((LeadSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetLinetypeNumber((LeadSetting*)x, v)); }
        }
        public override unsafe LinewidthItem Linewidth
        {
            get { EnsureObject(); return doc.Linewidths.GetLinewidthByNumber(Module1.GetLinewidthNumber((LeadSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetLinewidthNumber((LeadSetting*)x, v)); }
        }
        public override unsafe string FontName
        {
            get { EnsureObject(); return new string(Module1.GetFontName((LeadSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } string v = value; SettingsClass.EditSetting(this, x => { fixed (char* text = v) { Module1.SetFontName((LeadSetting*)x, text); } }); }
        }
        public override unsafe bool UseTextColor
        {
            get { EnsureObject(); return Module1.GetUseTextColor((LeadSetting*)GetNativeSetting()) != 0; }
            // UseTextColor and TextColor are written independently, so changing the color does not
            // turn the flag on.
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetUseTextColor((LeadSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe ColorItem TextColor
        {
            get { EnsureObject(); return doc.Colors.GetColorByNumber(Module1.GetTextColorNumber((LeadSetting*)GetNativeSetting())); }
            set { EnsureObject(); if (value == null) { throw new ArgumentNullException(); } int v = value.Number; SettingsClass.EditSetting(this, x => Module1.SetTextColorNumber((LeadSetting*)x, v)); }
        }
        public override unsafe bool Bold
        {
            get { EnsureObject(); return Module1.GetBold((LeadSetting*)GetNativeSetting()) != 0; }
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetBold((LeadSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe double Slant
        {
            get { EnsureObject(); return Module1.GetSlant((LeadSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetSlant((LeadSetting*)x, v)); }
        }
        public override unsafe double FontHeight
        {
            get { EnsureObject(); return Module1.GetFontHeight((LeadSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetFontHeight((LeadSetting*)x, v)); }
        }
        public override unsafe double WidthScale
        {
            get { EnsureObject(); return Module1.GetWidthScale((LeadSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetWidthScale((LeadSetting*)x, v)); }
        }
        public override unsafe double Spacing
        {
            get { EnsureObject(); return Module1.GetSpacing((LeadSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetSpacing((LeadSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.LeadTextVerticalPosition TextVerticalPosition
        {
            get { EnsureObject(); return Module1.GetTextVerticalPosition((LeadSetting*)GetNativeSetting()); }
            // The vertical text position is an enum written as given. The distance below is a
            // double that is checked before the edit.
            set { EnsureObject(); ObleTia.WelnoRex.LeadTextVerticalPosition v = value; SettingsClass.EditSetting(this, x => Module1.SetTextVerticalPosition((LeadSetting*)x, v)); }
        }
        public override unsafe double TextVerticalDistance
        {
            get { EnsureObject(); return Module1.GetTextVerticalDistance((LeadSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetTextVerticalDistance((LeadSetting*)x, v)); }
        }
        public override unsafe double TextLastpointDistance
        {
            get { EnsureObject(); return Module1.GetTextLastpointDistance((LeadSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetTextLastpointDistance((LeadSetting*)x, v)); }
        }
        public override unsafe ObleTia.WelnoRex.LeadTextAngleType TextAngleType
        {
            get { EnsureObject(); return Module1.GetTextAngleType((LeadSetting*)GetNativeSetting()); }
            // The text angle type and the numeric TextAngle are separate native fields, and each
            // setter changes only its own field.
            set { EnsureObject(); ObleTia.WelnoRex.LeadTextAngleType v = value; SettingsClass.EditSetting(this, x => Module1.SetTextAngleType((LeadSetting*)x, v)); }
        }
        public override unsafe double TextAngle
        {
            get { EnsureObject(); return Module1.GetTextAngle((LeadSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetTextAngle((LeadSetting*)x, v)); }
        }
        public override unsafe bool TextUnderline
        {
            get { EnsureObject(); return Module1.GetTextUnderline((LeadSetting*)GetNativeSetting()) != 0; }
            // TextUnderline is a flag separate from TextUnderlineExtension, and setting the
            // extension does not enable the underline.
            set { EnsureObject(); bool v = value; SettingsClass.EditSetting(this, x => Module1.SetTextUnderline((LeadSetting*)x, v ? 1 : 0)); }
        }
        public override unsafe double TextUnderlineExtension
        {
            get { EnsureObject(); return Module1.GetTextUnderlineExtension((LeadSetting*)GetNativeSetting()); }
            set { EnsureObject(); double v = value; ApiUtility.EnsureFiniteValue(v); SettingsClass.EditSetting(this, x => Module1.SetTextUnderlineExtension((LeadSetting*)x, v)); }
        }
    }

    internal abstract partial class PointMarkerSettingsBase : PointMarkerSettings, IShapeSettingsClassAdaptor
    {
        /// <summary>
        /// Held for the Document and Styles members and for liveness checks.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// A null style selects the document's PointMarker feature setting, and a non-null style
        /// selects that style's setting.
        /// </summary>
        protected ShapeSettingsStyleClass style;

        /// <summary>
        /// Creates a style-bound instance.
        /// </summary>
        public PointMarkerSettingsBase(DocumentClass doc, ShapeSettingsStyleClass style)
        {
            this.doc = doc;
            this.style = style;
        }

        /// <summary>
        /// Creates a document-wide instance, with style left null.
        /// </summary>
        public PointMarkerSettingsBase(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override ObleTia.WelnoRex.Document Document
        {
            get
            {
                // Checks liveness before returning doc.
                EnsureObject();
                return doc;
            }
        }

        public override ObleTia.WelnoRex.ShapeSettingsStyleCollection Styles
        {
            get
            {
                EnsureObject();
                // Asks for the style collection of the PointMarker kind.
                return doc.GetShapeSettingsStyles(GetSettingType());
            }
        }

        public override void CopyToShape(ObleTia.WelnoRex.Shape shape)
        {
            // Checks this object, then the argument for null, then lets the shape pull the values.
            EnsureObject();
            if (shape == null)
            {
                throw new ArgumentNullException();
            }
            ((IShapeClassAdaptor)shape).CopyFromSettings(this);
        }

        public override unsafe void CopyTo(ObleTia.WelnoRex.ShapeSettings setting)
        {
            // Checks this object, the argument for null, and the target's liveness before handing
            // over this setting and draw document.
            EnsureObject();
            if (setting == null)
            {
                throw new ArgumentNullException();
            }
            ((IShapeSettingsClassAdaptor)setting).EnsureObject();
            ((IShapeSettingsClassAdaptor)setting).UpdateNativeSetting(GetNativeSetting(), GetNativeDrawDocument());
        }

        /// <summary>
        /// Example: with style null, the result is the draw document's PointMarker feature setting,
        /// and with a style it is whatever style.GetNativeSetting returns. It is null without a
        /// draw document.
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
            // Selects both the document setting and the style collection for this object.
            return FeatureSettingType.PointMarker;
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
        /// Checks the document, then the style when there is one.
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

        public virtual unsafe void UpdateNativeSetting(FeatureSettingBase* setting)
        {
            // Forwards null as the second argument of the two-argument overload.
            UpdateNativeSetting(setting, null);
        }
    }

    /// <summary>
    /// Declares only constructors. Every member it has comes from PointMarkerSettingsBase, so
    /// document or style selection, liveness checks and copying all behave as defined there.
    /// </summary>
    internal class PointMarkerSettingsClass : PointMarkerSettingsBase
    {
        public PointMarkerSettingsClass(DocumentClass doc, ShapeSettingsStyleClass style)
            : base(doc, style)
        {
        }

        public PointMarkerSettingsClass(DocumentClass doc)
            : base(doc)
        {
        }

    }
}
