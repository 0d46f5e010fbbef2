/*
 * Checks that the document's shape settings, the application's converter settings, and the print
 * and application settings keep the values that are set. The shape settings also hand their values
 * to new shapes, and every group refuses invalid values without changing what it holds. Document
 * tests take a fresh document from NewDocument, and text styles and custom hatches are read
 * through that document as well.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using Xunit;

namespace Tests
{
    [Collection("Host")]
    public class SettingsTests
    {
        private static Document NewDocument() => ApiHost.Application.Documents.Add(null);

        [Fact]
        public void ShapeSettingsKeepWhatIsSet()
        {
            Document doc = NewDocument();
            TextSettings text = doc.TextSettings;
            text.FontHeight = 3.5;
            text.Bold = true;
            text.FontName = "Arial";
            // The values read back through a fresh doc.TextSettings call, so a second read of the
            // property sees them.
            Assert.Equal(3.5, doc.TextSettings.FontHeight);
            Assert.True(doc.TextSettings.Bold);
            Assert.Equal("Arial", text.FontName);
            TextSettings other = NewDocument().TextSettings;
            // CopyTo copies into another document's text settings, but throws for null and for
            // settings of another kind such as DimensionSettings.
            text.CopyTo(other);
            Assert.Equal(3.5, other.FontHeight);
            Assert.Throws<ArgumentNullException>(() => text.CopyTo(null));
            Assert.Throws<InvalidOperationException>(() => text.CopyTo(other.Document.DimensionSettings));
            doc.DimensionSettings.LengthPrecision = 3;
            doc.DimensionSettings.PreText = "R";
            doc.LeadSettings.TextAngleType = LeadTextAngleType.Parallel;
            doc.BalloonSettings.Size = 12.0;
            doc.HatchSettings.HatchType = HatchType.Custom;
            Assert.Equal(3, doc.DimensionSettings.LengthPrecision);
            Assert.Equal("R", doc.DimensionSettings.PreText);
            Assert.Equal(LeadTextAngleType.Parallel, doc.LeadSettings.TextAngleType);
            Assert.Equal(12.0, doc.BalloonSettings.Size);
            Assert.Equal(HatchType.Custom, doc.HatchSettings.HatchType);

            // New text takes its font height and bold flag from TextSettings, and a new line takes
            // its colour from BasicShapeSettings. A later change of the settings reaches an
            // existing line only through CopyToShape.
            TextShape added = doc.Drawings[0].Shapes.AddText("A", new Point2d(0, 0), 0.0);
            Assert.Equal(3.5, added.FontHeight);
            Assert.True(added.Bold);
            doc.BasicShapeSettings.Color = doc.Colors.GetColorByNumber(5);
            LineShape line = doc.Drawings[0].Shapes.AddLine(new Point2d(0, 0), new Point2d(1, 1));
            Assert.Equal(5, line.ColorNumber);
            doc.BasicShapeSettings.Color = doc.Colors.GetColorByNumber(7);
            doc.BasicShapeSettings.CopyToShape(line);
            Assert.Equal(7, line.ColorNumber);

            // A NaN height and a null font name are refused, and FontHeight keeps 3.5.
            Assert.Throws<ArgumentException>(() => text.FontHeight = double.NaN);
            Assert.Throws<ArgumentNullException>(() => text.FontName = null);
            Assert.Equal(3.5, text.FontHeight);
        }

        [Fact]
        public void CurrentStyleAndCustomHatches()
        {
            Document doc = NewDocument();
            Assert.Equal("Standard", doc.CurrentTextStyleName);
            doc.TextSettings.FontHeight = 5.0;
            // Switching to the Alternate style loads that style's values, so the FontHeight of 5.0
            // becomes 2.5.
            doc.CurrentTextStyleName = "Alternate";
            Assert.Equal("Alternate", doc.CurrentTextStyleName);
            Assert.Equal(2.5, doc.TextSettings.FontHeight);
            // An unknown style name and a null hatch style name both throw, and the current style
            // stays Alternate.
            Assert.Throws<ArgumentException>(() => doc.CurrentTextStyleName = "No such style");
            Assert.Throws<ArgumentNullException>(() => doc.CurrentHatchStyleName = null);
            Assert.Equal("Alternate", doc.CurrentTextStyleName);
            // Each settings object's Styles is the same instance as the document's matching
            // collection.
            Assert.Same(doc.BalloonSettingsStyles, doc.BalloonSettings.Styles);
            Assert.Same(doc.BasicShapeSettingsStyles, doc.BasicShapeSettings.Styles);

            // The new document holds two custom hatches, found by name or by index. IndexOfName
            // gives -1 for a missing name, index 2 is past the end, and HatchSettings starts on
            // the first hatch.
            CustomHatchCollection hatches = doc.CustomHatchs;
            Assert.Equal(2, hatches.Count);
            CustomHatch second = hatches["Custom hatch 2"];
            Assert.Equal(1, hatches.IndexOf(second));
            Assert.Equal(-1, hatches.IndexOfName("none"));
            Assert.Throws<ArgumentOutOfRangeException>(() => hatches[2]);
            Assert.Equal(hatches[0].ID, doc.HatchSettings.CustomHatch.ID);
        }

        [Fact]
        public void ConverterSettingsKeepWhatIsSet()
        {
            Application app = ApiHost.Application;
            // Converter settings belong to the application, so their values are read back through
            // ApiHost.Application.
            DxfLoadConverterSettings load = app.DxfLoadConverterSettings;
            load.ExplodeDimension = true;
            load.DefaultLinewidthNumber = 5;
            load.TextHeightAdjustMode = TextHeightAdjustMode.AutoLarge;
            Assert.True(app.DxfLoadConverterSettings.ExplodeDimension);
            Assert.Equal(5, load.DefaultLinewidthNumber);
            Assert.Equal(TextHeightAdjustMode.AutoLarge, load.TextHeightAdjustMode);
            app.DxfSaveConverterSettings.TextHeightAdjustMode = TextHeightAdjustMode.Adjust;
            Assert.Equal(TextHeightAdjustMode.Adjust, app.DxfSaveConverterSettings.TextHeightAdjustMode);

            PdfSaveConverterSettings pdf = app.PdfSaveConverterSettings;
            pdf.BitmapPrint = true;
            pdf.PartDrawingPaperWidth = 420f;
            pdf.AlwaysEmbeddedFonts = new[] { "Arial", "Courier" };
            Assert.True(pdf.BitmapPrint);
            Assert.Equal(420f, pdf.PartDrawingPaperWidth);
            Assert.Equal(new[] { "Arial", "Courier" }, pdf.AlwaysEmbeddedFonts);
            app.SxfSaveConverterSettings.SxfFileVersion = SxfFileVersion.SxfV3;
            app.SxfSaveConverterSettings.ExplodeLead = true;
            Assert.Equal(SxfFileVersion.SxfV3, app.SxfSaveConverterSettings.SxfFileVersion);
            Assert.True(app.SxfSaveConverterSettings.ExplodeLead);

            // Linewidth number 10, a text height scale of 2.5, a negative paper height and a null
            // font name are refused, and the earlier DefaultLinewidthNumber of 5 stays.
            Assert.Throws<ArgumentOutOfRangeException>(() => load.DefaultLinewidthNumber = 10);
            Assert.Throws<ArgumentException>(() => load.TextHeightScale = 2.5);
            Assert.Throws<ArgumentException>(() => pdf.PartDrawingPaperHeight = -1f);
            Assert.Throws<ArgumentNullException>(() => pdf.ExclusionEmbeddedFonts = new string[] { null });
            Assert.Equal(5, load.DefaultLinewidthNumber);
        }

        [Fact]
        public void PrintAndApplicationSettings()
        {
            Document doc = NewDocument();
            PrintSettings print = doc.PrintSettings;
            print.Landscape = true;
            print.Scale = 0.5;
            print.OffsetX = 10.0;
            // SetHdevmode and GetHdevmode hand back the same pointer value, and the test never
            // reads through it.
            print.SetHdevmode(new IntPtr(0x1234));
            Assert.True(doc.PrintSettings.Landscape);
            Assert.Equal(0.5, print.Scale);
            Assert.Equal(10.0, print.OffsetX);
            Assert.Equal(new IntPtr(0x1234), print.GetHdevmode());
            Assert.Throws<ArgumentException>(() => print.OffsetY = double.PositiveInfinity);

            ApplicationSettings settings = ApiHost.Application.Settings;
            // The paper colour has all 32 bits set, which reads as -1 once cast to int.
            // AutoRecoverInterval starts at 10, and Variables holds no 'A'.
            Assert.Equal(unchecked((int)0xFFFFFFFF), settings.PaperColor);
            Assert.Equal(10, settings.AutoRecoverInterval);
            Assert.False(settings.Variables.Contains('A'));
        }
    }
}
