// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: the option enums of DevExpress.Utils
// (Default: not set).
namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True }

    public enum HorzAlignment { Default, Near, Center }

    public enum Trimming { Default, None }

    public enum FormatType { None, Numeric }
}
