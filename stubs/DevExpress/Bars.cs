// Stands in for the DevExpress bars (DevExpress.XtraBars): the bar manager turns its bars' links into a
// MenuStrip on its form, each bar item being one ToolStripMenuItem.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Only the dock values are kept; every bar's links join one MenuStrip in the order of Bars,
    /// while DevExpress places each bar at its dock side, row and column.
    /// </summary>
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarAutoPopupMode { Default = 0, Popup = 1, Toolbar = 2 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item, bool beginGroup = false) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItem : Component
    {
        internal readonly ToolStripMenuItem Menu = new ToolStripMenuItem();
        internal BarManager Manager;

        public BarItem() { Menu.Click += (sender, e) => OnClick(); }
        public event ItemClickEventHandler ItemClick;
        public string Caption { get { return Menu.Text; } set { Menu.Text = value; } }
        public bool Enabled { get { return Menu.Enabled; } set { Menu.Enabled = value; } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }

        internal virtual void OnClick()
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }

    /// <summary>Checking an item of a group (GroupIndex not 0) first unchecks the others of the group.</summary>
    public class BarCheckItem : BarItem
    {
        public event ItemClickEventHandler CheckedChanged;
        public int GroupIndex { get; set; }
        public bool CloseSubMenuOnClick { get; set; }
        public bool BindableChecked { get { return Checked; } set { Checked = value; } }

        public bool Checked
        {
            get { return Menu.Checked; }
            set
            {
                if (value == Menu.Checked) return;
                if (value && GroupIndex != 0 && Manager != null)
                {
                    foreach (BarItem item in Manager.Items)
                    {
                        BarCheckItem other = item as BarCheckItem;
                        if (other != null && other != this && other.GroupIndex == GroupIndex) other.Checked = false;
                    }
                }
                Menu.Checked = value;
                if (CheckedChanged != null) CheckedChanged(this, new ItemClickEventArgs(this));
            }
        }

        internal override void OnClick()
        {
            Checked = GroupIndex != 0 || !Checked;
            base.OnClick();
        }
    }

    /// <summary>
    /// None of these options changes the menu in this stub, whereas in DevExpress they change how a
    /// bar is drawn and customized.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public BarAutoPopupMode AutoPopupMode { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string Text { get; set; }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }
        public bool AllowShowToolbarsPopup { get; set; }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        /// <summary>The menu goes into the top dock control, or onto the form when there is none.</summary>
        public void EndInit()
        {
            MenuStrip strip = new MenuStrip();
            foreach (BarItem item in Items) item.Manager = this;
            foreach (Bar bar in Bars) strip.Items.AddRange(Links(bar.LinksPersistInfo));
            (DockControls.Find(d => d.Dock == DockStyle.Top) ?? Form).Controls.Add(strip);
            if (Form is Form) ((Form)Form).MainMenuStrip = strip;
        }

        static ToolStripItem[] Links(List<LinkPersistInfo> links)
        {
            List<ToolStripItem> menu = new List<ToolStripItem>();
            foreach (LinkPersistInfo link in links)
            {
                if (link.BeginGroup) menu.Add(new ToolStripSeparator());
                BarSubItem sub = link.Item as BarSubItem;
                if (sub != null) sub.Menu.DropDownItems.AddRange(Links(sub.LinksPersistInfo));
                menu.Add(link.Item.Menu);
            }
            return menu.ToArray();
        }
    }
}
