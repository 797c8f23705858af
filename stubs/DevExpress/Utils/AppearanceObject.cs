// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: an element's appearance
// (back colour and text options), each used only where its Options flag is set.
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        internal AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public Trimming Trimming { get; set; }
    }
}
