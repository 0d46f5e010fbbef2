/*
 * Gives the DXF load, DXF save, SXF save and PDF save settings wrappers their native setting
 * objects. Each wrapper looks its object up again on every call from the module state's current
 * application. The PDF wrapper also exposes its two embedded-font lists and its part-drawing paper
 * height, width, scale and margins. Each of those members calls EnsureObject, then fetches the
 * native setting pointer and hands it straight to a Module1 getter or setter, checking written
 * values first.
 */
using System;

namespace RcLibraryClass
{
    // The converter settings live in the application object; each wrapper finds its setting there
    // on every access, as ApplicationSettingsClass finds the system environment.

    internal partial class DxfLoadConverterSettingsClass
    {
        unsafe ACadConvSetting* GetNativeACadConvSetting()
        {
            // The current application is cast to CDJ2App; when the module state has none, the
            // lookup returns null instead of calling into Module1 with a null application.
            CDJ2App* app = (CDJ2App*)NativeMethods.AfxGetModuleState()->m_pCurrentWinApp;
            return app == null ? null : Module1.GetDxfLoadSetting(app);
        }
    }

    partial class DxfSaveConverterSettingsClass
    {
        unsafe ACadConvSetting* GetNativeACadConvSetting()
        {
            CDJ2App* app = (CDJ2App*)NativeMethods.AfxGetModuleState()->m_pCurrentWinApp;
            return app == null ? null : Module1.GetDxfSaveSetting(app);
        }
    }

    partial class SxfSaveConverterSettingsClass
    {
        unsafe SxfConvSetting* GetNativeSXFSetting()
        {
            CDJ2App* app = (CDJ2App*)NativeMethods.AfxGetModuleState()->m_pCurrentWinApp;
            return app == null ? null : Module1.GetSxfSaveSetting(app);
        }
    }

    partial class PdfSaveConverterSettingsClass
    {
        /// <summary>
        /// Backed by font list 0 of the native PDF setting. Reading builds a new array each time,
        /// so changing the returned array does not change the setting.
        /// </summary>
        public override string[] AlwaysEmbeddedFonts
        {
            get { return GetFonts(0); }
            set { SetFonts(0, value); }
        }

        /// <summary>
        /// Backed by font list 1, with the same copy-on-read and replace-on-write behaviour as
        /// AlwaysEmbeddedFonts.
        /// </summary>
        public override string[] ExclusionEmbeddedFonts
        {
            get { return GetFonts(1); }
            set { SetFonts(1, value); }
        }

        /// <summary>
        /// Height, width and scale setters go through EnsurePositive. After the finite check, any
        /// value at or below zero is refused before the native setter runs; for example, 0.0f or
        /// -2.5f throws ArgumentException.
        /// </summary>
        public override unsafe float PartDrawingPaperHeight
        {
            get { EnsureObject(); return Module1.GetPdfPartDrawingPaperHeight(GetNativePdfSetting()); }
            set { EnsureObject(); EnsurePositive(value); Module1.SetPdfPartDrawingPaperHeight(GetNativePdfSetting(), value); }
        }

        public override unsafe float PartDrawingPaperWidth
        {
            get { EnsureObject(); return Module1.GetPdfPartDrawingPaperWidth(GetNativePdfSetting()); }
            set { EnsureObject(); EnsurePositive(value); Module1.SetPdfPartDrawingPaperWidth(GetNativePdfSetting(), value); }
        }

        public override unsafe float PartDrawingPaperScale
        {
            get { EnsureObject(); return Module1.GetPdfPartDrawingPaperScale(GetNativePdfSetting()); }
            set { EnsureObject(); EnsurePositive(value); Module1.SetPdfPartDrawingPaperScale(GetNativePdfSetting(), value); }
        }

        /// <summary>
        /// Margins get only the finite check, so zero and negative margins reach the native setter.
        /// </summary>
        public override unsafe float PartDrawingPaperMarginX
        {
            get { EnsureObject(); return Module1.GetPdfPartDrawingPaperMarginX(GetNativePdfSetting()); }
            set { EnsureObject(); ApiUtility.EnsureFiniteValue(value); Module1.SetPdfPartDrawingPaperMarginX(GetNativePdfSetting(), value); }
        }

        public override unsafe float PartDrawingPaperMarginY
        {
            get { EnsureObject(); return Module1.GetPdfPartDrawingPaperMarginY(GetNativePdfSetting()); }
            set { EnsureObject(); ApiUtility.EnsureFiniteValue(value); Module1.SetPdfPartDrawingPaperMarginY(GetNativePdfSetting(), value); }
        }

        unsafe PdfConvSetting* GetNativePdfSetting()
        {
            CDJ2App* app = (CDJ2App*)NativeMethods.AfxGetModuleState()->m_pCurrentWinApp;
            return app == null ? null : Module1.GetPdfSaveSetting(app);
        }

        /// <summary>
        /// list 0 holds the fonts always embedded, list 1 the fonts never embedded.
        /// </summary>
        unsafe string[] GetFonts(int list)
        {
            EnsureObject();
            PdfConvSetting* setting = GetNativePdfSetting();
            // The array is sized from the native count of the chosen list. Each entry is then
            // copied with new string, which reads the native characters up to the first null
            // character.
            string[] fonts = new string[Module1.GetPdfFontCount(setting, list)];
            for (int i = 0; i < fonts.Length; i++)
            {
                fonts[i] = new string(Module1.GetPdfFont(setting, list, i));
            }
            return fonts;
        }

        unsafe void SetFonts(int list, string[] fonts)
        {
            EnsureObject();
            // A null array throws before the native list is touched.
            if (fonts == null)
            {
                throw new ArgumentNullException();
            }
            PdfConvSetting* setting = GetNativePdfSetting();
            // The list is cleared before any font is added. A null entry found partway through
            // therefore throws after the earlier ones are stored; for example, {"A", null, "B"}
            // leaves the list holding only A.
            Module1.ClearPdfFonts(setting, list);
            foreach (string font in fonts)
            {
                if (font == null)
                {
                    throw new ArgumentNullException();
                }
                // fixed pins the string so the native call gets a stable pointer to its characters
                // while it runs.
                fixed (char* name = font)
                {
                    Module1.AddPdfFont(setting, list, name);
                }
            }
        }

        /// <summary>
        /// Shared by the three size setters: the finite check runs first, then any value at or
        /// below zero throws ArgumentException.
        /// </summary>
        static void EnsurePositive(float value)
        {
            ApiUtility.EnsureFiniteValue(value);
            if (value <= 0.0f)
            {
                throw new ArgumentException();
            }
        }
    }
}
