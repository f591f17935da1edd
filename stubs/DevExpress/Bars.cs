// Stand-in for the DevExpress control library: ribbon form, ribbon, bar items, status bar and the tabbed document manager.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs { }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        string caption;
        internal event Action CaptionChanged;
        public int Id { get; set; }
        public string Name { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public string Caption { get => caption; set { caption = value; CaptionChanged?.Invoke(); } }
        public event ItemClickEventHandler ItemClick;
        /// <summary>Raises ItemClick, as a click on the item's button does.</summary>
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs());

        internal Button NewButton()
        {
            var b = new Button { Text = Caption, AutoSize = true, MinimumSize = new Size(90, 56) };
            CaptionChanged += () => b.Text = Caption;
            b.Click += (s, e) => PerformClick();
            return b;
        }
    }
    public class BarButtonItem : BarItem { }
    public class BarHeaderItem : BarItem { }
    public class BarStaticItem : BarItem { }

    public class BarItemLinkCollection : Collection<BarItem>
    {
        internal Action<BarItem> Added;
        protected override void InsertItem(int i, BarItem b) { base.InsertItem(i, b); Added?.Invoke(b); }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPage
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonPageGroup
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>The visible groups of the pages as boxes of buttons; the page-header items on the right.</summary>
    public class RibbonControl : Panel, ISupportInitialize
    {
        readonly FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true };

        public RibbonControl() { Dock = DockStyle.Top; Controls.Add(groups); Controls.Add(header); }
        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public BarItem SearchEditItem { get; } = new BarItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public RibbonStatusBar StatusBar { get; set; }
        public void BeginInit() { }

        /// <summary>
        /// Every visible group of every page is laid out side by side, with no page tabs, whereas a
        /// DevExpress ribbon shows one page at a time under its tabs. The buttons are built only
        /// here, so items linked after EndInit do not appear, unlike in DevExpress.
        /// </summary>
        public void EndInit()
        {
            groups.Controls.Clear();
            header.Controls.Clear();
            foreach (var i in PageHeaderItemLinks) header.Controls.Add(i.NewButton());
            foreach (var g in Pages.SelectMany(p => p.Groups).Where(g => g.Visible))
            {
                var flow = new FlowLayoutPanel { Location = new Point(3, 16), AutoSize = true, WrapContents = false };
                foreach (var i in g.ItemLinks) flow.Controls.Add(i.NewButton());
                var box = new GroupBox { Text = g.Text, Size = flow.PreferredSize + new Size(6, 20) };
                box.Controls.Add(flow);
                groups.Controls.Add(box);
            }
            Height = 100;
        }
    }

    /// <summary>Shows the Caption of each item linked to it.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks.Added = b =>
            {
                var l = new ToolStripStatusLabel(b.Caption);
                b.CaptionChanged += () => l.Text = b.Caption;
                Items.Add(l);
            };
        }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView { public TabbedView(IContainer container) { container?.Add(this); } }
}

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>With a TabbedView, the MDI children of MdiParent are shown maximized inside it, with a strip of tabs to switch.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        readonly ToolStrip tabs = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        Form parent;

        public DocumentManager(IContainer container) { container?.Add(this); }
        public object MenuManager { get; set; }
        public Views.BaseView View { get; set; }
        public List<Views.BaseView> ViewCollection { get; } = new List<Views.BaseView>();
        public Form MdiParent { get => parent; set { parent = value; value.MdiChildActivate += (s, e) => ShowTabs(); } }
        public void BeginInit() { }

        public void EndInit()
        {
            if (parent == null) return;
            parent.Controls.Add(tabs);
            tabs.BringToFront();
            var client = parent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (client == null) return;
            client.BringToFront();
            // Focus() on a document activates it, as a click on its tab does.
            client.ControlAdded += (s, e) => e.Control.GotFocus += (o, a) => { if (parent.ActiveMdiChild != o) ((Form)o).Activate(); };
            client.ControlRemoved += (s, e) => ShowTabs();
        }

        void ShowTabs()
        {
            var active = parent.ActiveMdiChild;
            if (active != null && View is Views.Tabbed.TabbedView) active.WindowState = FormWindowState.Maximized;
            tabs.Items.Clear();
            foreach (var f in parent.MdiChildren.Where(f => !f.IsDisposed && !f.Disposing && f.Visible))
            {
                var b = new ToolStripButton(f.Text) { Checked = f == active };
                b.Click += (s, e) => f.Activate();
                tabs.Items.Add(b);
            }
            tabs.Visible = tabs.Items.Count > 0;
        }
    }
}
