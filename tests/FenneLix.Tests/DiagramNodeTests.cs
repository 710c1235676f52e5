/*
 * Tests the custom diagram nodes: each kind's properties surviving a save to file and load,
 * double-click hit testing through a view, and the size rules of icon and connector nodes. The
 * nested view calls the protected mouse handlers directly with pixel points converted from diagram
 * coordinates, so input goes through the same path as real mouse events.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FenneLix.Diagram.Shapes;
using MindFusion.Diagramming;
using Xunit;

namespace FenneLix.Tests
{
    using Diagram = MindFusion.Diagramming.Diagram;

    public class DiagramNodeTests
    {
        // Sends mouse input to the view the way Windows Forms does, in pixels.
        private class View : DiagramView
        {
            /// <summary>
            /// CreateControl gives the view its handle, needed for CreateGraphics and the mouse
            /// handlers.
            /// </summary>
            public View(Diagram diagram) { Diagram = diagram; CreateControl(); }
            /// <summary>
            /// Converts millimetres to pixels with the screen DPI; at 96 dpi, 20 mm gives 20 * 96 /
            /// 25.4 = 75.6, truncated to 75.
            /// </summary>
            public Point Px(float x, float y) { using (var g = CreateGraphics()) return new Point((int)(x * g.DpiX / 25.4f), (int)(y * g.DpiY / 25.4f)); }
            public void DoubleClickAt(Point p) => OnMouseDoubleClick(new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0));
            /// <summary>
            /// A drag is one button-down, a single move to the target and a button-up there.
            /// </summary>
            public void Drag(Point from, Point to)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
            }
        }

        [Fact]
        public void EachNodeKindComesBackFromTheSavedFile()
        {
            var diagram = new Diagram();
            var device = new FenneLixDeviceNode(diagram) { DeviceId = "d1", DeviceDesc = "Incomer meter", DeviceName = "Incomer",
                DeviceModelType = "DPM680", Value2Visible = true, Value2Title = "PF", Image = new Bitmap(32, 24), ImageStatus = new Bitmap(8, 8),
                Fill = new MindFusion.Drawing.SolidBrush(Color.LightYellow), Bounds = new RectangleF(5, 5, 50, 28) };
            var icon = new FenneLixIconNode(diagram) { DeviceId = "d2", DeviceDesc = "Capacitor bank", DeviceName = "Bank 1" };
            var connector = new FenneLixConnectorNode(diagram) { DrawingId = "g1", Title = "Gateway", MyImage = new Bitmap(40, 20) };
            var text = new FenneLixTextNode(diagram) { Text = "Level 1\nnorth", TextFont = new Font("Arial", 12f, FontStyle.Italic) };
            var bare = new FenneLixIconNode(diagram) { DeviceId = "d3", DeviceName = "Bank 2" };
            // The order added fixes the indices read back after loading: device 0, icon 1,
            // connector 2, text 3, bare icon 4.
            foreach (var node in new CompositeNode[] { device, icon, connector, text, bare })
                diagram.Nodes.Add(node);
            string file = Path.GetTempFileName();
            diagram.SaveToFile(file);

            var loaded = new Diagram();
            loaded.LoadFromFile(file);
            File.Delete(file);

            var d = (FenneLixDeviceNode)loaded.Nodes[0];
            Assert.Equal(new[] { "d1", "Incomer meter", "Incomer", "DPM680", "PF" }, new[] { d.DeviceId, d.DeviceDesc, d.DeviceName, d.DeviceModelType, d.Value2Title });
            // Value1Visible was never set and must come back false.
            Assert.True(d.Value2Visible && !d.Value1Visible);
            Assert.Equal(new Size(32, 24), d.Image.Size);
            Assert.Equal(new Size(8, 8), d.ImageStatus.Size);
            Assert.Equal(new RectangleF(5, 5, 50, 28), d.Bounds);
            var i = (FenneLixIconNode)loaded.Nodes[1];
            Assert.Equal(new[] { "d2", "Capacitor bank", "Bank 1" }, new[] { i.DeviceId, i.DeviceDesc, i.DeviceName });
            // The image is not saved: a loaded icon still sizes itself to its caption.
            i.ReSize();
            // Expected height is 20 plus the caption's measured height.
            Assert.Equal(20 + diagram.MeasureString("Bank 1", i.mDeviceName.Font, int.MaxValue, i.mDeviceName.TextFormat).Height, i.Bounds.Height);
            // The bare icon had no DeviceDesc set and loads as an empty string, not null.
            Assert.Equal(string.Empty, ((FenneLixIconNode)loaded.Nodes[4]).DeviceDesc);
            var c = (FenneLixConnectorNode)loaded.Nodes[2];
            Assert.Equal(new[] { "g1", "Gateway" }, new[] { c.DrawingId, c.Title });
            Assert.Equal(new Size(40, 20), c.MyImage.Size);
            var t = (FenneLixTextNode)loaded.Nodes[3];
            Assert.Equal("Level 1\nnorth", t.Text);
            Assert.Equal(12f, t.TextFont.Size);
            Assert.Equal(FontStyle.Italic, t.TextFont.Style);
        }

        [Fact]
        public void DoubleClickOnANodeRaisesItsEventWithTheNode()
        {
            var diagram = new Diagram();
            // The node spans 10 to 50 across and 10 to 30 down.
            var node = new FenneLixDeviceNode(diagram) { Bounds = new RectangleF(10, 10, 40, 20) };
            diagram.Nodes.Add(node);
            object sender = null;
            node.OnItemDoubleEvent += s => sender = s;
            var view = new View(diagram);

            // (60, 40) lies outside the node, so no event fires; (20, 15) lies inside.
            view.DoubleClickAt(view.Px(60, 40));
            Assert.Null(sender);
            view.DoubleClickAt(view.Px(20, 15));
            Assert.Same(node, sender);
        }

        [Fact]
        public void IconFollowsItsCaptionAndConnectorItsImage()
        {
            var diagram = new Diagram();
            // The 5 by 5 bounds are only a start; ReSize replaces them.
            var icon = new FenneLixIconNode(diagram) { DeviceName = "B", MyImage = new Bitmap(16, 16), Bounds = new RectangleF(10, 10, 5, 5) };
            diagram.Nodes.Add(icon);
            icon.ReSize();
            Assert.Equal(17f, icon.Bounds.Width);
            // Height minus 20 is the one-line caption height.
            float lineHeight = icon.Bounds.Height - 20;
            Assert.True(lineHeight > 2 && lineHeight < 8);

            // A longer caption, then a handle drag: the node takes the caption's size again.
            icon.DeviceName = "Capacitor bank number 12";
            var view = new View(diagram);
            // Left 10 plus width 17 puts the right edge at 27, so (26.5, bottom - 0.5) grabs the
            // node just inside its bottom-right corner.
            view.Drag(view.Px(26.5f, icon.Bounds.Bottom - 0.5f), view.Px(30, 60));
            SizeF caption = diagram.MeasureString(icon.DeviceName, icon.mDeviceName.Font, int.MaxValue, icon.mDeviceName.TextFormat);
            // A caption wider than 17 shows the new width comes from the caption, not the old
            // bounds.
            Assert.True(caption.Width > 17);
            // Left and top stay at 10 and the dragged-to size is not kept.
            Assert.Equal(new RectangleF(10, 10, caption.Width, 20 + caption.Height), icon.Bounds);

            var connector = new FenneLixConnectorNode(diagram) { MyImage = new Bitmap(32, 32) };
            Assert.Equal(new SizeF(20, 30), connector.CalculateSize());
            connector.MyImage = new Bitmap(300, 40);
            // A 300-pixel image gives width 300 * 25.4 / 96 = 79.375, pixels at 96 dpi in
            // millimetres, compared to three decimals.
            Assert.Equal(300 * 25.4f / 96, connector.CalculateSize().Width, 3);
        }
    }
}
