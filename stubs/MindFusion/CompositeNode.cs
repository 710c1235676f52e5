// Stands in for MindFusion.Diagramming (its CompositeNode): a node made of components, which the
// nodes of Diagram/Shapes derive from.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using MindFusion.Diagramming.Components;

namespace MindFusion.Diagramming
{
    /// <summary>The callers set only the values 6 and 8; the stand-in draws every node alike.</summary>
    public enum HandlesStyle
    {
    }

    public enum MouseButton
    {
        Left,
        Right,
        Middle
    }

    /// <summary>Which handle a modification was made with.</summary>
    public enum AdjustmentHandles
    {
        Move,
        ResizeBottomRight
    }

    public class CompositeNode
    {
        private RectangleF bounds;

        public CompositeNode(Diagram diagram)
        {
            Parent = diagram;
        }

        public ComponentCollection Components { get; } = new ComponentCollection();

        public Diagram Parent { get; internal set; }

        public RectangleF Bounds { get { return bounds; } set { bounds = value; Invalidate(); } }

        public object Tag { get; set; }

        /// <summary>
        /// Only stored: no selection handles are drawn here. MindFusion draws a selected node's
        /// handles in this style.
        /// </summary>
        public HandlesStyle HandlesStyle { get; set; }

        public ComponentBase FindComponent(string name) =>
            Components.SelectMany(c => c.SelfAndDescendants()).FirstOrDefault(c => c.Name == name);

        internal void Invalidate() => Parent?.Invalidate();

        internal void Draw(Graphics g, float scale)
        {
            var rect = new RectangleF(bounds.X * scale, bounds.Y * scale, bounds.Width * scale, bounds.Height * scale);
            foreach (var c in Components)
                c.Draw(g, scale, rect);
        }

        protected internal virtual void OnDoubleClick(MouseButton mouseButton, PointF mousePosition)
        {
        }

        protected internal virtual void OnModify(PointF mousePosition, AdjustmentHandles adjustmentHandle)
        {
        }

        /// <summary>When true, SaveTo writes the texts and images of the components in tree order.</summary>
        protected internal virtual bool SerializeComponents() => true;

        protected internal virtual void SaveTo(BinaryWriter writer, PersistContext context)
        {
            writer.Write(bounds.X); writer.Write(bounds.Y); writer.Write(bounds.Width); writer.Write(bounds.Height);
            writer.Write(Tag != null);
            if (Tag != null)
            {
                var tag = new MemoryStream();
                new BinaryFormatter().Serialize(tag, Tag);
                writer.Write((int)tag.Length);
                writer.Write(tag.ToArray());
            }
            if (!SerializeComponents())
                return;
            foreach (var c in Components.SelectMany(c => c.SelfAndDescendants()))
            {
                if (c is TextComponent t) writer.Write(t.Text ?? string.Empty);
                if (c is ImageComponent i) context.SaveImage(i.Image);
            }
        }

        protected internal virtual void LoadFrom(BinaryReader reader, PersistContext context)
        {
            Bounds = new RectangleF(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle());
            Tag = reader.ReadBoolean() ? new BinaryFormatter().Deserialize(new MemoryStream(reader.ReadBytes(reader.ReadInt32()))) : null;
            if (!SerializeComponents())
                return;
            foreach (var c in Components.SelectMany(c => c.SelfAndDescendants()))
            {
                if (c is TextComponent t) t.Text = reader.ReadString();
                if (c is ImageComponent i) i.Image = context.LoadImage();
            }
        }
    }
}
