// Stand-in for the DotNetBar control library (no registry serves it), written from the project's callers: items, styles, enums.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Each enum holds only the one or two members this program uses; DotNetBar's enums define many
    /// more, so other member names will not compile here.
    /// </summary>
    public enum eCornerType { Square }
    public enum eDotNetBarStyle { StyleManagerControlled }
    public enum eColorSchemePart { PanelText, PanelBorder }
    public enum eBorderType { SingleLine }

    /// <summary>A colour with an optional colour-scheme part (look only).</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Look-only style of panels, labels and text boxes.</summary>
    public class ElementStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public StringAlignment Alignment { get; set; }
        public int GradientAngle { get; set; }
        public eCornerType CornerType { get; set; }
        /// <summary>
        /// Class is only stored and no named style is looked up from it, unlike DotNetBar, where it
        /// names a style whose settings the element inherits.
        /// </summary>
        public string Class { get; set; }
    }

    /// <summary>Look-only settings of a text box's extra button.</summary>
    public class InputButtonSettings
    {
        public int DisplayPosition { get; set; }
        public Image Image { get; set; }
        public string Text { get; set; }
        public string Tooltip { get; set; }
    }

    /// <summary>A non-control item (menu entry, tab) with Name, Text and Click.</summary>
    public class BaseItem : Component
    {
        private string m_strText;
        private bool m_bVisible = true;
        public string Name { get; set; }
        public string Text { get { return m_strText; } set { m_strText = value; OnChanged(); } }
        public bool Visible { get { return m_bVisible; } set { m_bVisible = value; OnChanged(); } }
        public event EventHandler Click;
        internal event Action Changed;
        internal void OnChanged() { Changed?.Invoke(); }
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonItem : BaseItem { }

    /// <summary>Ordered items, also found by Name.</summary>
    public class SubItemsCollection : System.Collections.ObjectModel.Collection<BaseItem>
    {
        internal event Action Changed;
        private bool m_bBatch;
        public void AddRange(BaseItem[] items)
        {
            m_bBatch = true;
            try { foreach (BaseItem item in items) Add(item); }
            finally { m_bBatch = false; }
            OnChanged();
        }
        public void Remove(string name) { BaseItem item = this[name]; if (item != null) Remove(item); }
        public BaseItem this[string name]
        {
            get { foreach (BaseItem item in this) if (item.Name == name) return item; return null; }
        }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); item.Changed += OnChanged; OnChanged(); }
        protected override void SetItem(int index, BaseItem item) { this[index].Changed -= OnChanged; base.SetItem(index, item); item.Changed += OnChanged; OnChanged(); }
        protected override void RemoveItem(int index) { this[index].Changed -= OnChanged; base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { foreach (BaseItem item in this) item.Changed -= OnChanged; base.ClearItems(); OnChanged(); }
        private void OnChanged() { if (!m_bBatch) Changed?.Invoke(); }
    }

    public class StyleManager : Component { }
}

namespace DevComponents.Editors
{
    /// <summary>A combo box entry shown by its Text.</summary>
    public class ComboItem : Component
    {
        public string Text { get; set; }
        public override string ToString() { return Text; }
    }
}
