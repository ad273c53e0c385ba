// Stand-in for DevExpress.Utils and DevExpress.Data: appearance, format and summary types that the plug-in's
// designers set. Written from the plug-in's calls on top of System.Windows.Forms; not DevExpress's code.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class FormatInfo
    {
        public string FormatString = string.Empty;
        public FormatType FormatType;

        /// <summary>Text of a value as this format shows it; a format that does not fit the value (a date under "0") leaves its plain text.</summary>
        public string Format(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(FormatString) && value is IFormattable)
                    return ((IFormattable)value).ToString(FormatString, null);
            }
            catch (FormatException)
            {
                // the plain text below
            }
            return Convert.ToString(value);
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor, UseForeColor, UseTextOptions;
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment;
        public WordWrap WordWrap;
    }

    public class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        internal event EventHandler Changed;

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        public AppearanceOptions Options = new AppearanceOptions();
        public TextOptions TextOptions = new TextOptions();
    }
}

namespace DevExpress.Utils.Editors
{
    // The plug-in imports this namespace and uses nothing from it.
    internal static class NamespaceMarker { }
}

namespace DevExpress.Skins
{
    // The plug-in imports this namespace and uses nothing from it.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Registrator
{
    // The plug-in imports this namespace and uses nothing from it.
    internal static class NamespaceMarker { }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
