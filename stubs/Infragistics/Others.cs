// Stand-in for the Infragistics list view, tree, status bar, toolbars, tool tips and tabbed MDI,
// written from what this code base calls, on top of the matching WinForms controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewAction { AutoScroll }

    public class UltraListViewSubItem
    {
        internal readonly ListViewItem.ListViewSubItem Inner;
        internal UltraListViewSubItem(ListViewItem.ListViewSubItem inner) { Inner = inner; }
        public string Text { get { return Inner.Text; } set { Inner.Text = value; } }
    }

    public class UltraListViewSubItemsCollection : IEnumerable<UltraListViewSubItem>
    {
        private readonly List<UltraListViewSubItem> items = new List<UltraListViewSubItem>();
        private readonly ListViewItem owner;

        internal UltraListViewSubItemsCollection(ListViewItem owner) { this.owner = owner; }

        public UltraListViewSubItem Add(string text)
        {
            UltraListViewSubItem sub = new UltraListViewSubItem(owner.SubItems.Add(text));
            items.Add(sub);
            return sub;
        }

        public IEnumerator<UltraListViewSubItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraListViewItem
    {
        internal readonly ListViewItem Inner = new ListViewItem();
        private readonly UltraListView owner;

        internal UltraListViewItem(UltraListView owner, string text)
        {
            this.owner = owner;
            Inner.Text = text;
            SubItems = new UltraListViewSubItemsCollection(Inner);
        }

        public string Text { get { return Inner.Text; } set { Inner.Text = value; } }
        public object Tag { get; set; }
        public int Index { get { return Inner.Index; } }
        public UltraListViewSubItemsCollection SubItems { get; private set; }
        public CheckState CheckState { get { return Inner.Checked ? CheckState.Checked : CheckState.Unchecked; } set { Inner.Checked = value != CheckState.Unchecked; } }

        /// <summary>Makes this the active item: focused and selected.</summary>
        public void Activate()
        {
            owner.ActiveItem = this;
            Inner.Focused = true;
            Inner.Selected = true;
        }

        public void BringIntoView() { if (Inner.ListView != null && Inner.ListView.IsHandleCreated) Inner.EnsureVisible(); }
    }

    public class UltraListViewItemsCollection
    {
        private readonly List<UltraListViewItem> items = new List<UltraListViewItem>();
        private readonly UltraListView owner;

        internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }

        public UltraListViewItem Add(string text)
        {
            UltraListViewItem item = new UltraListViewItem(owner, text);
            items.Add(item);
            owner.Inner.Items.Add(item.Inner);
            return item;
        }

        public int Count { get { return items.Count; } }
        public UltraListViewItem this[int index] { get { return items[index]; } }
    }

    public class UltraListViewSelectedItemsCollection
    {
        private readonly ListView view;
        internal UltraListViewSelectedItemsCollection(ListView view) { this.view = view; }
        public void Clear() { view.SelectedItems.Clear(); }
    }

    public class UltraListViewItemSettings
    {
        internal UltraListViewItemSettings() { SelectedAppearance = new Appearance(); }
        /// <summary>
        /// SelectedAppearance is only stored here and never reaches the WinForms list view, whereas
        /// in Infragistics it sets how selected items look.
        /// </summary>
        public Appearance SelectedAppearance { get; set; }
    }

    /// <summary>A WinForms list view in details mode with check boxes.</summary>
    public class UltraListView : Control
    {
        internal readonly ListView Inner = new ListView { Dock = DockStyle.Fill, View = View.Details, CheckBoxes = true, FullRowSelect = true, HideSelection = false };

        public UltraListView()
        {
            Controls.Add(Inner);
            Items = new UltraListViewItemsCollection(this);
            SelectedItems = new UltraListViewSelectedItemsCollection(Inner);
            ItemSettings = new UltraListViewItemSettings();
        }

        public UltraListViewItemsCollection Items { get; private set; }
        public UltraListViewItem ActiveItem { get; set; }
        public UltraListViewSelectedItemsCollection SelectedItems { get; private set; }
        public UltraListViewItemSettings ItemSettings { get; private set; }

        public bool PerformAction(UltraListViewAction action)
        {
            if (ActiveItem == null) return false;
            ActiveItem.BringIntoView();
            return true;
        }
    }
}

