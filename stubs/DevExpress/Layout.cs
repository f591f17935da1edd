// Stand-in for the DevExpress control library: LayoutControl and its items. The controls stay where the
// designer placed them; the items keep their values and their captions are drawn beside their controls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class BaseLayoutItem : ISupportInitialize
    {
        public string Name, Text;
        public Point Location;
        public Size Size, MinSize, MaxSize, TextSize;
        public bool TextVisible = true, AllowHotTrack;
        public Locations TextLocation;
        public SizeConstraintsType SizeConstraintsType;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem { public Control Control; }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders;
        public bool GroupBordersVisible;
    }

    public class CustomizationFormOptions { public Rectangle DesignTimeCustomizationFormPositionAndSize; }

    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControl() { AutoScroll = true; }
        public LayoutControlGroup Root { get; set; }
        public CustomizationFormOptions OptionsCustomizationForm { get; } = new CustomizationFormOptions();
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root == null) return;
            // Only Root's direct items get a caption, Right and Bottom captions go on the left,
            // and item Location and Size are never applied; DevExpress arranges the controls
            // itself and also draws captions in nested groups.
            foreach (var i in Root.Items)
                if (i is LayoutControlItem li && li.Control != null && li.TextVisible && !string.IsNullOrEmpty(li.Text))
                {
                    var c = li.Control;
                    var p = li.TextLocation == Locations.Top ? new Point(c.Left, c.Top - li.TextSize.Height - 3)
                        : new Point(c.Left - li.TextSize.Width - 5, c.Top + 3);
                    TextRenderer.DrawText(e.Graphics, li.Text, Font, p, ForeColor);
                }
        }
    }
}
