// Stand-in for the DotNetBar control library (no registry serves it), written from the project's callers: ribbon and tab controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The header strip: one button per visible item, the selected one highlighted.</summary>
    internal class TabHeaderStrip : FlowLayoutPanel
    {
        public TabHeaderStrip() { Dock = DockStyle.Top; Height = 28; WrapContents = false; }

        public void Rebuild(SubItemsCollection items, BaseItem selected, Action<BaseItem> onClick)
        {
            SuspendLayout();
            Controls.Clear();
            foreach (BaseItem item in items)
            {
                if (!item.Visible) continue;
                BaseItem target = item;
                Button header = new Button { Text = item.Text, AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new Padding(1) };
                header.BackColor = item == selected ? SystemColors.Highlight : SystemColors.Control;
                header.ForeColor = item == selected ? SystemColors.HighlightText : SystemColors.ControlText;
                header.Click += delegate { onClick(target); };
                Controls.Add(header);
            }
            ResumeLayout();
        }
    }

    public class RibbonPanel : Panel { }

    /// <summary>A ribbon tab; Checked selects it in its RibbonControl.</summary>
    public class RibbonTabItem : BaseItem
    {
        private bool m_bChecked;
        private RibbonPanel m_panel;
        internal RibbonControl Owner;
        public RibbonPanel Panel { get { return m_panel; } set { m_panel = value; OnChanged(); } }
        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return m_bChecked; }
            set
            {
                if (m_bChecked == value) return;
                m_bChecked = value;
                if (value && Owner != null) Owner.SelectedRibbonTabItem = this;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>A tab strip of RibbonTabItems over the RibbonPanel of the selected one.</summary>
    public class RibbonControl : Control
    {
        private readonly TabHeaderStrip m_strip = new TabHeaderStrip();
        private RibbonTabItem m_selected;
        public SubItemsCollection Items { get; } = new SubItemsCollection();

        public RibbonControl()
        {
            Controls.Add(m_strip);
            Items.Changed += Sync;
        }

        public RibbonTabItem SelectedRibbonTabItem
        {
            get { return m_selected; }
            set
            {
                m_selected = value;
                foreach (BaseItem item in Items)
                    if (item is RibbonTabItem tab && tab != value) tab.Checked = false;
                if (value != null) value.Checked = true;
                Sync();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is RibbonPanel) { e.Control.Dock = DockStyle.Fill; m_strip.SendToBack(); Sync(); }
        }

        private void Sync()
        {
            RibbonTabItem first = null;
            foreach (BaseItem item in Items)
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab == null) continue;
                tab.Owner = this;
                if (first == null && tab.Visible) first = tab;
                if (m_selected == null && tab.Checked) m_selected = tab;
            }
            if (m_selected == null || !Items.Contains(m_selected)) { m_selected = null; if (first != null) { SelectedRibbonTabItem = first; return; } }
            foreach (Control c in Controls)
                if (c is RibbonPanel) c.Visible = m_selected != null && m_selected.Panel == c;
            m_strip.Rebuild(Items, m_selected, item => { SelectedRibbonTabItem = (RibbonTabItem)item; item.RaiseClick(); });
        }
    }

    public class SuperTabItem : BaseItem
    {
        private Control m_attached;
        public Control AttachedControl { get { return m_attached; } set { m_attached = value; OnChanged(); } }
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    /// <summary>
    /// These args carry no data here, whereas DotNetBar's version reports the old and the new tab.
    /// </summary>
    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs { }

    /// <summary>A tab strip of SuperTabItems over the panel of the selected one.</summary>
    public class SuperTabControl : Control
    {
        private readonly TabHeaderStrip m_strip = new TabHeaderStrip();
        private int m_iSelected;
        private BaseItem m_shown;
        public SubItemsCollection Tabs { get; } = new SubItemsCollection();
        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

        public SuperTabControl()
        {
            Controls.Add(m_strip);
            Tabs.Changed += Sync;
        }

        public int SelectedTabIndex { get { return m_iSelected; } set { m_iSelected = value; Sync(); } }

        private SuperTabItem SelectedTab { get { return m_iSelected >= 0 && m_iSelected < Tabs.Count ? Tabs[m_iSelected] as SuperTabItem : null; } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is SuperTabControlPanel) { e.Control.Dock = DockStyle.Fill; m_strip.SendToBack(); Sync(); }
        }

        private void Sync()
        {
            SuperTabItem selected = SelectedTab;
            foreach (Control c in Controls)
            {
                SuperTabControlPanel panel = c as SuperTabControlPanel;
                if (panel != null) panel.Visible = selected != null && selected.AttachedControl == panel;
            }
            m_strip.Rebuild(Tabs, selected, item => SelectedTabIndex = Tabs.IndexOf(item));
            if (selected == m_shown) return;
            m_shown = selected;
            SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs());
        }
    }
}
