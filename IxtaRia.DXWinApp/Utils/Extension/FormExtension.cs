/*
 * Places a form manually so that its center lines up with its parent's center.
 */
using System.Windows.Forms;
using System.Drawing;

namespace IxtaRia.DXWinApp.Utils.Extension
{
    public static class FormExtension
    {
        public static Form CenterForm(this Form child, Form parent)
        {
            child.StartPosition = FormStartPosition.Manual;
            // For example, a parent at X 100 and width 800 with a child of width 400 gives X = 100
            // + (800 − 400) / 2 = 300.
            child.Location = new Point(parent.Location.X + (parent.Width - child.Width) / 2,
                                       parent.Location.Y + (parent.Height - child.Height) / 2);

            return child;
        }
    }
}
