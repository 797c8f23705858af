// Stand-in for the DevExpress suite (not served here): the grid namespaces that a program file imports without
// using anything from them; each holds only what lets its `using` compile.
namespace DevExpress.XtraGrid
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.Columns
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    internal static class NamespacePlaceholder { }
}
