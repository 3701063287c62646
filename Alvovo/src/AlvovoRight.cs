/*
 * Borderless side panel with no taskbar entry, placed next to its owner, that hosts an
 * AlvovoRightChild carrying the brightness mode and command list. Load reads mode and
 * liCmdWholeEntity, so callers set them before showing the panel. Afterwards the child follows
 * this panel's moves and visibility. ChangeBack and SetEnable pass later mode and enable changes
 * on to the child.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HIDClass.Entity;

namespace Alvovo
{
    public class AlvovoRight : Form
    {
        /// <summary>
        /// 背景子窗口
        /// </summary>
        private AlvovoRightChild childRightForm = null;

        /// <summary>
        /// 亮度:0:灭，1:微亮，2:全亮
        /// </summary>
        private int _mode = 0;

        /// <summary>
        /// Setting it alone changes nothing on screen; the child receives it only through
        /// ChangeBack or when the panel becomes visible again.
        /// </summary>
        public int mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// 命令
        /// </summary>
        private List<CmdWholeEntity> _liCmdWholeEntity;

        /// <summary>
        /// Only the reference held at Load time reaches the child; assigning a new list afterwards
        /// does not.
        /// </summary>
        public List<CmdWholeEntity> liCmdWholeEntity
        {
            get { return _liCmdWholeEntity; }
            set { _liCmdWholeEntity = value; }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 基础对象
        /// </summary>
        public AlvovoRight()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoRight_Load(object sender, EventArgs e)
        {
            // Placed 740 px right of and 143 px below the owner's top-left corner; an owner at
            // (100,50) puts the panel at (840,193).
            Location = new System.Drawing.Point(Owner.Location.X + 740, Owner.Location.Y + 143);
            Opacity = 0.9;
            childRightForm = new AlvovoRightChild();
            childRightForm.mode = mode;
            childRightForm.liCmdWholeEntity = liCmdWholeEntity;
            // As an owned form the child stays above this panel and is minimized and closed along
            // with it.
            childRightForm.Owner = this;
            childRightForm.Dock = DockStyle.Fill;
            childRightForm.Show();
            childRightForm.BringToFront();
        }

        /// <summary>
        /// 窗体位置改变切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoRight_LocationChanged(object sender, EventArgs e)
        {
            // The Location assignment in Load raises this event before the child exists, so the
            // check skips that first change.
            if (childRightForm != null)
            {
                childRightForm.Location = Location;
            }
        }

        /// <summary>
        /// 窗体可见修改时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoRight_VisibleChanged(object sender, EventArgs e)
        {
            // Only mode is copied when the panel is shown; the child's image is refreshed only
            // through ChangeBack.
            if (!Visible)
                childRightForm.Hide();
            else
            {
                childRightForm.mode = mode;
                // Under Mono the child is shown once this panel's own showing is done; shown
                // earlier, the window manager leaves it below the panel at the next raise.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    BeginInvoke(new MethodInvoker(() => { if (Visible) childRightForm.Show(); }));
                else
                    childRightForm.Show();
            }
        }

        /// <summary>
        /// 改变亮度触发事件
        /// </summary>
        public void ChangeBack()
        {
            // Before Load has created the child this does nothing, and the mode is then applied
            // when Load runs.
            if (childRightForm != null)
            {
                childRightForm.mode = mode;
                childRightForm.ChangeBackImage();
            }
        }

        /// <summary>
        /// 点击触发事件，防止控制面板消失
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoRight_MouseEnter(object sender, EventArgs e)
        {
            ((LannerioStart)Owner).SetStatus();
        }

        /// <summary>
        /// 给子窗口的背景控件加使能
        /// </summary>
        /// <param name="flag"></param>
        public void SetEnable(int flag)
        {
            // Flag 1 disables and 2 enables; any other value leaves the controls as they are. Only
            // the child's direct controls are changed, not controls nested inside them.
            if (childRightForm != null)
            {
                foreach (Control item in childRightForm.Controls)
                {
                    if (flag == 1)
                    {
                        item.Enabled = false;
                    }
                    if (flag == 2)
                    {
                        item.Enabled = true;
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

        /// <summary>
        /// Fixed at 209x255 with scaling turned off, so the pixel offsets used in Load stay valid.
        /// </summary>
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
    }
}
