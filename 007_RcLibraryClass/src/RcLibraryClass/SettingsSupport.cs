/*
 * Wraps native feature settings for a document or a named style, and gives all seven settings
 * wrapper kinds one shared edit path. EditSetting copies the current native setting, runs the
 * caller's edit on the copy, writes it back through the wrapper and then releases the copy. The
 * write-back goes through SettingsClass.UpdateNativeSetting. That call replaces the document's
 * setting, or hands off to ShapeSettingsStyleClass when the wrapper belongs to a style. A style
 * wrapper keeps only its document, kind and name, and looks its setting up again by name on each
 * check, so a deleted style fails every later access.
 */
using System;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    /// <summary>
    /// Receives the copy EditSetting owns; the pointer is valid only for the duration of the call
    /// and must not be released or kept by the callee.
    /// </summary>
    internal unsafe delegate void SettingEdit(FeatureSettingBase* setting);

    /// <summary>
    /// Work the settings wrappers share.
    /// </summary>
    internal static unsafe class SettingsClass
    {
        /// <summary>
        /// Edits a copy of the setting and writes the copy back, as the shapes do with features.
        /// </summary>
        public static void EditSetting(IShapeSettingsClassAdaptor settings, SettingEdit edit)
        {
            // Checked before copying, so a closed document or deleted style throws before any
            // native copy exists to release.
            settings.EnsureObject();
            // All edits go to this copy; the live setting stays untouched until
            // UpdateNativeSetting writes the whole copy back.
            FeatureSettingBase* setting = Module1.CopySetting(settings.GetNativeSetting());
            try
            {
                edit(setting);
                // Reached only when the edit returns normally, so an edit that throws leaves the
                // document or style setting exactly as it was.
                settings.UpdateNativeSetting(setting);
            }
            finally
            {
                // Runs after a successful write-back as well, so UpdateNativeSetting
                // implementations get a pointer that dies when this method ends.
                Module1.ReleaseSetting(setting);
            }
        }

        /// <summary>
        /// Document settings replace the document's setting of their kind; style settings replace
        /// the style's. The source document resolves the colour, line type and line width numbers.
        /// </summary>
        public static void UpdateNativeSetting(IShapeSettingsClassAdaptor settings, ShapeSettingsStyleClass style, FeatureSettingBase* setting, Draw2dDocument* srcDrawDoc)
        {
            // Style wrappers route to the style, which writes by style name; document wrappers
            // fall through to replace the document-wide setting of their kind.
            if (settings.IsStyleSettings())
            {
                style.UpdateNativeSetting(setting, srcDrawDoc);
                return;
            }
            // A zero result from the native setter is the only failure signal here and becomes
            // InvalidOperationException after the copy has been edited.
            if (Module1.SetDocumentSetting(settings.GetNativeDrawDocument(), settings.GetSettingType(), setting, srcDrawDoc, 1) == 0)
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// A settings wrapper of the kind, for the document or for a style.
        /// </summary>
        public static ShapeSettings CreateSettings(DocumentClass doc, FeatureSettingType type, ShapeSettingsStyleClass style)
        {
            // One case per settings wrapper kind; a type with no case yields null, and a style of
            // that kind then returns null from its Settings getter.
            switch (type)
            {
                case FeatureSettingType.BasicShape: return new BasicShapeSettingsClass(doc, style);
                case FeatureSettingType.PointMarker: return new PointMarkerSettingsClass(doc, style);
                case FeatureSettingType.Text: return new TextSettingsClass(doc, style);
                case FeatureSettingType.Balloon: return new BalloonSettingsClass(doc, style);
                case FeatureSettingType.Lead: return new LeadSettingsClass(doc, style);
                case FeatureSettingType.Dimension: return new DimensionSettingsClass(doc, style);
                case FeatureSettingType.Hatch: return new HatchSettingsClass(doc, style);
                default: return null;
            }
        }
    }

    unsafe partial class BalloonSettingsBase
    {
        /// <summary>
        /// The same two members appear in all seven settings base classes below, each passing its
        /// own doc and style fields, so a change to this pattern belongs in every one of them.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => doc.GetNativeDrawDocument();
        public virtual void UpdateNativeSetting(FeatureSettingBase* setting, Draw2dDocument* srcDrawDoc) => SettingsClass.UpdateNativeSetting(this, style, setting, srcDrawDoc);
    }

    unsafe partial class BasicShapeSettingsBase
    {
        public virtual Draw2dDocument* GetNativeDrawDocument() => doc.GetNativeDrawDocument();
        public virtual void UpdateNativeSetting(FeatureSettingBase* setting, Draw2dDocument* srcDrawDoc) => SettingsClass.UpdateNativeSetting(this, style, setting, srcDrawDoc);
    }

    unsafe partial class TextSettingsBase
    {
        public virtual Draw2dDocument* GetNativeDrawDocument() => doc.GetNativeDrawDocument();
        public virtual void UpdateNativeSetting(FeatureSettingBase* setting, Draw2dDocument* srcDrawDoc) => SettingsClass.UpdateNativeSetting(this, style, setting, srcDrawDoc);
    }

    unsafe partial class DimensionSettingsBase
    {
        public virtual Draw2dDocument* GetNativeDrawDocument() => doc.GetNativeDrawDocument();
        public virtual void UpdateNativeSetting(FeatureSettingBase* setting, Draw2dDocument* srcDrawDoc) => SettingsClass.UpdateNativeSetting(this, style, setting, srcDrawDoc);
    }

    unsafe partial class HatchSettingsBase
    {
        public virtual Draw2dDocument* GetNativeDrawDocument() => doc.GetNativeDrawDocument();
        public virtual void UpdateNativeSetting(FeatureSettingBase* setting, Draw2dDocument* srcDrawDoc) => SettingsClass.UpdateNativeSetting(this, style, setting, srcDrawDoc);
    }

    unsafe partial class LeadSettingsBase
    {
        public virtual Draw2dDocument* GetNativeDrawDocument() => doc.GetNativeDrawDocument();
        public virtual void UpdateNativeSetting(FeatureSettingBase* setting, Draw2dDocument* srcDrawDoc) => SettingsClass.UpdateNativeSetting(this, style, setting, srcDrawDoc);
    }

    unsafe partial class PointMarkerSettingsBase
    {
        public virtual Draw2dDocument* GetNativeDrawDocument() => doc.GetNativeDrawDocument();
        public virtual void UpdateNativeSetting(FeatureSettingBase* setting, Draw2dDocument* srcDrawDoc) => SettingsClass.UpdateNativeSetting(this, style, setting, srcDrawDoc);
    }

    /// <summary>
    /// A named style of one setting kind. The style is found by name in the native document on
    /// every access, so a deleted style fails EnsureObject.
    /// </summary>
    internal class ShapeSettingsStyleClass : ShapeSettingsStyle
    {
        protected DocumentClass doc;

        protected FeatureSettingType settingType;

        protected string name;

        /// <summary>
        /// Created lazily on the first Settings read and then reused, so every read of one style
        /// object returns the same wrapper.
        /// </summary>
        protected ShapeSettings settings;

        public ShapeSettingsStyleClass(DocumentClass doc, FeatureSettingType settingType, string name)
        {
            this.doc = doc;
            this.settingType = settingType;
            this.name = name;
        }

        public override string Name
        {
            get
            {
                EnsureObject();
                return name;
            }
        }

        /// <summary>
        /// Setting copies the given settings into the style.
        /// </summary>
        public override ShapeSettings Settings
        {
            get
            {
                EnsureObject();
                if (settings == null)
                {
                    // Passing this as the style makes the wrapper's writes go through this style's
                    // UpdateNativeSetting instead of the document's setting.
                    settings = SettingsClass.CreateSettings(doc, settingType, this);
                }
                return settings;
            }
            set
            {
                EnsureObject();
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                // Copies into this style's own wrapper through the getter, which creates that
                // wrapper on first use.
                value.CopyTo(Settings);
            }
        }

        public override Document Document
        {
            get
            {
                EnsureObject();
                return doc;
            }
        }

        /// <summary>
        /// Makes this the current style of its kind.
        /// </summary>
        public override void Select()
        {
            EnsureObject();
            doc.SetCurrentSettingsStyleName(settingType, name);
        }

        public unsafe FeatureSettingBase* GetNativeSetting()
        {
            Draw2dDocument* drawDocument = doc.GetNativeDrawDocument();
            // A missing native document gives null, which EnsureObject reports as
            // ObjectDisposedException.
            if (drawDocument == null)
            {
                return null;
            }
            // Pins the managed name so the native lookup gets a stable pointer to its characters
            // for the length of the call.
            fixed (char* styleName = name)
            {
                return Module1.GetStyleSetting(drawDocument, settingType, styleName);
            }
        }

        public unsafe void UpdateNativeSetting(FeatureSettingBase* setting, Draw2dDocument* srcDrawDoc)
        {
            fixed (char* styleName = name)
            {
                // The style is found by name again here; zero from the native setter, such as when
                // no style has the name, becomes InvalidOperationException.
                if (Module1.SetStyleSetting(doc.GetNativeDrawDocument(), settingType, styleName, setting, srcDrawDoc, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        public unsafe void EnsureObject()
        {
            doc.EnsureObject();
            // The name is cached locally, so this native lookup is what detects a style deleted
            // after the wrapper was made; Name and the other members throw for it.
            if (GetNativeSetting() == null)
            {
                throw new ObjectDisposedException("");
            }
        }
    }

    /// <summary>
    /// The styles of the setting kind the given settings have.
    /// </summary>
    internal partial class ShapeSettingsStyleCollectionClass : ShapeSettingsStyleCollection
    {
        protected DocumentClass doc;

        protected ShapeSettings settings;

        public ShapeSettingsStyleCollectionClass(DocumentClass doc, ShapeSettings settings)
        {
            this.doc = doc;
            this.settings = settings;
        }

        public void EnsureObject()
        {
            // Checks only the document; individual styles are checked when their own members are
            // used.
            doc.EnsureObject();
        }
    }
}
