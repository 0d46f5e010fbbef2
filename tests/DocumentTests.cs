/*
 * Drives the document API through the one shared host application: documents are added, opened and
 * looked up, drawings and layouts are made, changed and removed, and windows and tab views show
 * them. Each test adds its own document with Documents.Add(null) and leaves the first document of
 * the host as it found it. Several tests rely on that first document being "Drawing1" and holding
 * a drawing of another document. Wrong input is checked to surface as the standard .NET argument,
 * operation and disposal exceptions. Removing a drawing or closing a window also removes what
 * hangs off it and makes the old wrappers throw ObjectDisposedException.
 */
using System;
using System.IO;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using ObleTia.WelnoRex.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The "Host" collection makes xunit run these tests one at a time and never alongside the
    /// other classes of that collection, because all of them change the same application object.
    /// </summary>
    [Collection("Host")]
    public class DocumentTests
    {
        /// <summary>
        /// Expression-bodied, so each use reads the collection from the host again rather than
        /// keeping a copy from class setup.
        /// </summary>
        private static DocumentCollection Documents => ApiHost.Application.Documents;

        [Fact]
        public void DocumentsAreAddedOpenedAndFound()
        {
            // Index 0 is the document the host starts with; no test here closes it, since the
            // window test closes only the window of the document it added.
            Assert.Equal("Drawing1", Documents[0].Name);
            var document = Documents.Add(null);
            Assert.Same(document, Documents[Documents.IndexOf(document)]);
            Assert.Same(document, Documents[document.Name]);
            // A fresh GUID name keeps runs from colliding; the file is left empty, and the test
            // shows that an empty file still opens with one paper named "Paper1".
            var file = Path.Combine(Path.GetTempPath(), "doc-" + Guid.NewGuid().ToString("N") + ".rcd");
            File.WriteAllText(file, "");
            var opened = Documents.Open(file);
            // Opening a path that is already open returns that same document, so no second copy is
            // made.
            Assert.Same(opened, Documents.Open(file));
            // The file is deleted before the checks below, so the name and the lookup by full path
            // come from the open document, not from the file on disk.
            File.Delete(file);
            Assert.Equal(Path.GetFileName(file), opened.Name);
            // The string indexer takes a full path as well as a plain name.
            Assert.Same(opened, Documents[file]);
            Assert.Equal("Paper1", opened.Drawings[0].Name);

            document.PartLinetypeDisplayMode = LineDisplayMode.Fixed;
            document.LengthPrecision = 5;
            document.LinetypeScaleFactor = 2.5;
            Assert.Equal(LineDisplayMode.Fixed, document.PartLinetypeDisplayMode);
            Assert.Equal(5, document.LengthPrecision);
            Assert.Equal(2.5, document.LinetypeScaleFactor);
            // A new document reports the current file format.
            Assert.Equal(FileFormat.fileFormatCURRENT, document.FileFormat);
        }

        [Fact]
        public void DocumentErrorsAreReported()
        {
            // An index equal to Count is one past the end, so the out-of-range exception is
            // expected; an unknown name gives an ArgumentException instead.
            Assert.Throws<ArgumentOutOfRangeException>(() => Documents[Documents.Count]);
            Assert.Throws<ArgumentException>(() => Documents["no such document"]);
            // A missing file and a missing template both give InvalidOperationException, while a
            // null path is refused earlier with ArgumentNullException.
            Assert.Throws<InvalidOperationException>(() => Documents.Open("/no/such/file.rcd"));
            Assert.Throws<InvalidOperationException>(() => Documents.Add("/no/such/template.rct"));
            Assert.Throws<ArgumentNullException>(() => Documents.Open(null));
            // Precision 9 is rejected, while the test above shows that 5 is accepted.
            Assert.Throws<ArgumentOutOfRangeException>(() => Documents.Add(null).LengthPrecision = 9);
        }

        [Fact]
        public void DrawingsAreAddedRenamedAndRemoved()
        {
            // A new document starts with one paper, so after adding a paper and a part the counts
            // are 3, 2 and 1 and the indexes run paper 0, Sheet 1, part 2.
            var document = Documents.Add(null);
            var drawings = document.Drawings;
            var paper = drawings.AddPaper("Sheet");
            var part = drawings.AddPart("Part");
            Assert.Equal(new[] { 3, 2, 1 }, new[] { drawings.Count, drawings.PaperCount, drawings.PartCount });
            part.Name = "Bracket";
            Assert.Same(part, drawings["Bracket"]);
            // Renaming updates the name lookup: "Bracket" is found at the part's index 2.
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
            // The corners are passed top-right first; the assertion below expects them sorted into
            // bottom-left (10,5) and top-right (30,40).
            paper.SetPrintRange(new Point2d(30, 40), new Point2d(10, 5));
            Assert.Equal(new object[] { PaperType.A3, false, 420.0, 0.5, false, new Point2d(10, 5), new Point2d(30, 40) },
                new object[] { paper.PaperType, paper.Landscape, paper.PaperWidth, paper.PrintScale, paper.Printable, paper.PrintRangeBottomLeft, paper.PrintRangeTopRight });

            // The ID is read before removal, because the removed wrapper throws on any member
            // access.
            int partId = part.ID;
            drawings.Remove(part);
            Assert.Equal(-1, drawings.IndexOfID(partId));
            Assert.Throws<ObjectDisposedException>(() => part.Name);
            // Removing the current drawing makes the drawing at index 0 current.
            Assert.Same(drawings[0], document.CurrentDrawing);
            // This removes the original paper, so Sheet moves down to index 0.
            drawings.RemoveAt(0);
            Assert.Same(paper, drawings[0]);
        }

        [Fact]
        public void DrawingErrorsAreReported()
        {
            var drawings = Documents.Add(null).Drawings;
            // A new document has only its one paper, so index 1 is already out of range.
            Assert.Throws<ArgumentOutOfRangeException>(() => drawings[1]);
            Assert.Throws<ArgumentOutOfRangeException>(() => drawings.RemoveAt(-1));
            Assert.Throws<ArgumentException>(() => drawings["no such drawing"]);
            Assert.Throws<ArgumentException>(() => drawings.GetDrawingByID(999));
            Assert.Throws<ArgumentNullException>(() => drawings.AddPart(null));
            // IndexOf returns -1 for a drawing of another document rather than throwing.
            Assert.Equal(-1, drawings.IndexOf(Documents[0].Drawings[0]));
            // The indexer is typed as a general drawing, so the cast reaches the paper height; a
            // height of 0 is refused.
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
            // While EnableScaleY is off, ScaleY reads the same 2 as ScaleX; Index is 0 as the
            // paper's first layout.
            Assert.Equal(new object[] { "View", 0, new Point2d(10, 20), 2.0, 2.0, 90.0, part, paper },
                new object[] { layout.Name, layout.Index, layout.Origin, layout.ScaleX, layout.ScaleY, layout.Angle, layout.Drawing, layout.ParentDrawing });
            // Worked: local (1,0) scaled by 2 is (2,0), turned 90 degrees is (0,2), moved by
            // origin (10,20) is (10,22); the reverse transform gives (1,0) back, compared to 9
            // decimals to absorb rounding from the rotation.
            var world = layout.TransformPointLocalToWorld(new Point2d(1, 0));
            Assert.Equal(10, world.X, 9);
            Assert.Equal(22, world.Y, 9);
            var local = layout.TransformPointWorldToLocal(world);
            Assert.Equal(1, local.X, 9);
            Assert.Equal(0, local.Y, 9);
            // The line (0,0)-(1,0) maps as above, so its end lands at Y 22, and mapping the result
            // back returns end X 1.
            var shape = (LineShape)layout.TransformShapeLocalToWorld(part.Shapes.AddLine(new Point2d(0, 0), new Point2d(1, 0)));
            Assert.Equal(22, shape.EndPoint.Y, 9);
            Assert.Equal(1, ((LineShape)layout.TransformShapeWorldToLocal(shape)).EndPoint.X, 9);
            layout.Region = ApiHost.Application.ShapeFactory.CreateRegion(new Shape[] { ApiHost.Application.ShapeFactory.CreateCircle(new Point2d(0, 0), 5) });
            Assert.Equal(5, ((CircleShape)layout.Region.Shapes[0]).Radius);

            layout.EnableScaleY = true;
            layout.ScaleYDenominator = 4;
            // With ScaleX 2 and a denominator of 4 the expected ScaleY is 0.5, so it no longer
            // mirrors ScaleX.
            Assert.Equal(0.5, layout.ScaleY);
            document.CurrentLayout = layout;
            Assert.True(layout.IsCurrent);
            Assert.Same(layout, paper.Layouts["View"]);
            Assert.Same(layout, document.CurrentLayout);

            // Removing the part also removes every layout that shows it, and the layout wrapper is
            // disposed.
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
            // A layout may show only a drawing of its own document, and never the paper it lies
            // on.
            Assert.Throws<ArgumentException>(() => layouts.Add("Other", Documents[0].Drawings[0]));
            Assert.Throws<InvalidOperationException>(() => layouts.Add("Self", paper));
            var layout = layouts.Add("View", document.Drawings.AddPart("Part"));
            Assert.Throws<ArgumentOutOfRangeException>(() => layouts[1]);
            Assert.Throws<ArgumentException>(() => layouts["no such layout"]);
            Assert.Throws<ArgumentException>(() => layout.ScaleX = -1);
            // ScaleY cannot be set while EnableScaleY is off, even though ScaleX was just set up.
            Assert.Throws<InvalidOperationException>(() => layout.ScaleY = 3);
            // With no layout made current, reading CurrentLayout throws rather than returning
            // null.
            Assert.Throws<InvalidOperationException>(() => document.CurrentLayout);
            layouts.RemoveAt(0);
            Assert.Throws<ObjectDisposedException>(() => layout.Origin);
        }

        [Fact]
        public void WindowsShowTheDocumentsInTabViews()
        {
            var application = ApiHost.Application;
            var document = Documents.Add(null);
            var window = application.ActiveWindow;
            // Each document has one window, so the two counts agree.
            Assert.Equal(Documents.Count, application.Windows.Count);
            Assert.Equal(new object[] { document, document.Name, 1 }, new object[] { window.Document, window.Caption, window.TabViews.Count });
            // Adding a document makes its window active with one drawing view showing the first
            // paper.
            var paperView = (DrawingView)application.ActiveTabView;
            Assert.Same(document.Drawings[0], paperView.Drawing);
            Assert.Same(document, paperView.Document);

            var part = document.Drawings.AddPart("Part");
            // ShowDrawingView and ShowLayerView each open a tab and make it the active one, so the
            // window has three tabs after these calls.
            window.ShowDrawingView(part);
            var partView = (DrawingView)application.ActiveTabView;
            Assert.Same(part, partView.Drawing);
            window.ShowLayerView();
            Assert.IsAssignableFrom<LayerView>(application.ActiveTabView);
            paperView.Activate();
            Assert.Same(paperView, window.ActiveTabView);
            // Moving the part view to index 0 shifts the paper view to 1.
            partView.TabIndex = 0;
            Assert.Equal(new[] { 0, 1 }, new[] { partView.TabIndex, paperView.TabIndex });
            partView.Close();
            // Closing the part view leaves the paper view and the layer view.
            Assert.Equal(2, window.TabViews.Count);
            Assert.Throws<NotSupportedException>(() => paperView.Close());

            application.Windows[0].Activate();
            Assert.Same(application.Windows[0], application.ActiveWindow);
            // Closing the window also closes its document: it leaves the collection and both
            // wrappers are disposed.
            window.Close();
            Assert.Equal(-1, Documents.IndexOf(document));
            Assert.Throws<ObjectDisposedException>(() => document.Name);
            Assert.Throws<ObjectDisposedException>(() => window.Caption);
            Assert.Throws<ArgumentOutOfRangeException>(() => application.Windows[application.Windows.Count]);
        }

        [Fact]
        public void DrawingViewZoomsAndTransforms()
        {
            var document = Documents.Add(null);
            var view = (DrawingView)ApiHost.Application.ActiveTabView;
            // Worked: fitting (0,0)-(80,60) gives scale 10, and world (40,30) then maps to screen
            // (400,300).
            view.ZoomWindow(new Point2d(0, 0), new Point2d(80, 60));
            Assert.Equal(new object[] { 10.0, new Point2d(0, 0), new Point2d(80, 60) }, new object[] { view.ZoomScale, view.ViewBottomLeftPoint, view.ViewTopRightPoint });
            Assert.Equal(new Point2d(400, 300), view.TransformPointWorldToScreen(new Point2d(40, 30)));
            view.ScrollTo(new Point2d(0, 0));
            view.ZoomScale = 2;
            // An 80 by 60 window at scale 10 is 800 by 600 screen units; with (0,0) scrolled to
            // the middle at scale 2, half of that is 200 by 150 world units, so the bottom-left is
            // (-200,-150).
            Assert.Equal(new Point2d(-200, -150), view.ViewBottomLeftPoint);
            Assert.Equal(new Point2d(5, 5), view.TransformPointScreenToWorld(view.TransformPointWorldToScreen(new Point2d(5, 5))));

            var layout = document.Drawings[0].Layouts.Add("View", document.Drawings.AddPart("Part"));
            layout.Origin = new Point2d(10, 20);
            // With origin (10,20) and the default scales, local (1,1) maps to world (11,21).
            Assert.Equal(new Point2d(11, 21), view.TransformPointLocalToWorld(layout, new Point2d(1, 1)));
            // Equal X values give a window of no width, which is refused.
            Assert.Throws<ArgumentException>(() => view.ZoomWindow(new Point2d(1, 1), new Point2d(1, 5)));
            Assert.Throws<ArgumentException>(() => view.ZoomScale = 0);
            Assert.Throws<ArgumentNullException>(() => view.TransformPointLocalToWorld(null, new Point2d(1, 1)));
        }
    }
}
