// Stand-in for the ControlExs control library (image buttons, panels, skinned message box).
// Only the members the program uses; each control derives from the WinForms control it extends.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlExs
{
    /// <summary>A picture box that shows NormalImage, HoverImage under the mouse and DownImage while pressed.</summary>
    public class PictureBoxEx : PictureBox
    {
        private Image normalImage;
        private string toolTipText;
        private ToolTip toolTip;
        private bool hovered;

        public Image NormalImage
        {
            get { return normalImage; }
            set { normalImage = value; if (!hovered) Image = value; }
        }

        public Image HoverImage { get; set; }

        public Image DownImage { get; set; }

        public Color HoverBackColor { get; set; }

        public Color LeaveBackColor { get; set; }

        public bool IsSmall { get; set; }

        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                if (toolTip == null && value != null)
                    toolTip = new ToolTip();
                if (toolTip != null)
                    toolTip.SetToolTip(this, value);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hovered = true;
            Image = HoverImage ?? normalImage;
            if (!HoverBackColor.IsEmpty)
                BackColor = HoverBackColor;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hovered = false;
            Image = normalImage;
            if (!LeaveBackColor.IsEmpty)
                BackColor = LeaveBackColor;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (DownImage != null)
                Image = DownImage;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            Image = hovered ? (HoverImage ?? normalImage) : normalImage;
            base.OnMouseUp(e);
        }
    }

    /// <summary>An image button: draws its Text over the image and sets its form's DialogResult when clicked.</summary>
    public class ImageButton : PictureBoxEx
    {
        public DialogResult DialogResult { get; set; }

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (!string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(pe.Graphics, Text, Font, ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None)
                form.DialogResult = DialogResult;
        }
    }

    public class QQGlassButton : ImageButton
    {
    }

    public class PanelEx : Panel
    {
    }

    public class QQRadioButton : RadioButton
    {
    }

    public class QQCheckBox : CheckBox
    {
    }

    public class FormEx : Form
    {
    }

    public enum QQMessageBoxIcon
    {
        Stop = (int)MessageBoxIcon.Stop,
        Question = (int)MessageBoxIcon.Question,
    }

    public enum QQMessageBoxButtons
    {
        OK = (int)MessageBoxButtons.OK,
        OKCancel = (int)MessageBoxButtons.OKCancel,
    }

    /// <summary>The skinned message box; hands on to MessageBox.</summary>
    public static class QQMessageBox
    {
        public static Image MesgIcon { get; set; }

        public static Image BackgroundImg { get; set; }

        public static DialogResult Show(IWin32Window owner, string text, string caption, QQMessageBoxIcon icon, QQMessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, (MessageBoxButtons)buttons, (MessageBoxIcon)icon);
        }
    }
}
