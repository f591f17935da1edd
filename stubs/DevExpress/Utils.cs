// Stand-in for the DevExpress control library: shared types (appearance, images, popup menu items, enums).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum Locations { Default, Left, Top, Right, Bottom }

    public class AppearanceOptions { public bool UseFont, UseForeColor; }

    public class AppearanceObject
    {
        public Font Font;
        public Color ForeColor, BackColor, BackColor2;
        public AppearanceOptions Options = new AppearanceOptions();
    }

    /// <summary>Images of a button, bar item or form; kept, not drawn.</summary>
    public class ImageOptions
    {
        public Image Image, LargeImage;
        public Svg.SvgImage SvgImage;
        public Icon Icon;
    }

    /// <summary>Properties of an editor (the designers call BeginInit/EndInit on them).</summary>
    public class RepositoryItem : ISupportInitialize
    {
        public bool ReadOnly;
        public AppearanceObject Appearance = new AppearanceObject();
        public List<XtraEditors.Controls.EditorButton> Buttons = new List<XtraEditors.Controls.EditorButton>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage { }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem(string caption) { Caption = caption; }
        public string Caption { get; set; }
        public event EventHandler Click;
        /// <summary>Runs the item's Click, as choosing it in the menu does.</summary>
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public bool Checked { get; set; }
    }

    public class DXPopupMenu
    {
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }
}
