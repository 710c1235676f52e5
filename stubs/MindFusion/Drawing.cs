// Stands in for MindFusion.Diagramming (its MindFusion.Drawing part): the pen, brush and graphics
// wrapper that Diagram/Shapes uses, with the string converters its SaveTo/LoadFrom call.
using System;
using System.ComponentModel;
using System.Globalization;
using SD = System.Drawing;

namespace MindFusion.Drawing
{
    /// <summary>
    /// This stub's pen carries only a colour and can only be made inside this assembly, unlike the
    /// library pen, which is publicly constructed and also has a width and a dash style.
    /// </summary>
    [TypeConverter(typeof(PenConverter))]
    public class Pen
    {
        internal Pen(SD.Color color) { Color = color; }

        public SD.Color Color { get; set; }
    }

    [TypeConverter(typeof(BrushConverter))]
    public abstract class Brush
    {
        internal abstract SD.Color FillColor { get; }
    }

    public class SolidBrush : Brush
    {
        public SolidBrush(SD.Color color) { Color = color; }

        internal SD.Color Color { get; }

        internal override SD.Color FillColor => Color;
    }

    /// <summary>Writes a pen as its colour and reads it back.</summary>
    public class PenConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) =>
            sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) =>
            value is string s ? (s.Length == 0 ? null : new Pen(ColorText.Parse(s))) : base.ConvertFrom(context, culture, value);

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) =>
            destinationType == typeof(string) && value is Pen p ? ColorText.Format(p.Color) : base.ConvertTo(context, culture, value, destinationType);
    }

    /// <summary>Writes a solid brush as its colour and reads it back.</summary>
    public class BrushConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) =>
            sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) =>
            value is string s ? (s.Length == 0 ? null : new SolidBrush(ColorText.Parse(s))) : base.ConvertFrom(context, culture, value);

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) =>
            destinationType == typeof(string) && value is Brush b ? ColorText.Format(b.FillColor) : base.ConvertTo(context, culture, value, destinationType);
    }

    internal static class ColorText
    {
        private static readonly SD.ColorConverter converter = new SD.ColorConverter();

        internal static string Format(SD.Color color) => converter.ConvertToInvariantString(color);

        // The layouts write "DarkGrey"; the colour table spells it "DarkGray".
        internal static SD.Color Parse(string text) => (SD.Color)converter.ConvertFromInvariantString(text.Replace("Grey", "Gray"));
    }

    /// <summary>
    /// IGraphics declares no members in this stub, unlike the library interface, which carries the
    /// drawing methods, so code here reaches the GDI+ Graphics through a cast to GdiGraphics.
    /// </summary>
    public interface IGraphics : IDisposable
    {
    }

    public class GdiGraphics : IGraphics
    {
        public GdiGraphics(SD.Graphics graphics) { Graphics = graphics; }

        internal SD.Graphics Graphics { get; }

        public void Dispose() => Graphics.Dispose();
    }
}
