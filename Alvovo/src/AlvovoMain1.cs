/*
 * Builds a fixed-size main window in InitializeComponent, then centres it on the primary screen's
 * working area when it loads. The window holds a header panel of glass buttons, a body panel and
 * two bottom panels of image buttons. Each button draws its images from the form's resources.
 * Clicking a button opens another window: the editor opens non-modal, while the settings and help
 * windows open modal and are disposed once closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ControlExs;
namespace Alvovo
{
    public class AlvovoMain1 : FormEx
    {
        private GlassButton.GlassButton glassButton1;
        private GlassButton.GlassButton gbtnOurDefine;
        private GlassButton.GlassButton glBtnHelp;
        private GlassButton.GlassButton glBtnSet;
        private ControlExs.ImageButton imageButton2;
        private ControlExs.ImageButton imageButton1;
        /// <summary>
        /// The four panels split the form into a header strip, a body and two bottom halves side by
        /// side. Equal minimum and maximum sizes lock the form at 658 by 532.
        /// </summary>
        private System.Windows.Forms.Panel plHeader;
        private System.Windows.Forms.Panel plbody;
        private System.Windows.Forms.Panel plBottomLeft;
        private System.Windows.Forms.Panel plBottomRight;
        private ControlExs.ImageButton imageButtonAdd;
        private ControlExs.ImageButton imageButtonPrev;
        private ControlExs.ImageButton imageButton3;
        private ControlExs.ImageButton imageButtonStop;
        private ControlExs.ImageButton imageButton4;
        private ControlExs.QQGlassButton qqGlassButton1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every control field stays null until InitializeComponent runs. The Load handler is wired
        /// up inside it, so centring happens only after construction.
        /// </summary>
        public AlvovoMain1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void AlvovoMain_Load(object sender, System.EventArgs e)
        {
            // Integer division truncates. For example, a 1920-wide working area at x 0 gives (1920 -
            // 658) / 2 = 631. A form wider than the working area starts left of it. The working
            // area's own offset counts, as a taskbar at the top or left moves it.
            this.Left = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Left + (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            this.Top = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Top + (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
        }

        private void imageButtonAdd_Click(object sender, System.EventArgs e)
        {
            // Show returns at once, so each click opens one more independent editor window, and
            // this form keeps no reference to it.
            AlvovoCommandEdit f = new AlvovoCommandEdit();
            f.Show();
        }
        private void gbtnOurDefine_Click(object sender, System.EventArgs e)
        {
            AlvovoMySet f= new AlvovoMySet();
            // ShowDialog blocks until the window closes, and a modal form is not disposed when it
            // closes, so Dispose follows.
            f.ShowDialog();
            f.Dispose();
        }

        private void glBtnSet_Click(object sender, System.EventArgs e)
        {
        }

        private void glBtnHelp_Click(object sender, System.EventArgs e)
        {
            AlvovoHelp f_AlvovoHelp = new AlvovoHelp();
            f_AlvovoHelp.ShowDialog();
            f_AlvovoHelp.Dispose();
        }

        private void qqGlassButton1_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not when called from
            // the finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Runs in both cases so the base form can release its own resources.
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlvovoMain1));
            this.glassButton1 = new GlassButton.GlassButton();
            this.gbtnOurDefine = new GlassButton.GlassButton();
            this.glBtnHelp = new GlassButton.GlassButton();
            this.glBtnSet = new GlassButton.GlassButton();
            this.imageButton2 = new ControlExs.ImageButton();
            this.imageButton1 = new ControlExs.ImageButton();
            this.plHeader = new System.Windows.Forms.Panel();
            this.plbody = new System.Windows.Forms.Panel();
            this.plBottomLeft = new System.Windows.Forms.Panel();
            this.imageButtonAdd = new ControlExs.ImageButton();
            this.imageButtonPrev = new ControlExs.ImageButton();
            this.plBottomRight = new System.Windows.Forms.Panel();
            this.imageButton3 = new ControlExs.ImageButton();
            this.imageButtonStop = new ControlExs.ImageButton();
            this.imageButton4 = new ControlExs.ImageButton();
            this.qqGlassButton1 = new ControlExs.QQGlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
            this.plHeader.SuspendLayout();
            this.plbody.SuspendLayout();
            this.plBottomLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonPrev)).BeginInit();
            this.plBottomRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qqGlassButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // glassButton1
            // 
            this.glassButton1.BackColor = System.Drawing.Color.Transparent;
            this.glassButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.glassButton1.Icon = ((System.Drawing.Bitmap)(resources.GetObject("glassButton1.Icon")));
            this.glassButton1.Location = new System.Drawing.Point(381, 3);
            this.glassButton1.Name = "glassButton1";
            this.glassButton1.Size = new System.Drawing.Size(55, 57);
            this.glassButton1.TabIndex = 0;
            this.glassButton1.Text = "主页";
            // 
            // gbtnOurDefine
            // 
            this.gbtnOurDefine.BackColor = System.Drawing.Color.Transparent;
            this.gbtnOurDefine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.gbtnOurDefine.Icon = ((System.Drawing.Bitmap)(resources.GetObject("gbtnOurDefine.Icon")));
            this.gbtnOurDefine.Location = new System.Drawing.Point(447, 2);
            this.gbtnOurDefine.Name = "gbtnOurDefine";
            this.gbtnOurDefine.Size = new System.Drawing.Size(49, 55);
            this.gbtnOurDefine.TabIndex = 1;
            this.gbtnOurDefine.Text = "自定义";
            this.gbtnOurDefine.Click += new System.EventHandler(this.gbtnOurDefine_Click);
            // 
            // glBtnHelp
            // 
            this.glBtnHelp.BackColor = System.Drawing.Color.Transparent;
            this.glBtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.glBtnHelp.Icon = ((System.Drawing.Bitmap)(resources.GetObject("glBtnHelp.Icon")));
            this.glBtnHelp.Location = new System.Drawing.Point(567, 3);
            this.glBtnHelp.Name = "glBtnHelp";
            this.glBtnHelp.Size = new System.Drawing.Size(49, 55);
            this.glBtnHelp.TabIndex = 3;
            this.glBtnHelp.Text = "自定义";
            this.glBtnHelp.Click += new System.EventHandler(this.glBtnHelp_Click);
            // 
            // glBtnSet
            // 
            this.glBtnSet.BackColor = System.Drawing.Color.Transparent;
            this.glBtnSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.glBtnSet.Icon = ((System.Drawing.Bitmap)(resources.GetObject("glBtnSet.Icon")));
            this.glBtnSet.Location = new System.Drawing.Point(506, 2);
            this.glBtnSet.Name = "glBtnSet";
            this.glBtnSet.Size = new System.Drawing.Size(55, 57);
            this.glBtnSet.TabIndex = 2;
            this.glBtnSet.Text = "主页";
            this.glBtnSet.Click += new System.EventHandler(this.glBtnSet_Click);
            // 
            // imageButton2
            // 
            this.imageButton2.BackColor = System.Drawing.Color.Transparent;
            this.imageButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton2.DownImage = ((System.Drawing.Image)(resources.GetObject("imageButton2.DownImage")));
            this.imageButton2.HoverImage = ((System.Drawing.Image)(resources.GetObject("imageButton2.HoverImage")));
            this.imageButton2.Location = new System.Drawing.Point(3, 116);
            this.imageButton2.Name = "imageButton2";
            this.imageButton2.NormalImage = ((System.Drawing.Image)(resources.GetObject("imageButton2.NormalImage")));
            this.imageButton2.Size = new System.Drawing.Size(98, 38);
            this.imageButton2.TabIndex = 38;
            this.imageButton2.TabStop = false;
            this.imageButton2.ToolTipText = "一键修复";
            // 
            // imageButton1
            // 
            this.imageButton1.BackColor = System.Drawing.Color.Transparent;
            this.imageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton1.DownImage = ((System.Drawing.Image)(resources.GetObject("imageButton1.DownImage")));
            this.imageButton1.HoverImage = ((System.Drawing.Image)(resources.GetObject("imageButton1.HoverImage")));
            this.imageButton1.Location = new System.Drawing.Point(554, 116);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("imageButton1.NormalImage")));
            this.imageButton1.Size = new System.Drawing.Size(98, 38);
            this.imageButton1.TabIndex = 39;
            this.imageButton1.TabStop = false;
            this.imageButton1.ToolTipText = "一键修复";
            // 
            // plHeader
            // 
            this.plHeader.BackColor = System.Drawing.Color.Transparent;
            this.plHeader.Controls.Add(this.qqGlassButton1);
            this.plHeader.Controls.Add(this.glassButton1);
            this.plHeader.Controls.Add(this.gbtnOurDefine);
            this.plHeader.Controls.Add(this.glBtnSet);
            this.plHeader.Controls.Add(this.glBtnHelp);
            this.plHeader.Location = new System.Drawing.Point(2, 18);
            this.plHeader.Name = "plHeader";
            this.plHeader.Size = new System.Drawing.Size(655, 70);
            this.plHeader.TabIndex = 40;
            // 
            // plbody
            // 
            this.plbody.BackColor = System.Drawing.Color.Transparent;
            this.plbody.Controls.Add(this.imageButton2);
            this.plbody.Controls.Add(this.imageButton1);
            this.plbody.Location = new System.Drawing.Point(2, 84);
            this.plbody.Name = "plbody";
            this.plbody.Size = new System.Drawing.Size(655, 281);
            this.plbody.TabIndex = 41;
            // 
            // plBottomLeft
            // 
            this.plBottomLeft.BackColor = System.Drawing.Color.Transparent;
            this.plBottomLeft.Controls.Add(this.imageButtonAdd);
            this.plBottomLeft.Controls.Add(this.imageButtonPrev);
            this.plBottomLeft.Location = new System.Drawing.Point(5, 372);
            this.plBottomLeft.Name = "plBottomLeft";
            this.plBottomLeft.Size = new System.Drawing.Size(422, 148);
            this.plBottomLeft.TabIndex = 42;
            // 
            // imageButtonAdd
            // 
            this.imageButtonAdd.BackColor = System.Drawing.Color.Transparent;
            this.imageButtonAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButtonAdd.DownImage = ((System.Drawing.Image)(resources.GetObject("imageButtonAdd.DownImage")));
            this.imageButtonAdd.HoverImage = ((System.Drawing.Image)(resources.GetObject("imageButtonAdd.HoverImage")));
            this.imageButtonAdd.Location = new System.Drawing.Point(377, 3);
            this.imageButtonAdd.Name = "imageButtonAdd";
            this.imageButtonAdd.NormalImage = ((System.Drawing.Image)(resources.GetObject("imageButtonAdd.NormalImage")));
            this.imageButtonAdd.Size = new System.Drawing.Size(34, 30);
            this.imageButtonAdd.TabIndex = 44;
            this.imageButtonAdd.TabStop = false;
            this.imageButtonAdd.ToolTipText = "下一首";
            this.imageButtonAdd.Click += new System.EventHandler(this.imageButtonAdd_Click);
            // 
            // imageButtonPrev
            // 
            this.imageButtonPrev.BackColor = System.Drawing.Color.Transparent;
            this.imageButtonPrev.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButtonPrev.DownImage = ((System.Drawing.Image)(resources.GetObject("imageButtonPrev.DownImage")));
            this.imageButtonPrev.HoverImage = ((System.Drawing.Image)(resources.GetObject("imageButtonPrev.HoverImage")));
            this.imageButtonPrev.Location = new System.Drawing.Point(335, 3);
            this.imageButtonPrev.Name = "imageButtonPrev";
            this.imageButtonPrev.NormalImage = ((System.Drawing.Image)(resources.GetObject("imageButtonPrev.NormalImage")));
            this.imageButtonPrev.Size = new System.Drawing.Size(34, 30);
            this.imageButtonPrev.TabIndex = 42;
            this.imageButtonPrev.TabStop = false;
            this.imageButtonPrev.ToolTipText = "上一首";
            // 
            // plBottomRight
            // 
            this.plBottomRight.BackColor = System.Drawing.Color.Transparent;
            this.plBottomRight.Controls.Add(this.imageButton3);
            this.plBottomRight.Controls.Add(this.imageButtonStop);
            this.plBottomRight.Controls.Add(this.imageButton4);
            this.plBottomRight.Location = new System.Drawing.Point(433, 372);
            this.plBottomRight.Name = "plBottomRight";
            this.plBottomRight.Size = new System.Drawing.Size(217, 148);
            this.plBottomRight.TabIndex = 43;
            // 
            // imageButton3
            // 
            this.imageButton3.BackColor = System.Drawing.Color.Transparent;
            this.imageButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton3.DownImage = ((System.Drawing.Image)(resources.GetObject("imageButton3.DownImage")));
            this.imageButton3.HoverImage = ((System.Drawing.Image)(resources.GetObject("imageButton3.HoverImage")));
            this.imageButton3.Location = new System.Drawing.Point(109, 14);
            this.imageButton3.Name = "imageButton3";
            this.imageButton3.NormalImage = ((System.Drawing.Image)(resources.GetObject("imageButton3.NormalImage")));
            this.imageButton3.Size = new System.Drawing.Size(34, 30);
            this.imageButton3.TabIndex = 44;
            this.imageButton3.TabStop = false;
            this.imageButton3.ToolTipText = "打印";
            // 
            // imageButtonStop
            // 
            this.imageButtonStop.BackColor = System.Drawing.Color.Transparent;
            this.imageButtonStop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButtonStop.DownImage = ((System.Drawing.Image)(resources.GetObject("imageButtonStop.DownImage")));
            this.imageButtonStop.HoverImage = ((System.Drawing.Image)(resources.GetObject("imageButtonStop.HoverImage")));
            this.imageButtonStop.Location = new System.Drawing.Point(64, 14);
            this.imageButtonStop.Name = "imageButtonStop";
            this.imageButtonStop.NormalImage = ((System.Drawing.Image)(resources.GetObject("imageButtonStop.NormalImage")));
            this.imageButtonStop.Size = new System.Drawing.Size(34, 30);
            this.imageButtonStop.TabIndex = 43;
            this.imageButtonStop.TabStop = false;
            this.imageButtonStop.ToolTipText = "导出";
            // 
            // imageButton4
            // 
            this.imageButton4.BackColor = System.Drawing.Color.Transparent;
            this.imageButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imageButton4.DownImage = ((System.Drawing.Image)(resources.GetObject("imageButton4.DownImage")));
            this.imageButton4.HoverImage = ((System.Drawing.Image)(resources.GetObject("imageButton4.HoverImage")));
            this.imageButton4.Location = new System.Drawing.Point(19, 18);
            this.imageButton4.Name = "imageButton4";
            this.imageButton4.NormalImage = ((System.Drawing.Image)(resources.GetObject("imageButton4.NormalImage")));
            this.imageButton4.Size = new System.Drawing.Size(25, 22);
            this.imageButton4.TabIndex = 42;
            this.imageButton4.TabStop = false;
            this.imageButton4.ToolTipText = "导入";
            // 
            // qqGlassButton1
            // 
            this.qqGlassButton1.BackColor = System.Drawing.Color.Transparent;
            this.qqGlassButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.qqGlassButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.qqGlassButton1.Location = new System.Drawing.Point(290, 26);
            this.qqGlassButton1.Name = "qqGlassButton1";
            this.qqGlassButton1.Size = new System.Drawing.Size(75, 23);
            this.qqGlassButton1.TabIndex = 4;
            this.qqGlassButton1.TabStop = false;
            this.qqGlassButton1.Text = "qqGlassButton1";
            this.qqGlassButton1.ToolTipText = null;
            this.qqGlassButton1.Click += new System.EventHandler(this.qqGlassButton1_Click);
            // 
            // AlvovoMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(658, 532);
            this.Controls.Add(this.plBottomRight);
            this.Controls.Add(this.plBottomLeft);
            this.Controls.Add(this.plbody);
            this.Controls.Add(this.plHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(658, 532);
            this.MinimumSize = new System.Drawing.Size(658, 532);
            this.Name = "AlvovoMain";
            this.Text = "奥星";
            this.Load += new System.EventHandler(this.AlvovoMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
            this.plHeader.ResumeLayout(false);
            this.plbody.ResumeLayout(false);
            this.plBottomLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonPrev)).EndInit();
            this.plBottomRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButtonStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qqGlassButton1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