namespace Infragistics.Win.UltraWinTree
{
    public enum NodePosition { Next }

    public class TreeNodesCollection
    {
        private readonly List<UltraTreeNode> nodes = new List<UltraTreeNode>();
        private readonly UltraTreeNode parent;
        private readonly TreeNodeCollection inner;

        internal TreeNodesCollection(UltraTreeNode parent, TreeNodeCollection inner)
        {
            this.parent = parent;
            this.inner = inner;
        }

        public UltraTreeNode Add(string key, string text)
        {
            UltraTreeNode node = new UltraTreeNode(key, text) { Parent = parent, ParentNodesCollection = this };
            nodes.Add(node);
            inner.Add(node.Inner);
            return node;
        }

        public int Count { get { return nodes.Count; } }
        public UltraTreeNode this[int index] { get { return nodes[index]; } }
        internal int IndexOf(UltraTreeNode node) { return nodes.IndexOf(node); }
    }

    public class UltraTreeNode
    {
        internal readonly TreeNode Inner = new TreeNode();

        internal UltraTreeNode(string key, string text)
        {
            Key = key;
            Inner.Text = text;
            Nodes = new TreeNodesCollection(this, Inner.Nodes);
        }

        public string Key { get; private set; }
        public string Text { get { return Inner.Text; } set { Inner.Text = value; } }
        public object Tag { get; set; }
        public UltraTreeNode Parent { get; internal set; }
        public TreeNodesCollection Nodes { get; private set; }
        public TreeNodesCollection ParentNodesCollection { get; internal set; }
        public int Index { get { return ParentNodesCollection == null ? -1 : ParentNodesCollection.IndexOf(this); } }
        public bool IsRootLevelNode { get { return Parent == null; } }

        public bool HasSibling(NodePosition position)
        {
            return ParentNodesCollection != null && Index < ParentNodesCollection.Count - 1;
        }
    }

    /// <summary>A WinForms tree view with an appearance.</summary>
    public class UltraTree : Control
    {
        private readonly TreeView inner = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private Appearance appearance;

        public UltraTree()
        {
            Controls.Add(inner);
            Nodes = new TreeNodesCollection(null, inner.Nodes);
        }

        public TreeNodesCollection Nodes { get; private set; }

        public Appearance Appearance
        {
            get { return Appearance.Get(ref appearance, OnAppearanceChanged); }
            set { Appearance.Set(ref appearance, value, OnAppearanceChanged); }
        }

        private void OnAppearanceChanged(object sender, EventArgs e) { appearance.ApplyTo(inner); }
    }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum ViewStyle { Default, Office2007 }

    /// <summary>A WinForms status strip; the Office2007 view style draws it with the professional renderer.</summary>
    public class UltraStatusBar : StatusStrip
    {
        private ViewStyle viewStyle;

        public ViewStyle ViewStyle
        {
            get { return viewStyle; }
            set { viewStyle = value; RenderMode = value == ViewStyle.Office2007 ? ToolStripRenderMode.Professional : ToolStripRenderMode.ManagerRenderMode; }
        }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>Shows tool tips for the controls of its containing control.</summary>
    public class UltraToolTipManager : Component
    {
        public UltraToolTipManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        /// <summary>
        /// ContainingControl is only stored, and this stub never shows a tool tip, unlike the
        /// Infragistics manager, which displays tool tips for the controls it manages.
        /// </summary>
        public Control ContainingControl { get; set; }
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public class SharedProps
    {
        private readonly ToolStripItem item;
        internal SharedProps(ToolStripItem item) { this.item = item; }
        public string Caption { get { return item.Text; } set { item.Text = value; } }
    }

