// Stands in for MindFusion.Diagramming (its DiagramView): a Windows Forms control that shows a
// Diagram and passes the mouse to its nodes: a double-click to OnDoubleClick, a drag that moves a
// node or resizes it by its bottom-right corner to OnModify when the drag ends.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MindFusion.Diagramming
{
    /// <summary>
    /// This stub maps pixels to the diagram only through the screen DPI and the measure unit, with
    /// no zoom factor or scroll offset, unlike the library view, which also applies its ZoomFactor
    /// and scroll position.
    /// </summary>
    public class DiagramView : Control
    {
        private const int HandleSize = 6;
        private Diagram diagram;
        private CompositeNode selected;
        private AdjustmentHandles handle;
        private PointF dragStart;
        private RectangleF boundsAtStart;
        private bool dragging, moved;

        public DiagramView()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public Diagram Diagram
        {
            get { return diagram; }
            set
            {
                if (diagram != null) diagram.Changed -= OnDiagramChanged;
                diagram = value;
                if (diagram != null) diagram.Changed += OnDiagramChanged;
                Invalidate();
            }
        }

        private void OnDiagramChanged(object sender, EventArgs e) => Invalidate();

        private float Scale()
        {
            using (var g = CreateGraphics())
                return diagram.Scale(g.DpiX);
        }

        private PointF ToDoc(Point p)
        {
            float scale = Scale();
            return new PointF(p.X / scale, p.Y / scale);
        }

        private static MouseButton ToButton(MouseButtons b) =>
            b == MouseButtons.Right ? MouseButton.Right : b == MouseButtons.Middle ? MouseButton.Middle : MouseButton.Left;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (diagram == null)
                return;
            diagram.Draw(e.Graphics);
            if (selected != null && diagram.Nodes.Contains(selected))
            {
                float scale = diagram.Scale(e.Graphics.DpiX);
                var r = new RectangleF(selected.Bounds.X * scale, selected.Bounds.Y * scale, selected.Bounds.Width * scale, selected.Bounds.Height * scale);
                using (var pen = new Pen(Color.Gray) { DashStyle = DashStyle.Dash })
                    e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                e.Graphics.FillRectangle(Brushes.Gray, r.Right - HandleSize, r.Bottom - HandleSize, HandleSize, HandleSize);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (diagram == null || e.Button != MouseButtons.Left)
                return;
            dragStart = ToDoc(e.Location);
            selected = diagram.NodeAt(dragStart);
            dragging = selected != null;
            moved = false;
            if (dragging)
            {
                boundsAtStart = selected.Bounds;
                // Only the bottom-right corner resizes here, and a press anywhere else on the node
                // moves it, unlike the library view, which offers resize handles on every corner
                // and side.
                float corner = HandleSize / Scale();
                handle = dragStart.X >= boundsAtStart.Right - corner && dragStart.Y >= boundsAtStart.Bottom - corner
                    ? AdjustmentHandles.ResizeBottomRight : AdjustmentHandles.Move;
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging)
                return;
            PointF p = ToDoc(e.Location);
            float dx = p.X - dragStart.X, dy = p.Y - dragStart.Y;
            moved = true;
            selected.Bounds = handle == AdjustmentHandles.Move
                ? new RectangleF(boundsAtStart.X + dx, boundsAtStart.Y + dy, boundsAtStart.Width, boundsAtStart.Height)
                : new RectangleF(boundsAtStart.X, boundsAtStart.Y, Math.Max(1f, boundsAtStart.Width + dx), Math.Max(1f, boundsAtStart.Height + dy));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging && moved)
                selected.OnModify(ToDoc(e.Location), handle);
            dragging = false;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (diagram == null)
                return;
            PointF p = ToDoc(e.Location);
            diagram.NodeAt(p)?.OnDoubleClick(ToButton(e.Button), p);
        }
    }
}
