// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: how an editor or row shows a value.
using System;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        // The value as text: numbers (and dates) through FormatString when the type asks for it.
        internal string Format(object value)
        {
            if (value == null) return "";
            var formattable = value as IFormattable;
            if (formattable != null && FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
                return formattable.ToString(FormatString, null);
            return value.ToString();
        }
    }
}
