/*
 * Borderless main window whose visible shape is cut out by a window Region built from a
 * GraphicsPath. Load applies the narrow rounded shape; btnSetRight then switches between it and a
 * wider shape with side wings, swapping plTop's background image each time. The shared fields g
 * and roundedRect are set in Load and reused by every toggle, so the toggle relies on Load having
 * run first. Dragging plTop moves the whole window, and the close button closes the Owner rather
 * than this form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Media;

namespace Alvovo
{
    public class AlvovoMain2 : Form
    {
        private ControlExs.ImageButton btnCommandEdit;
        private ControlExs.ImageButton imageButtonAdd;
        private AlSkin.AlControl.AlButton.AlButton alButton1;
        private ControlExs.ImageButton imageButtonStop;
        private ControlExs.ImageButton imageButton2;
        private ControlExs.ImageButton btnHelp;
        private AlSkin.AlControl.AlButton.AlButton btn_mini;
        private ControlExs.ImageButton btnTopSet;
        private ControlExs.ImageButton btnSetRight;
        private AlSkin.AlControl.AlButton.AlButton btn_close;
        private System.Windows.Forms.Panel plTop;

        /// <summary>
        /// Releases the mouse capture taken by the press on plTop, so the system-command message
        /// sent next can start a window move.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Main窗口的句柄
        /// </summary>
        private IntPtr _alvovoMainHandle;

        public IntPtr alvovoMainHandle
        {
            get { return _alvovoMainHandle; }
            set { _alvovoMainHandle = value; }
        }

        /// <summary>
        /// False while the narrow shape is applied and true while the winged shape is applied;
        /// btnSetCommand_Click flips it before choosing a path.
        /// </summary>
        private bool _frmFlag = false;

        /// <summary>
        /// Created once in Load and only used to clear the form to its back color when the shape
        /// changes; released in Dispose.
        /// </summary>
        private Graphics g = null;

        /// <summary>
        /// Path of the Region currently applied; each toggle disposes it and replaces it.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath roundedRect = null;

        /// <summary>
        /// Used at toggle time to load the alternate panel background. InitializeComponent makes
        /// its own local manager and does not use this one.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlvovoMain2));

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 基础对象
        /// </summary>
        public AlvovoMain2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoMain_Load(object sender, EventArgs e)
        {
            ToolTip tooltip1 = new ToolTip();
            tooltip1.ShowAlways = true;
            tooltip1.SetToolTip(this.btn_close, "关闭");
            tooltip1.SetToolTip(this.btn_mini, "最小化");

            // If a toggle happens before Load has run, g and roundedRect are still null and
            // btnSetCommand_Click throws.
            g = this.CreateGraphics();
            roundedRect = this.NormalPath();
            this.Region = new Region(roundedRect);
        }

        private void AlvovoMain_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// 关闭触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_close_Click(object sender, EventArgs e)
        {
            // Closes the owning form, which in WinForms also closes this owned form; a null Owner
            // throws here.
            this.Owner.Close();//关闭父窗口
        }

        private void btn_mini_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 初始化正常方法
        /// </summary>
        /// <returns></returns>
        private System.Drawing.Drawing2D.GraphicsPath NormalPath()
        {
            // The corner arcs use 20x20 boxes at x=103 and x=Width-184. With Width 917 that is
            // 733, so the shape spans 103..753, close to plTop's span of 103..754. For Height 552
            // the bottom arcs start at y=530. AddArc joins each arc to the previous one with a
            // line, and CloseAllFigures closes the last gap.
            System.Drawing.Drawing2D.GraphicsPath roundedRect = new System.Drawing.Drawing2D.GraphicsPath();
            roundedRect.ClearMarkers();
            roundedRect.AddArc(103, 2, 20, 20, 180, 90);//左上角弧
            roundedRect.AddArc(this.Width - 184, 2, 20, 20, 270, 90);//右上角弧
            roundedRect.AddArc(this.Width - 184, this.Height - 22, 20, 20, 360, 90);//右下角弧
            roundedRect.AddArc(103, this.Height - 22, 20, 20, 90, 90);//左下角弧
            roundedRect.CloseAllFigures();
            return roundedRect;
        }

        /// <summary>
        /// 初始化其他方法
        /// </summary>
        /// <returns></returns>
        private System.Drawing.Drawing2D.GraphicsPath OtherPath()
        {
            // Same outline as NormalPath, with two wings added between y=100 and y=300. The left
            // wing runs from x=1 to 103. With Width 917 the right wing runs from x=753 to 916.
            System.Drawing.Drawing2D.GraphicsPath roundedRect = new System.Drawing.Drawing2D.GraphicsPath();
            roundedRect.ClearMarkers();
            roundedRect.AddArc(103, 2, 20, 20, 180, 90);//左上角弧
            roundedRect.AddArc(this.Width - 184, 2, 20, 20, 270, 90);//右上角弧
            roundedRect.AddLine(this.Width - 164, 20, this.Width - 164, 100);
            roundedRect.AddLine(this.Width - 164, 100, this.Width - 21, 100);
            roundedRect.AddArc(this.Width - 21, 100, 20, 20, 270, 90);
            roundedRect.AddLine(this.Width - 1, 130, this.Width - 1, 290);
            roundedRect.AddArc(this.Width - 21, 280, 20, 20, 360, 90);
            roundedRect.AddLine(this.Width - 164, 300, this.Width - 21, 300);
            roundedRect.AddLine(this.Width - 164, 300, this.Width - 164, this.Height - 15);
            roundedRect.AddArc(this.Width - 184, this.Height - 22, 20, 20, 360, 90);//右下角弧
            roundedRect.AddArc(103, this.Height - 22, 20, 20, 90, 90);//左下角弧
            roundedRect.AddLine(103, 300, 103, this.Height - 15);
            roundedRect.AddLine(103, 300, 10, 300);
            roundedRect.AddArc(1, 280, 20, 20, 90, 90);
            roundedRect.AddLine(1, 130, 1, 290);
            roundedRect.AddArc(1, 100, 20, 20, 180, 90);
            roundedRect.AddLine(10, 100, 103, 100);
            roundedRect.CloseAllFigures();
            return roundedRect;
        }

        /// <summary>
        /// 设置主窗体右侧
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetCommand_Click(object sender, EventArgs e)
        {
            if (_frmFlag)
            {
                _frmFlag = false;
            }
            else
            {
                _frmFlag = true;
            }
            // Clears the old drawing before the Region shrinks or grows.
            g.Clear(this.BackColor);
            roundedRect.Dispose();
            if (_frmFlag)
            {
                roundedRect = this.OtherPath();
                // GetObject returns a new Image on every call, so each switch to the winged shape
                // loads the image again.
                this.plTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage1")));
            }
            else
            {
                roundedRect = this.NormalPath();
                // Switching back removes plTop's background entirely, including the image
                // InitializeComponent set, so after two toggles the panel looks different than at
                // start.
                if (this.plTop.BackgroundImage != null)
                {
                    this.plTop.BackgroundImage.Dispose();
                    this.plTop.BackgroundImage = null;
                }
            }

            this.Region = new Region(roundedRect);
        }


        private void btnTopSet_Click(object sender, EventArgs e)
        {
            AlvovoMySet alvovoMySet = new AlvovoMySet();
            alvovoMySet.Show();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            AlvovoHelp alvovoHelp = new AlvovoHelp();
            alvovoHelp.Show();
        }

        /// <summary>
        /// Each click opens a new, separate editor window; earlier ones are not reused.
        /// </summary>
        private void btnCommandEdit_Click(object sender, EventArgs e)
        {
            AlvovoCommandEdit alvovoCommandEdit = new AlvovoCommandEdit();
            alvovoCommandEdit.Show();
        }

        /// <summary>
        /// 左键点击窗体拖放功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plTop_MouseDown(object sender, MouseEventArgs e)
        {
            AlvovoMain2.ReleaseCapture();
            // 0x112 is WM_SYSCOMMAND; this asks Windows to move the window with the mouse, which
            // stands in for a title bar on this borderless form.
            SendMessage(this.Handle, 0x112, 0xF011, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Releases the Graphics made by CreateGraphics in Load.
            if (disposing && (g != null))
            {
                g.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// plTop sits at x=103 with width 651. The form's narrow shape is fitted to that area, and
        /// the space on both sides is only shown by the winged shape.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlvovoMain2));
            this.btnHelp = new ControlExs.ImageButton();
            this.imageButton2 = new ControlExs.ImageButton();
            this.imageButtonStop = new ControlExs.ImageButton();
            this.btnCommandEdit = new ControlExs.ImageButton();
            this.imageButtonAdd = new ControlExs.ImageButton();
            this.btnTopSet = new ControlExs.ImageButton();
            this.btnSetRight = new ControlExs.ImageButton();
            this.plTop = new System.Windows.Forms.Panel();
            this.btn_close = new AlSkin.AlControl.AlButton.AlButton();
            this.btn_mini = new AlSkin.AlControl.AlButton.AlButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCommandEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTopSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetRight)).BeginInit();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHelp.DownImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.DownImage")));
            this.btnHelp.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.HoverImage")));
            this.btnHelp.Location = new System.Drawing.Point(562, 36);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.NormalImage")));
            this.btnHelp.Size = new System.Drawing.Size(34, 30);
            this.btnHelp.TabIndex = 53;
            this.btnHelp.TabStop = false;
            this.btnHelp.ToolTipText = "帮助";
            // 
            // imageButton2
            // 
            this.imageButton2.BackColor = System.Drawing.Color.Transparent;
            this.imageButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton2.DownImage = ((System.Drawing.Image)(resources.GetObject("imageButton2.DownImage")));
            this.imageButton2.HoverImage = ((System.Drawing.Image)(resources.GetObject("imageButton2.HoverImage")));
            this.imageButton2.Location = new System.Drawing.Point(482, 36);
            this.imageButton2.Name = "imageButton2";
            this.imageButton2.NormalImage = ((System.Drawing.Image)(resources.GetObject("imageButton2.NormalImage")));
            this.imageButton2.Size = new System.Drawing.Size(34, 30);
            this.imageButton2.TabIndex = 52;
            this.imageButton2.TabStop = false;
            this.imageButton2.ToolTipText = "自定义";
            // 
            // imageButtonStop
            // 
            this.imageButtonStop.BackColor = System.Drawing.Color.Transparent;
            this.imageButtonStop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButtonStop.DownImage = ((System.Drawing.Image)(resources.GetObject("imageButtonStop.DownImage")));
            this.imageButtonStop.HoverImage = ((System.Drawing.Image)(resources.GetObject("imageButtonStop.HoverImage")));
            this.imageButtonStop.Location = new System.Drawing.Point(442, 36);
            this.imageButtonStop.Name = "imageButtonStop";
            this.imageButtonStop.NormalImage = ((System.Drawing.Image)(resources.GetObject("imageButtonStop.NormalImage")));
            this.imageButtonStop.Size = new System.Drawing.Size(34, 30);
            this.imageButtonStop.TabIndex = 50;
            this.imageButtonStop.TabStop = false;
            this.imageButtonStop.ToolTipText = "主页";
            // 
            // btnCommandEdit
            // 
            this.btnCommandEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnCommandEdit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCommandEdit.DownImage = ((System.Drawing.Image)(resources.GetObject("btnCommandEdit.DownImage")));
            this.btnCommandEdit.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnCommandEdit.HoverImage")));
            this.btnCommandEdit.Location = new System.Drawing.Point(281, 3);
            this.btnCommandEdit.Name = "btnCommandEdit";
            this.btnCommandEdit.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnCommandEdit.NormalImage")));
            this.btnCommandEdit.Size = new System.Drawing.Size(46, 30);
            this.btnCommandEdit.TabIndex = 50;
            this.btnCommandEdit.TabStop = false;
            this.btnCommandEdit.ToolTipText = "播放";
            this.btnCommandEdit.Click += new System.EventHandler(this.btnCommandEdit_Click);
            // 
            // imageButtonAdd
            // 
            this.imageButtonAdd.BackColor = System.Drawing.Color.Transparent;
            this.imageButtonAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButtonAdd.DownImage = ((System.Drawing.Image)(resources.GetObject("imageButtonAdd.DownImage")));
            this.imageButtonAdd.HoverImage = ((System.Drawing.Image)(resources.GetObject("imageButtonAdd.HoverImage")));
            this.imageButtonAdd.Location = new System.Drawing.Point(241, 3);
            this.imageButtonAdd.Name = "imageButtonAdd";
            this.imageButtonAdd.NormalImage = ((System.Drawing.Image)(resources.GetObject("imageButtonAdd.NormalImage")));
            this.imageButtonAdd.Size = new System.Drawing.Size(34, 30);
            this.imageButtonAdd.TabIndex = 51;
            this.imageButtonAdd.TabStop = false;
            this.imageButtonAdd.ToolTipText = "下一首";
            // 
            // btnTopSet
            // 
            this.btnTopSet.BackColor = System.Drawing.Color.Transparent;
            this.btnTopSet.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTopSet.DownImage = null;
            this.btnTopSet.HoverImage = null;
            this.btnTopSet.Location = new System.Drawing.Point(522, 36);
            this.btnTopSet.Name = "btnTopSet";
            this.btnTopSet.NormalImage = null;
            this.btnTopSet.Size = new System.Drawing.Size(34, 30);
            this.btnTopSet.TabIndex = 51;
            this.btnTopSet.TabStop = false;
            this.btnTopSet.ToolTipText = "设置";
            // 
            // btnSetRight
            // 
            this.btnSetRight.BackColor = System.Drawing.Color.Transparent;
            this.btnSetRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetRight.DownImage = null;
            this.btnSetRight.HoverImage = null;
            this.btnSetRight.Location = new System.Drawing.Point(553, 153);
            this.btnSetRight.Name = "btnSetRight";
            this.btnSetRight.NormalImage = null;
            this.btnSetRight.Size = new System.Drawing.Size(27, 109);
            this.btnSetRight.TabIndex = 56;
            this.btnSetRight.TabStop = false;
            this.btnSetRight.ToolTipText = "设置";
            this.btnSetRight.Click += new System.EventHandler(this.btnSetCommand_Click);
            // 
            // plTop
            // 
            this.plTop.Controls.Add(this.btnHelp);
            this.plTop.Controls.Add(this.imageButton2);
            this.plTop.Controls.Add(this.imageButtonStop);
            this.plTop.Controls.Add(this.btnCommandEdit);
            this.plTop.Controls.Add(this.imageButtonAdd);
            this.plTop.Controls.Add(this.btnTopSet);
            this.plTop.Controls.Add(this.btnSetRight);
            this.plTop.Controls.Add(this.btn_close);
            this.plTop.Controls.Add(this.btn_mini);
            this.plTop.BackColor = System.Drawing.Color.Transparent;
            this.plTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plTop.BackgroundImage")));
            this.plTop.Location = new System.Drawing.Point(103, 0);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(651, 552);
            this.plTop.TabIndex = 59;
            this.plTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plTop_MouseDown);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.BackImg = global::Alvovo.Properties.Resources.CloseNormal;
            this.btn_close.IsTabFocus = false;
            this.btn_close.Location = new System.Drawing.Point(621, 5);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(22, 16);
            this.btn_close.TabIndex = 60;
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_mini
            // 
            this.btn_mini.BackColor = System.Drawing.Color.Transparent;
            this.btn_mini.BackImg = global::Alvovo.Properties.Resources.MinNormal;
            this.btn_mini.IsTabFocus = false;
            this.btn_mini.Location = new System.Drawing.Point(595, 5);
            this.btn_mini.Name = "btn_mini";
            this.btn_mini.Size = new System.Drawing.Size(22, 16);
            this.btn_mini.TabIndex = 61;
            this.btn_mini.UseVisualStyleBackColor = true;
            this.btn_mini.Click += new System.EventHandler(this.btn_mini_Click);
            // 
            // AlvovoMain2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(917, 552);
            this.Controls.Add(this.plTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AlvovoMain2";
            this.Text = "AlvovoMain";
            this.Load += new System.EventHandler(this.AlvovoMain_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AlvovoMain_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCommandEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTopSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetRight)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
