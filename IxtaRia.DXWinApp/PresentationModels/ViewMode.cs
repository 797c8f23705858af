/*
 * Has two values; Tree is first, so default(ViewMode) is Tree.
 */
namespace IxtaRia.DXWinApp.PresentationModels
{
    public enum ViewMode
    {
        Tree,
        List
    }
}
