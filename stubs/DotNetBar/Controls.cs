// Stand-in for the DotNetBar control library (no registry serves it), written from the project's callers: plain controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A button that can be checked and can drop down a menu of its SubItems.</summary>
    public class ButtonX : Button
    {
        private bool m_bChecked;
        public bool Checked { get { return m_bChecked; } set { m_bChecked = value; Invalidate(); } }
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (SubItems.Count == 0) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (BaseItem item in SubItems)
            {
                if (!item.Visible) continue;
                BaseItem target = item;
                ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Text);
                menuItem.Click += delegate { target.RaiseClick(); };
                menu.Items.Add(menuItem);
            }
            menu.Show(this, new Point(0, Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_bChecked)
                using (Pen pen = new Pen(SystemColors.Highlight, 3))
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
        }
    }

    public class LabelX : Label
    {
        /// <summary>
        /// BackgroundStyle is only kept here and never painted, whereas DotNetBar's LabelX draws
        /// its background and border from it.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class PanelEx : Panel
    {
        /// <summary>
        /// Style, CanvasColor and ColorSchemeStyle are only stored, so this panel paints like a
        /// plain Panel, unlike DotNetBar's PanelEx, which renders from Style.
        /// </summary>
        public ElementStyle Style { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    /// <summary>A group of buttons with its Text as caption at the bottom; a click on a child raises ItemClick.</summary>
    public class RibbonBar : Panel
    {
        public event EventHandler ItemClick;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Click += (s, a) => ItemClick?.Invoke(s, a);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, Height - Font.Height - 2, Width, Font.Height + 2), ForeColor);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class TabControl : System.Windows.Forms.TabControl { }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A panel with its Text drawn as caption.</summary>
    public class GroupPanel : Panel
    {
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 2), ForeColor);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class CheckBoxX : CheckBox { }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        /// <summary>
        /// ButtonCustom and ButtonCustom2 never make a button appear here, while DotNetBar's
        /// TextBoxX can show such buttons inside the box.
        /// </summary>
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
    }

    /// <summary>A combo box of ComboItem entries, drawn by their Text.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class Slider : TrackBar { }
}
