/*
 * Runs a borderless side window placed at a fixed offset from its owner, and inside it a child
 * form that fills it and holds its content. On Load the child is created and given this window's
 * mode and command list, and it is made owned by this window. After that, moves, show/hide changes
 * and ChangeBack calls pass the current mode and position on to the child, and SetEnable turns the
 * child's controls on or off together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HIDClass.Entity;

namespace Alvovo
{
    /// <summary>
    /// Borderless, 90% opaque side panel that hosts a AlvovoRightChild and keeps it in step with
    /// its own position, visibility and mode.
    /// </summary>
    public class AlvovoRight : Form
    {
        public AlvovoRight()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;
        private AlvovoRightChild childRightForm;
        private int _mode;

        /// <summary>
        /// Only takes effect in the child when Load, a show, or ChangeBack copies it across.
        /// </summary>
        public int mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        private List<CmdWholeEntity> _liCmdWholeEntity;

        /// <summary>
        /// Must be set before the form loads, because Load passes this same list reference to the
        /// child.
        /// </summary>
        public List<CmdWholeEntity> liCmdWholeEntity
        {
            get { return _liCmdWholeEntity; }
            set { _liCmdWholeEntity = value; }
        }

        private void AlvovoRight_Load(object sender, EventArgs e)
        {
            //公用引擎窗口位置和大小调整
            this.Location = new Point(this.Owner.Location.X + 740, this.Owner.Location.Y + 143);
            this.Opacity = 0.9;

            childRightForm = new AlvovoRightChild();

            childRightForm.mode = this.mode;

            childRightForm.liCmdWholeEntity = this.liCmdWholeEntity;
            childRightForm.Owner = this;
            childRightForm.Dock = DockStyle.Fill;

            //显示嵌入窗口
            childRightForm.Show();
            //调整其为主窗口
            childRightForm.BringToFront();
        }

        private void AlvovoRight_LocationChanged(object sender, EventArgs e)
        {
            // Also runs for moves made before Load has created the child.
            if (childRightForm != null)
            {
                childRightForm.Location = this.Location;
            }
        }

        private void AlvovoRight_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                childRightForm.Hide();
            }
            else
            {
                // Mode is copied again on each show, so a mode changed while the window was hidden
                // reaches the child.
                childRightForm.mode = this.mode;
                childRightForm.Show();
            }
        }

        public void ChangeBack()
        {
            if (childRightForm != null)
            {
                // Pushes the current mode before asking the child to redraw its background, so the
                // image matches that mode.
                childRightForm.mode = this.mode;
                childRightForm.ChangeBackImage();
            }
        }

        /// <summary>
        /// Owner must be an LannerioStart, or the cast throws.
        /// </summary>
        private void AlvovoRight_MouseEnter(object sender, EventArgs e)
        {
            ((LannerioStart)this.Owner).SetStatus();
        }

        public void SetEnable(int flag)
        {
            if (childRightForm != null)
            {
                // Only the child's top-level controls are changed; flag 1 disables them, flag 2
                // enables them, and any other value leaves them unchanged.
                foreach (Control c in childRightForm.Controls)
                {
                    if (flag == 1)
                    {
                        c.Enabled = false;
                    }
                    if (flag == 2)
                    {
                        c.Enabled = true;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::Alvovo.Properties.Resources.right;
            this.ClientSize = new System.Drawing.Size(209, 255);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AlvovoRight";
            this.ShowInTaskbar = false;
            this.Text = "AlvovoRight";
            this.Load += new System.EventHandler(this.AlvovoRight_Load);
            this.LocationChanged += new System.EventHandler(this.AlvovoRight_LocationChanged);
            this.VisibleChanged += new System.EventHandler(this.AlvovoRight_VisibleChanged);
            this.MouseEnter += new System.EventHandler(this.AlvovoRight_MouseEnter);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
