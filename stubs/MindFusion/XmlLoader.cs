// Stands in for MindFusion.Diagramming (its XmlLoader): builds a composite node's component tree from
// the XML layouts in Diagram/Shapes, so that FindComponent finds the named parts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using MindFusion.Drawing;

namespace MindFusion.Diagramming.Components
{
    public static class XmlLoader
    {
        public static ComponentBase Load(string content, object owner) => Load(content, owner, null);

        /// <summary>The callers pass null as the third argument; it is not used here.</summary>
        public static ComponentBase Load(string content, object owner, object unused)
        {
            ComponentBase root = Build(XElement.Parse(content));
            foreach (var c in root.SelfAndDescendants())
                c.Owner = owner as CompositeNode;
            return root;
        }

        private static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

        private static ComponentBase Build(XElement e)
        {
            ComponentBase c;
            switch (e.Name.LocalName)
            {
                case "SimplePanel": c = new SimplePanel(); break;
                case "StackPanel": c = new StackPanel(); break;
                case "GridPanel":
                    var grid = new GridPanel();
                    foreach (var col in e.Elements("GridPanel.Columns").Elements("GridColumn"))
                        grid.Columns.Add(col.Attribute("Width") == null ? (float?)null : Number(col.Attribute("Width").Value));
                    foreach (var row in e.Elements("GridPanel.Rows").Elements("GridRow"))
                        grid.Rows.Add(row.Attribute("Height") == null ? (float?)null : Number(row.Attribute("Height").Value));
                    c = grid;
                    break;
                case "Shape": c = new ShapeComponent(); break;
                case "Border": c = new BorderComponent(); break;
                case "Image": c = new ImageComponent(); break;
                case "Text": c = new TextComponent(); break;
                case "Edit": c = new EditComponent(); break;
                // Only these nine element names are built here, and any other name throws, while
                // the library loader also knows other component kinds such as buttons and check
                // boxes.
                default: throw new NotSupportedException("Layout element " + e.Name.LocalName);
            }

            foreach (var a in e.Attributes())
            {
                string v = a.Value;
                switch (a.Name.LocalName)
                {
                    case "Name": c.Name = v; break;
                    case "GridRow": c.GridRow = int.Parse(v, CultureInfo.InvariantCulture); break;
                    case "GridColumn": c.GridColumn = int.Parse(v, CultureInfo.InvariantCulture); break;
                    case "Padding": ((BorderComponent)c).Padding = Number(v); break;
                    case "Pen" when c is ShapeComponent s: s.Pen = new Drawing.Pen(ColorText.Parse(v)); break;
                    case "Brush" when c is ShapeComponent s: s.Brush = new Drawing.SolidBrush(ColorText.Parse(v)); break;
                    case "Text": ((TextComponent)c).Text = v; break;
                    case "TextColor": ((TextComponent)c).TextColor = ColorText.Parse(v); break;
                    case "Font": ((TextComponent)c).Font = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(v); break;
                    case "TextAlignment": ((TextComponent)c).TextFormat.Alignment = (StringAlignment)Enum.Parse(typeof(StringAlignment), v); break;
                    case "TextWrapping": ((TextComponent)c).WordWrap = v == "Word"; break;
                    // Shape="Rectangle" and ImageAlign="Fit" are the only kinds drawn; the Edit's
                    // Pen, Brush, AcceptsReturn and HideSelection concern typing, which is not done here.
                }
            }

            foreach (var child in e.Elements().Where(x => !x.Name.LocalName.Contains(".")))
                c.Children.Add(Build(child));
            return c;
        }
    }
}
