// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: a layout control that shows its
// items as labelled rows. Each LayoutControlItem's control is placed in the item's cell (Location/Size within
// the root group, inside the group's padding), after a label with the item's Text when TextVisible.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Control, IStyleController, ISupportInitialize
    {
        private const int ItemPadding = 2;
        private readonly Dictionary<LayoutControlItem, Label> _labels = new Dictionary<LayoutControlItem, Label>();
        private bool _arranging;

        public LayoutControl()
        {
            OptionsCustomizationForm = new OptionsCustomizationForm();
        }

        public LayoutControlGroup Root { get; set; }

        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Arrange();
        }

        /// <summary>
        /// Each control is placed by its item's stored Location and Size, so cells do not follow
        /// the control's size. DevExpress computes item positions itself and stretches them as the
        /// layout control resizes.
        /// </summary>
        private void Arrange()
        {
            if (Root == null || _arranging) return;
            _arranging = true;
            try
            {
                var padding = Root.Padding ?? new Utils.Padding(10, 10, 10, 10);
                ArrangeGroup(Root, new Point(padding.Left + Root.Location.X, padding.Top + Root.Location.Y));
            }
            finally { _arranging = false; }
        }

        private void ArrangeGroup(LayoutControlGroup group, Point origin)
        {
            foreach (var baseItem in group.Items)
            {
                var inner = baseItem as LayoutControlGroup;
                if (inner != null)
                {
                    ArrangeGroup(inner, new Point(origin.X + inner.Location.X, origin.Y + inner.Location.Y));
                    continue;
                }
                var item = baseItem as LayoutControlItem;
                if (item == null || item.Control == null) continue;
                var x = origin.X + item.Location.X + ItemPadding;
                var y = origin.Y + item.Location.Y + ItemPadding;
                var width = item.Size.Width - 2 * ItemPadding;
                var height = item.Size.Height - 2 * ItemPadding;
                var control = item.Control;
                // Single-line editors and buttons keep their own height; other controls fill the cell.
                var keepsHeight = (control is BaseEdit && !(control is MemoEdit)) || control is SimpleButton;
                if (!keepsHeight) control.Height = height;
                if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
                {
                    var textWidth = Math.Max(item.TextSize.Width, TextRenderer.MeasureText(item.Text, Font).Width);
                    var label = LabelOf(item);
                    label.Text = item.Text;
                    label.Bounds = new Rectangle(x, y + Math.Max(0, (Math.Min(height, control.Height) - label.PreferredHeight) / 2), textWidth, label.PreferredHeight);
                    x += textWidth + item.TextToControlDistance;
                    width -= textWidth + item.TextToControlDistance;
                }
                control.Location = new Point(x, y);
                control.Width = Math.Max(0, width);
            }
        }

        private Label LabelOf(LayoutControlItem item)
        {
            Label label;
            if (!_labels.TryGetValue(item, out label))
            {
                label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                _labels.Add(item, label);
                Controls.Add(label);
            }
            return label;
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            PerformLayout();
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public enum SizeConstraintsType { Default, Custom }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public int TextToControlDistance { get; set; } = 3;
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection();
        }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// This stub stores the value but never draws a group border or caption. DevExpress draws a
        /// border with the group's caption when this is true.
        /// </summary>
        public bool GroupBordersVisible { get; set; } = true;
        public LayoutGroupItemCollection Items { get; private set; }

        // The space between the group's edge and its items (10 on each side when not set).
        public Utils.Padding? Padding { get; set; }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items) Add(item);
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        /// <summary>
        /// This stub drops the right and bottom arguments and keeps only Left and Top, as internal
        /// members. The DevExpress Padding keeps all four sides as public properties.
        /// </summary>
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Top = top;
        }

        internal int Left { get; private set; }
        internal int Top { get; private set; }
    }
}
