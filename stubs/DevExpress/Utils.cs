// Stand-in for the DevExpress WinForms library used by this project: appearance, format and
// filter helper types, written on plain .NET from the way the project's forms call them.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum WordWrap { Default, Wrap }
    public enum FormatType { None, Numeric }
    public enum HorzAlignment { Default, Center }
    public enum VertAlignment { Default, Center }

    /// <summary>Text options of an appearance. Only word wrap and alignment are kept.</summary>
    public class TextOptions
    {
        internal AppearanceObject Owner;
        WordWrap wordWrap;
        HorzAlignment hAlignment;
        VertAlignment vAlignment;

        public WordWrap WordWrap { get => wordWrap; set { wordWrap = value; Owner.OnChanged(); } }
        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; Owner.OnChanged(); } }
        public VertAlignment VAlignment { get => vAlignment; set { vAlignment = value; Owner.OnChanged(); } }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Look of a control or a grid part: font, colours, text options.</summary>
    public class AppearanceObject
    {
        Font font;
        Color backColor, backColor2, foreColor;
        int fontSizeDelta;

        /// <summary>Raised when a value changes, so the owner can apply it.</summary>
        internal event EventHandler Changed;

        public AppearanceObject() { TextOptions = new TextOptions { Owner = this }; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; private set; }
        public Font Font { get => font; set { font = value; OnChanged(); } }
        public int FontSizeDelta { get => fontSizeDelta; set { fontSizeDelta = value; OnChanged(); } }
        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>The font to use given the owner's own font: Font if set, then FontSizeDelta.</summary>
        internal Font GetFont(Font baseFont)
        {
            Font f = font ?? baseFont;
            if (fontSizeDelta != 0 && f != null)
                f = new Font(f.FontFamily, Math.Max(1f, f.Size + fontSizeDelta), f.Style);
            return f;
        }
    }

    /// <summary>Display format of a grid column.</summary>
    public class FormatInfo
    {
        internal event EventHandler Changed;
        FormatType formatType;
        string formatString = "";

        public FormatType FormatType { get => formatType; set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get => formatString; set { formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }

        /// <summary>Formats a cell value the way the grid shows it.</summary>
        internal string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (formatType != FormatType.None && formatString.Length > 0)
            {
                if (formatString.Contains("{0")) return string.Format(formatString, value);
                IFormattable f = value as IFormattable;
                if (f != null) return f.ToString(formatString, null);
            }
            return value.ToString();
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { None, Sum }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// A filter condition. This stand-in keeps the filter text the grid produces
    /// (for example <c>Contains([ÜNVAN], 'abc') And StartsWith([TEL], '05')</c>).
    /// </summary>
    public class CriteriaOperator
    {
        readonly string text;

        CriteriaOperator(string text) { this.text = text; }

        public static CriteriaOperator Parse(string criteria) => string.IsNullOrEmpty(criteria) ? null : new CriteriaOperator(criteria);

        public override string ToString() => text;
    }
}

namespace DevExpress.XtraBars
{
    // The forms only name this namespace in a using directive.
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraPrintingLinks
{
    // The forms only name this namespace in a using directive.
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    // The forms only name this namespace in a using directive.
    internal static class NamespacePlaceholder { }
}