    /// <summary>A tool, shown as a button of its toolbar's tool strip.</summary>
    public class ToolBase
    {
        internal readonly ToolStripItem Item = new ToolStripButton();

        public ToolBase(string key)
        {
            Key = key;
            Item.Name = key;
            SharedProps = new SharedProps(Item);
        }

        public string Key { get; private set; }
        public SharedProps SharedProps { get; private set; }
    }

    public class ToolsCollection
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();
        private readonly ToolStrip strip;

        internal ToolsCollection(ToolStrip strip) { this.strip = strip; }

        public int Add(ToolBase tool)
        {
            tools.Add(tool);
            strip.Items.Add(tool.Item);
            return tools.Count - 1;
        }

        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = tools.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
                if (tool == null) throw new ArgumentException("No tool with key " + key);
                return tool;
            }
        }
    }

    /// <summary>What users may do with a toolbar; the strip follows: no reordering, no grip when it may not move.</summary>
    public class ToolbarSettings
    {
        private readonly ToolStrip strip;
        private DefaultableBoolean allowHiding, allowFloating, allowDockTop, allowDockRight, allowDockLeft, allowDockBottom, allowCustomize;

        internal ToolbarSettings(ToolStrip strip) { this.strip = strip; }

        /// <summary>
        /// AllowHiding is stored, but Apply ignores it, while in Infragistics it decides whether
        /// users may hide the toolbar.
        /// </summary>
        public DefaultableBoolean AllowHiding { get { return allowHiding; } set { allowHiding = value; Apply(); } }
        public DefaultableBoolean AllowFloating { get { return allowFloating; } set { allowFloating = value; Apply(); } }
        public DefaultableBoolean AllowDockTop { get { return allowDockTop; } set { allowDockTop = value; Apply(); } }
        public DefaultableBoolean AllowDockRight { get { return allowDockRight; } set { allowDockRight = value; Apply(); } }
        public DefaultableBoolean AllowDockLeft { get { return allowDockLeft; } set { allowDockLeft = value; Apply(); } }
        public DefaultableBoolean AllowDockBottom { get { return allowDockBottom; } set { allowDockBottom = value; Apply(); } }
        public DefaultableBoolean AllowCustomize { get { return allowCustomize; } set { allowCustomize = value; Apply(); } }

        private void Apply()
        {
            strip.AllowItemReorder = allowCustomize != DefaultableBoolean.False;
            bool fixedPlace = new[] { allowFloating, allowDockTop, allowDockRight, allowDockLeft, allowDockBottom }.All(b => b == DefaultableBoolean.False);
            strip.GripStyle = fixedPlace ? ToolStripGripStyle.Hidden : ToolStripGripStyle.Visible;
        }
    }

    public class UltraToolbar
    {
        internal readonly ToolStrip Strip = new ToolStrip();

        public UltraToolbar(string key)
        {
            Key = key;
            Strip.Name = key;
            Tools = new ToolsCollection(Strip);
            Settings = new ToolbarSettings(Strip);
        }

        public string Key { get; private set; }
        public ToolsCollection Tools { get; private set; }
        public ToolbarSettings Settings { get; private set; }
    }

    public class ToolbarsCollection
    {
        private readonly List<UltraToolbar> toolbars = new List<UltraToolbar>();
        private readonly UltraToolbarsManager manager;

        internal ToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public UltraToolbar AddToolbar(string key)
        {
            UltraToolbar toolbar = new UltraToolbar(key);
            toolbars.Add(toolbar);
            manager.Dock(toolbar);
            return toolbar;
        }

        public UltraToolbar this[string key]
        {
            get
            {
                UltraToolbar toolbar = toolbars.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
                if (toolbar == null) throw new ArgumentException("No toolbar with key " + key);
                return toolbar;
            }
        }

        internal IEnumerable<UltraToolbar> All { get { return toolbars; } }
    }

    /// <summary>Holds the toolbars and docks their tool strips at the top of DockWithinContainer.</summary>
    public class UltraToolbarsManager : Component
    {
        private Control container;

        public UltraToolbarsManager() { Toolbars = new ToolbarsCollection(this); }

        public ToolbarsCollection Toolbars { get; private set; }

        public Control DockWithinContainer
        {
            get { return container; }
            set { container = value; foreach (UltraToolbar t in Toolbars.All) Dock(t); }
        }

        internal void Dock(UltraToolbar toolbar)
        {
            if (container == null) return;
            toolbar.Strip.Dock = DockStyle.Top;
            container.Controls.Add(toolbar.Strip);
        }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum DefaultableTabScrollButtons { Default, Both }
    public enum ScrollArrowStyle { Default, WindowsXP }
    public enum TabStyle { Default, VisualStudio2005 }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    using Infragistics.Win.UltraWinTabs;

    public static class Resources
    {
        /// <summary>
        /// Strings set on this customizer are only stored and no control in this stub reads them,
        /// whereas Infragistics uses them to replace the tabbed MDI's built-in texts.
        /// </summary>
        public static readonly Shared.ResourceCustomizer Customizer = new Shared.ResourceCustomizer();
    }

    public class TabGroupSettings
    {
        /// <summary>
        /// These settings are only stored and the WinForms tab control ignores them, whereas in
        /// Infragistics they change how tab groups and their buttons look.
        /// </summary>
        public TabStyle TabStyle { get; set; }
        public DefaultableBoolean ShowTabListButton { get; set; }
        public DefaultableTabScrollButtons ScrollButtons { get; set; }
        public ScrollArrowStyle ScrollArrowStyle { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
    }

    public class TabSettings
    {
        public TabSettings() { TabAppearance = new Appearance(); }
        public Appearance TabAppearance { get; set; }
    }

    /// <summary>Shows one tab per MDI child of MdiParent; picking a tab activates its child.</summary>
    public class UltraTabbedMdiManager : Component
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Top, Height = 24 };
        private Form mdiParent;
        private bool syncing;

        public UltraTabbedMdiManager()
        {
            TabGroupSettings = new TabGroupSettings();
            TabSettings = new TabSettings();
            tabs.SelectedIndexChanged += (s, e) =>
            {
                Form child = tabs.SelectedTab == null ? null : tabs.SelectedTab.Tag as Form;
                if (!syncing && child != null) child.Activate();
            };
        }

        public TabGroupSettings TabGroupSettings { get; private set; }
        public TabSettings TabSettings { get; private set; }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) { mdiParent.MdiChildActivate -= OnChildActivate; mdiParent.Controls.Remove(tabs); }
                mdiParent = value;
                if (value == null) return;
                value.Controls.Add(tabs);
                value.MdiChildActivate += OnChildActivate;
                OnChildActivate(value, EventArgs.Empty);
            }
        }

        private void OnChildActivate(object sender, EventArgs e)
        {
            syncing = true;
            try
            {
                tabs.TabPages.Clear();
                foreach (Form child in mdiParent.MdiChildren)
                {
                    TabPage page = new TabPage(child.Text) { Tag = child };
                    // Only the back colour of TabAppearance is used, and only when the tabs are
                    // rebuilt on a child's activation, so a later change shows nothing until the
                    // next rebuild; Infragistics applies the whole appearance.
                    if (!TabSettings.TabAppearance.BackColor.IsEmpty) page.BackColor = TabSettings.TabAppearance.BackColor;
                    tabs.TabPages.Add(page);
                    if (child == mdiParent.ActiveMdiChild) tabs.SelectedTab = page;
                }
            }
            finally { syncing = false; }
        }
    }
}
