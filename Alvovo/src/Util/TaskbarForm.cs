/*
 * Shows a borderless, always-on-top popup in the bottom-right corner of the primary screen's
 * working area, and draws a title and a text in white over its background bitmap.
 * SetBackgroundBitmap has to come before ShowForm, because the form takes its size from the bitmap
 * and ShowForm places it by that size. A click inside the close rectangle hides it again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alvovo.Util
{
    /// <summary>
    /// 任务栏提示窗口: a borderless popup drawn on a background bitmap, with a title, a text and a
    /// close area. CurrentState is 0 while hidden and 1 while shown.
    /// </summary>
    public class TaskbarForm : Form
    {
        public int CurrentState { get; private set; }

        private string titleText = string.Empty;
        private string contentText = string.Empty;
        private Rectangle titleRectangle;
        private Rectangle contentRectangle;
        private Rectangle closeRectangle;

        public TaskbarForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
        }

        public void SetBackgroundBitmap(Bitmap image, Color transparencyColor)
        {
            BackgroundImage = image;
            // Pixels of this colour are left see-through, so the bitmap can give the popup a
            // non-rectangular outline.
            TransparencyKey = transparencyColor;
            Size = image.Size;
        }

        public void ShowForm(string title, string text, Rectangle iconRectangle, Rectangle captionRectangle, Rectangle textRectangle, Rectangle closeButtonRectangle)
        {
            titleText = title;
            contentText = text;
            titleRectangle = captionRectangle;
            contentRectangle = textRectangle;
            closeRectangle = closeButtonRectangle;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Subtracting the form's size puts its lower-right corner on the working area's, above
            // the taskbar; an area of 1920x1040 and a size of 250x150 give (1670, 890).
            Location = new Point(area.Right - Width, area.Bottom - Height);
            CurrentState = 1;
            Show();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, titleText, Font, titleRectangle, Color.White, TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(e.Graphics, contentText, Font, contentRectangle, Color.White, TextFormatFlags.WordBreak);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (closeRectangle.Contains(e.Location))
            {
                CurrentState = 0;
                Hide();
            }
        }
    }
}
