/*
 * Enumerates child controls lazily, optionally walking the whole tree, and can filter them by
 * type. It also runs an action on the thread that owns a control. When searchAllChildren is set,
 * each control's descendants are yielded before the control itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IxtaRia.DXWinApp.Utils.Extension
{
    public static class ControlExtension
    {
        public static IEnumerable<T> GetControls<T>(this Control form, bool searchAllChildren) where T : class
        {
            return GetControls(form, searchAllChildren).OfType<T>();
        }

        public static IEnumerable<Control> GetControls(Control form, bool searchAllChildren)
        {
            foreach (Control childControl in form.Controls)
            {
                if (searchAllChildren)
                {
                    // The recursion goes as deep as the control tree is nested.
                    foreach (Control grandChild in GetControls(childControl, true))
                    {
                        yield return grandChild;
                    }
                }
                yield return childControl;
            }
        }

        public static void InvokeIfNecessary(this System.Windows.Forms.Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                // Invoke blocks until the action has finished on the thread that owns the
                // control's handle.
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
