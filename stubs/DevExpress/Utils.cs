// Stand-in for the DevExpress utility types (DevExpress.Utils): appearance settings that are
// applied to the owning plain Windows Forms control, the alignment and three-state enums, an
// image collection, and the drawing of texts with <color=r,g,b>...</color> tags.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public class AppearanceOptions
    {
        private readonly AppearanceObject owner;
        private bool useFont, useForeColor, useBackColor;

        internal AppearanceOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public bool UseFont { get => useFont; set { useFont = value; owner.OnChanged(); } }
        public bool UseForeColor { get => useForeColor; set { useForeColor = value; owner.OnChanged(); } }
        public bool UseBackColor { get => useBackColor; set { useBackColor = value; owner.OnChanged(); } }
    }

    /// <summary>Where a control puts its text in its area.</summary>
    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;

        internal TextOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; owner.OnChanged(); } }
        public VertAlignment VAlignment { get => vAlignment; set { vAlignment = value; owner.OnChanged(); } }
    }

    /// <summary>
    /// Font and colours of a control or layout part. Setting a value also turns on its Use
    /// option; with an owning control every change is put on that control's Font, ForeColor and
    /// BackColor at once.
    /// </summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private Font font;
        private Color foreColor, backColor;
        private int fontSizeDelta;

        public AppearanceObject() : this(null)
        {
        }

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }

        public Font Font { get => font; set { font = value; Options.UseFont = value != null; } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; } }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; } }
        /// <summary>Points added to the font size, e.g. 21 makes an 8.25 pt font 29.25 pt.</summary>
        public int FontSizeDelta { get => fontSizeDelta; set { fontSizeDelta = value; OnChanged(); } }

        /// <summary>The font to draw with: Font when used, else the given one, grown by FontSizeDelta.</summary>
        public Font GetFont(Font fallback)
        {
            Font f = Options.UseFont && font != null ? font : fallback;
            return fontSizeDelta == 0 ? f : new Font(f.FontFamily, Math.Max(1f, f.Size + fontSizeDelta), f.Style);
        }

        internal void OnChanged()
        {
            if (owner != null)
            {
                if (Options.UseFont || fontSizeDelta != 0) owner.Font = GetFont(owner.Parent?.Font ?? Control.DefaultFont);
                if (Options.UseForeColor) owner.ForeColor = foreColor;
                if (Options.UseBackColor) owner.BackColor = backColor;
                owner.Invalidate();
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ImageCollection : Component
    {
        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container.Add(this);
        }

        public List<Image> Images { get; } = new List<Image>();
    }

    /// <summary>
    /// Lays out and draws a text in runs: with html on, &lt;color=r,g,b&gt; (or a colour name)
    /// starts a coloured run, &lt;/color&gt; ends it, and any other tag is left out.
    /// </summary>
    internal static class HtmlText
    {
        private static readonly Regex Tag = new Regex(@"<(/?)([a-zA-Z]+)(?:=([^>]*))?>");
        private static readonly Regex Token = new Regex(@"\r?\n|[^\S\n]+|\S+");
        private static readonly Graphics Measure = Graphics.FromImage(new Bitmap(1, 1));
        private static readonly StringFormat Format = CreateFormat();

        private static StringFormat CreateFormat()
        {
            var format = new StringFormat(StringFormat.GenericTypographic);
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
            return format;
        }

        private static List<KeyValuePair<string, Color>> Parse(string text, bool html, Color foreColor)
        {
            var runs = new List<KeyValuePair<string, Color>>();
            var colors = new Stack<Color>();
            colors.Push(foreColor);
            int at = 0;
            if (html)
            {
                foreach (Match m in Tag.Matches(text))
                {
                    runs.Add(new KeyValuePair<string, Color>(text.Substring(at, m.Index - at), colors.Peek()));
                    at = m.Index + m.Length;
                    if (!m.Groups[2].Value.Equals("color", StringComparison.OrdinalIgnoreCase)) continue;
                    if (m.Groups[1].Value == "/")
                    {
                        if (colors.Count > 1) colors.Pop();
                    }
                    else
                    {
                        colors.Push(ParseColor(m.Groups[3].Value, colors.Peek()));
                    }
                }
            }
            runs.Add(new KeyValuePair<string, Color>(text.Substring(at), colors.Peek()));
            return runs;
        }

        private static Color ParseColor(string value, Color current)
        {
            string[] parts = value.Split(',');
            if (parts.Length == 3 && int.TryParse(parts[0].Trim(), out int r) && int.TryParse(parts[1].Trim(), out int g) && int.TryParse(parts[2].Trim(), out int b))
                return Color.FromArgb(Clamp(r), Clamp(g), Clamp(b));
            Color named = Color.FromName(value.Trim());
            return named.IsKnownColor ? named : current;
        }

        private static int Clamp(int v) => Math.Max(0, Math.Min(255, v));

        /// <summary>Size of the text laid out within width (wrapped at spaces when wrap is on).</summary>
        internal static SizeF MeasureText(string text, bool html, Font font, float width, bool wrap)
        {
            return Layout(Measure, text, html, font, Color.Black, new RectangleF(0, 0, width, float.MaxValue), wrap, false);
        }

        internal static SizeF Draw(Graphics g, string text, bool html, Font font, Color foreColor, RectangleF bounds, bool wrap)
        {
            return Layout(g, text, html, font, foreColor, bounds, wrap, true);
        }

        /// <summary>Draws the text as a block placed in bounds by the alignments (Default: near, top).</summary>
        internal static void Draw(Graphics g, string text, bool html, Font font, Color foreColor, RectangleF bounds, bool wrap, HorzAlignment h, VertAlignment v)
        {
            SizeF size = MeasureText(text, html, font, bounds.Width, wrap);
            float x = bounds.X, y = bounds.Y;
            if (h == HorzAlignment.Center) x += Math.Max(0, (bounds.Width - size.Width) / 2);
            if (h == HorzAlignment.Far) x += Math.Max(0, bounds.Width - size.Width);
            if (v == VertAlignment.Center) y += Math.Max(0, (bounds.Height - size.Height) / 2);
            if (v == VertAlignment.Bottom) y += Math.Max(0, bounds.Height - size.Height);
            Layout(g, text, html, font, foreColor, new RectangleF(x, y, bounds.Width, bounds.Height), wrap, true);
        }

        private static SizeF Layout(Graphics g, string text, bool html, Font font, Color foreColor, RectangleF bounds, bool wrap, bool draw)
        {
            float lineHeight = font.GetHeight(g);
            float x = 0, y = 0, width = 0;
            foreach (var run in Parse(text ?? "", html, foreColor))
            {
                using (var brush = new SolidBrush(run.Value))
                {
                    foreach (Match m in Token.Matches(run.Key))
                    {
                        string token = m.Value;
                        if (token.EndsWith("\n"))
                        {
                            x = 0;
                            y += lineHeight;
                            continue;
                        }
                        bool space = string.IsNullOrWhiteSpace(token);
                        float w = g.MeasureString(token, font, PointF.Empty, Format).Width;
                        if (wrap && x > 0 && x + w > bounds.Width && !space)
                        {
                            x = 0;
                            y += lineHeight;
                        }
                        if (space && x == 0 && y > 0 && wrap) continue;
                        if (draw) g.DrawString(token, font, brush, bounds.X + x, bounds.Y + y, Format);
                        x += w;
                        width = Math.Max(width, x);
                    }
                }
            }
            return new SizeF(width, y + lineHeight);
        }
    }
}
