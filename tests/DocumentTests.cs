using System;
using System.IO;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using Xunit;

namespace Tests
{
    [Collection("Host")]
    public class DocumentTests
    {
        private static DocumentCollection Documents => ApiHost.Application.Documents;

        [Fact]
        public void DocumentsAreAddedOpenedAndFound()
        {
            Assert.Equal("Drawing1", Documents[0].Name);
            var document = Documents.Add(null);
            Assert.Same(document, Documents[Documents.IndexOf(document)]);
            Assert.Same(document, Documents[document.Name]);
            var file = Path.Combine(Path.GetTempPath(), "doc-" + Guid.NewGuid().ToString("N") + ".rcd");
            File.WriteAllText(file, "");
            var opened = Documents.Open(file);
            Assert.Equal(Path.GetFileName(file), opened.Name);
            Assert.Same(opened, Documents[file]);
            Assert.Equal("Paper1", opened.Drawings[0].Name);

            document.PartLinetypeDisplayMode = LineDisplayMode.Fixed;
            document.LengthPrecision = 5;
            document.LinetypeScaleFactor = 2.5;
            Assert.Equal(LineDisplayMode.Fixed, document.PartLinetypeDisplayMode);
            Assert.Equal(5, document.LengthPrecision);
            Assert.Equal(2.5, document.LinetypeScaleFactor);
            Assert.Equal(FileFormat.fileFormatCURRENT, document.FileFormat);
        }

        [Fact]
        public void DocumentErrorsAreReported()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => Documents[Documents.Count]);
            Assert.Throws<ArgumentException>(() => Documents["no such document"]);
            Assert.Throws<InvalidOperationException>(() => Documents.Open("/no/such/file.rcd"));
            Assert.Throws<ArgumentNullException>(() => Documents.Open(null));
            Assert.Throws<ArgumentOutOfRangeException>(() => Documents.Add(null).LengthPrecision = 9);
        }

        [Fact]
        public void DrawingsAreAddedRenamedAndRemoved()
        {
            var document = Documents.Add(null);
            var drawings = document.Drawings;
            var paper = drawings.AddPaper("Sheet");
            var part = drawings.AddPart("Part");
            Assert.Equal(new[] { 3, 2, 1 }, new[] { drawings.Count, drawings.PaperCount, drawings.PartCount });
            part.Name = "Bracket";
            Assert.Same(part, drawings["Bracket"]);
            Assert.Equal(2, drawings.IndexOfName("Bracket"));
            Assert.Same(paper, drawings.GetDrawingByID(paper.ID));
            Assert.Equal(1, drawings.IndexOf(paper));

            document.CurrentDrawing = part;
            Assert.True(part.IsCurrent);
            Assert.Same(part, document.CurrentDrawing);
            paper.PaperType = PaperType.A3;
            paper.Landscape = false;
            paper.PaperWidth = 420;
            paper.PrintScale = 0.5;
            paper.Printable = false;
            paper.SetPrintRange(new Point2d(30, 40), new Point2d(10, 5));
            Assert.Equal(new object[] { PaperType.A3, false, 420.0, 0.5, false, new Point2d(10, 5), new Point2d(30, 40) },
                new object[] { paper.PaperType, paper.Landscape, paper.PaperWidth, paper.PrintScale, paper.Printable, paper.PrintRangeBottomLeft, paper.PrintRangeTopRight });

            int partId = part.ID;
            drawings.Remove(part);
            Assert.Equal(-1, drawings.IndexOfID(partId));
            Assert.Throws<ObjectDisposedException>(() => part.Name);
            Assert.Same(drawings[0], document.CurrentDrawing);
            drawings.RemoveAt(0);
            Assert.Same(paper, drawings[0]);
        }

        [Fact]
        public void DrawingErrorsAreReported()
        {
            var drawings = Documents.Add(null).Drawings;
            Assert.Throws<ArgumentOutOfRangeException>(() => drawings[1]);
            Assert.Throws<ArgumentOutOfRangeException>(() => drawings.RemoveAt(-1));
            Assert.Throws<ArgumentException>(() => drawings["no such drawing"]);
            Assert.Throws<ArgumentException>(() => drawings.GetDrawingByID(999));
            Assert.Throws<ArgumentNullException>(() => drawings.AddPart(null));
            Assert.Equal(-1, drawings.IndexOf(Documents[0].Drawings[0]));
            Assert.Throws<ArgumentException>(() => ((Paper)drawings[0]).PaperHeight = 0);
        }

        [Fact]
        public void PartIsLaidOutOnAPaper()
        {
            var document = Documents.Add(null);
            var paper = document.Drawings[0];
            var part = document.Drawings.AddPart("Part");
            var layout = paper.Layouts.Add("View", part);
            layout.Origin = new Point2d(10, 20);
            layout.ScaleX = 2;
            layout.Angle = 90;
            Assert.Equal(new object[] { "View", 0, new Point2d(10, 20), 2.0, 2.0, 90.0, part, paper },
                new object[] { layout.Name, layout.Index, layout.Origin, layout.ScaleX, layout.ScaleY, layout.Angle, layout.Drawing, layout.ParentDrawing });
            var world = layout.TransformPointLocalToWorld(new Point2d(1, 0));
            Assert.Equal(10, world.X, 9);
            Assert.Equal(22, world.Y, 9);
            var local = layout.TransformPointWorldToLocal(world);
            Assert.Equal(1, local.X, 9);
            Assert.Equal(0, local.Y, 9);

            layout.EnableScaleY = true;
            layout.ScaleYDenominator = 4;
            Assert.Equal(0.5, layout.ScaleY);
            document.CurrentLayout = layout;
            Assert.True(layout.IsCurrent);
            Assert.Same(layout, paper.Layouts["View"]);
            Assert.Same(layout, document.CurrentLayout);

            document.Drawings.Remove(part);
            Assert.Empty(paper.Layouts);
            Assert.Throws<ObjectDisposedException>(() => layout.Name);
        }

        [Fact]
        public void LayoutErrorsAreReported()
        {
            var document = Documents.Add(null);
            var paper = document.Drawings[0];
            var layouts = paper.Layouts;
            Assert.Throws<ArgumentException>(() => layouts.Add("Other", Documents[0].Drawings[0]));
            Assert.Throws<InvalidOperationException>(() => layouts.Add("Self", paper));
            var layout = layouts.Add("View", document.Drawings.AddPart("Part"));
            Assert.Throws<ArgumentOutOfRangeException>(() => layouts[1]);
            Assert.Throws<ArgumentException>(() => layouts["no such layout"]);
            Assert.Throws<ArgumentException>(() => layout.ScaleX = -1);
            Assert.Throws<InvalidOperationException>(() => layout.ScaleY = 3);
            Assert.Throws<InvalidOperationException>(() => document.CurrentLayout);
            layouts.RemoveAt(0);
            Assert.Throws<ObjectDisposedException>(() => layout.Origin);
        }
    }
}
