// Stand-in for the CRD.WinUI skin library: a dark context menu and a label.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CRD.WinUI.Misc
{
    /// <summary>A dark context menu; IsMarginColor paints its check/image margin in a lighter shade.</summary>
    public class ContextMenuStrip : System.Windows.Forms.ContextMenuStrip
    {
        public ContextMenuStrip(IContainer container) : base(container)
        {
            BackColor = Color.FromArgb(37, 36, 38);
            Renderer = new MarginRenderer(this);
        }

        public bool IsMarginColor { get; set; }

        private class MarginRenderer : ToolStripProfessionalRenderer
        {
            private readonly ContextMenuStrip menu;

            public MarginRenderer(ContextMenuStrip menu)
            {
                this.menu = menu;
            }

            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {
                using (Brush brush = new SolidBrush(menu.IsMarginColor ? Color.FromArgb(61, 60, 62) : menu.BackColor))
                    e.Graphics.FillRectangle(brush, e.AffectedBounds);
            }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                using (Brush brush = new SolidBrush(e.Item.Selected ? Color.FromArgb(79, 79, 81) : menu.BackColor))
                    e.Graphics.FillRectangle(brush, new Rectangle(Point.Empty, e.Item.Size));
            }
        }
    }

    public class Label : System.Windows.Forms.Label
    {
    }
}

namespace CRD.WinUI.Controls
{
    // The program imports this namespace and uses nothing from it.
    internal static class NamespaceMarker
    {
    }
}
