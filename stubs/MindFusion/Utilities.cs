// Stands in for MindFusion.Diagramming (its MindFusion.Utilities class): unit conversion between
// device pixels and the diagram's measure unit.
using System.Drawing;
using MindFusion.Drawing;

namespace MindFusion
{
    public static class Utilities
    {
        /// <summary>Converts a rectangle in device pixels to the graphics' page unit.</summary>
        public static RectangleF DeviceToDoc(IGraphics graphics, Rectangle rect)
        {
            Graphics g = ((GdiGraphics)graphics).Graphics;
            float x = PixelsPerUnit(g.PageUnit, g.DpiX), y = PixelsPerUnit(g.PageUnit, g.DpiY);
            return new RectangleF(rect.X / x, rect.Y / y, rect.Width / x, rect.Height / y);
        }

        internal static float PixelsPerUnit(GraphicsUnit unit, float dpi)
        {
            switch (unit)
            {
                case GraphicsUnit.Millimeter: return dpi / 25.4f;
                case GraphicsUnit.Inch: return dpi;
                case GraphicsUnit.Point: return dpi / 72f;
                case GraphicsUnit.Document: return dpi / 300f;
                default: return 1f;
            }
        }
    }
}
