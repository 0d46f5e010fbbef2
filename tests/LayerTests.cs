/*
 * Checks a new document's layer table and its colour, linetype and linewidth tables. Each test
 * takes a fresh document from NewDocument. One test walks a layer through renaming, styling,
 * hiding and becoming current, then shows a new shape landing on it. Another lists the calls that
 * must throw. The last reads counts, flags and refusals in the three style tables.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using Xunit;

namespace Tests
{
    [Collection("Host")]
    public class LayerTests
    {
        private static Document NewDocument()
        {
            return ApiHost.Application.Documents.Add(null);
        }

        [Fact]
        public void LayerIsFoundRenamedColouredHiddenAndMadeCurrent()
        {
            Document doc = NewDocument();
            LayerTable table = doc.LayerTable;
            Layer second = table.GetLayerByID(2);
            Assert.Same(table.RootLayer, second.ParetLayer);
            // In a new document the root is a group, the table holds a separate empty layer, and
            // layer 1, not layer 2, starts as current.
            Assert.True(table.RootLayer.IsGroup && table.EmptyLayer.IsEmpty && table.GetLayerByID(1).IsCurrent);
            second.Name = "Walls";
            second.Color = doc.Colors.GetColorByNumber(3);
            second.Linetype = doc.Linetypes.GetLinetypeByNumber(2);
            second.Linewidth = doc.Linewidths[4];
            Assert.Equal(("Walls", 3, 2, 4), (second.Name, second.Color.Number, second.Linetype.Number, second.Linewidth.Number));
            // Hide switches Visible and Editable together: both go false when the layer is hidden
            // and both come back when it is shown again.
            second.Hide = true;
            Assert.False(second.Visible || second.Editable);
            second.Hide = false;
            Assert.True(second.Visible && second.Editable);
            table.CurrentLayer = second;
            Assert.True(second.IsCurrent);
            Assert.Same(second, table.CurrentLayer);
            // A new line goes on whatever layer is current, here layer 2.
            LineShape line = doc.Drawings[0].Shapes.AddLine(new Point2d(0, 0), new Point2d(10, 0));
            Assert.Same(second, line.Layer);
            Assert.Equal(2, line.LayerID);
        }

        [Fact]
        public void LayerChecksThrow()
        {
            Document doc = NewDocument();
            LayerTable table = doc.LayerTable;
            // Neither the root nor the empty layer can become current, and an unknown ID such as
            // 99 throws; renaming the root or giving layer 1 the LayerColor entry throws
            // InvalidOperationException instead.
            Assert.Throws<ArgumentException>(() => table.CurrentLayer = table.RootLayer);
            Assert.Throws<ArgumentException>(() => table.CurrentLayer = table.EmptyLayer);
            Assert.Throws<ArgumentException>(() => table.GetLayerByID(99));
            Assert.Throws<InvalidOperationException>(() => table.RootLayer.Name = "Root2");
            Assert.Throws<InvalidOperationException>(() => table.GetLayerByID(1).Color = doc.Colors.LayerColor);
            Document other = NewDocument();
            // Layers and colours are tied to their document, so ones taken from another document
            // are refused.
            Assert.Throws<ArgumentException>(() => table.CurrentLayer = other.LayerTable.GetLayerByID(2));
            Assert.Throws<ArgumentException>(() => table.GetLayerByID(1).Color = other.Colors[3]);
        }

        [Fact]
        public void ColourLinetypeAndLinewidthTablesAnswer()
        {
            Document doc = NewDocument();
            ColorItemCollection colors = doc.Colors;
            // 257 colours give indices 0 to 256, so index 257 is out of range; entry 16 is still a
            // system colour and entry 17 is not.
            Assert.Equal(257, colors.Count);
            Assert.True(colors.LayerColor.IsLayerColor && colors[16].IsSystemColor && !colors[17].IsSystemColor);
            // RGB keeps red in the low byte: 0x332211 reads back as R 0x11, G 0x22 and B 0x33.
            colors[20].RGB = 0x332211;
            Assert.Equal((0x11, 0x22, 0x33), (colors[20].R, colors[20].G, colors[20].B));
            Assert.Throws<NotSupportedException>(() => colors[3].RGB = 0);
            Assert.Throws<ArgumentOutOfRangeException>(() => colors[257]);

            LinetypeItemCollection linetypes = doc.Linetypes;
            Assert.Equal(16, linetypes.Count);
            Assert.Equal(5, linetypes.IndexOfLinetypeNumber(5));
            Assert.True(linetypes.LayerLinetype.IsLayerLinetype && linetypes[15].IsSystemLinetype);
            // Linetype 3 refuses removal, and index 16 lies past the last of the 16 entries.
            Assert.Throws<InvalidOperationException>(() => linetypes.RemoveAt(3));
            Assert.Throws<ArgumentOutOfRangeException>(() => linetypes.RemoveAt(16));

            LinewidthItemCollection widths = doc.Linewidths;
            Assert.Equal(16, widths.Count);
            Assert.True(widths.LayerLinewidth.IsLayerLinewidth && widths[9].IsSystemLinewidth);
            // Linewidth 12 takes a new width while linewidth 3 refuses one, and number 16 has no
            // index among the 16 entries.
            widths[12].Width = 0.9;
            Assert.Equal(0.9, widths.GetLinewidthByNumber(12).Width);
            Assert.Throws<NotSupportedException>(() => widths[3].Width = 1.0);
            Assert.Throws<ArgumentOutOfRangeException>(() => widths.IndexOfLinewidthNumber(16));
        }
    }
}
