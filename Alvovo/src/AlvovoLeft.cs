using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HIDClass.Entity;

namespace Alvovo
{
    /// <summary>
    /// Left-hand counterpart of AlvovoRight. It sits left of its owner by
    /// CmdLanSize.leftPanelOffset.
    /// </summary>
    public class AlvovoLeft : Form
    {
        /// <summary>
        /// 背景子窗口
        /// </summary>
        private AlvovoLeftChild childLeftForm = null;

        /// <summary>
        /// 亮度:0:灭，1:微亮，2:全亮
        /// </summary>
        private int _mode = 0;

        /// <summary>
        /// Storing mode alone does not repaint. ChangeBack pushes it to the child.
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
        /// Read by the child only once, in Load.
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
        public AlvovoLeft()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口加载方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoLeft_Load(object sender, EventArgs e)
        {
            // The panel's right edge meets the owner's left edge only when leftPanelOffset equals
            // this form's width of 209.
            Location = new System.Drawing.Point(Owner.Location.X - CmdLanSize.leftPanelOffset, Owner.Location.Y + 143);
            Opacity = 0.9;
            // From here on childLeftForm is set. Earlier, the null checks below skip all work.
            childLeftForm = new AlvovoLeftChild();
            childLeftForm.mode = mode;
            childLeftForm.liCmdWholeEntity = liCmdWholeEntity;
            childLeftForm.Owner = this;
            childLeftForm.Dock = DockStyle.Fill;
            childLeftForm.Show();
            childLeftForm.BringToFront();
        }

        private void AlvovoLeft_LocationChanged(object sender, EventArgs e)
        {
            if (childLeftForm != null)
            {
                // The child is its own window, so it is moved by hand to share this panel's
                // top-left corner.
                childLeftForm.Location = Location;
            }
        }

        /// <summary>
        /// 窗体可见修改时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoLeft_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                childLeftForm.Hide();
            else
            {
                // mode is passed again because it may have changed while the panel was hidden.
                childLeftForm.mode = mode;
                // Under Mono the child is shown once this panel's own showing is done; shown
                // earlier, the window manager leaves it below the panel at the next raise.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    BeginInvoke(new MethodInvoker(() => { if (Visible) childLeftForm.Show(); }));
                else
                    childLeftForm.Show();
            }
        }

        /// <summary>
        /// 改变亮度
        /// </summary>
        public void ChangeBack()
        {
            if (childLeftForm != null)
            {
                childLeftForm.mode = mode;
                childLeftForm.ChangeBackImage();
            }
        }

        /// <summary>
        /// Owner must be an LannerioStart or the cast throws.
        /// </summary>
        private void AlvovoLeft_MouseEnter(object sender, EventArgs e)
        {
            ((LannerioStart)Owner).SetStatus();
        }

        /// <summary>
        /// 给子窗口的背景控件加使能
        /// </summary>
        /// <param name="flag"></param>
        public void SetEnable(int flag)
        {
            // flag 1 disables, 2 enables, and other values change nothing. Only direct child
            // controls are affected.
            if (childLeftForm != null)
            {
                foreach (Control item in childLeftForm.Controls)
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::Alvovo.Properties.Resources.left;
            this.ClientSize = new System.Drawing.Size(209, 255);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AlvovoLeft";
            this.ShowInTaskbar = false;
            this.Text = "AlvovoLeft";
            this.Load += new System.EventHandler(this.AlvovoLeft_Load);
            this.LocationChanged += new System.EventHandler(this.AlvovoLeft_LocationChanged);
            this.VisibleChanged += new System.EventHandler(this.AlvovoLeft_VisibleChanged);
            this.MouseEnter += new System.EventHandler(this.AlvovoLeft_MouseEnter);
            this.ResumeLayout(false);
        }
    }
}
