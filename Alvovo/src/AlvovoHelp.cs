using System;
using System.Windows.Forms;

namespace Alvovo
{
    /// <summary>
    /// 帮助窗口
    /// </summary>
    public class AlvovoHelp : Form
    {
        private System.Windows.Forms.TextBox txtHelp;
        private ControlExs.ImageButton btnClose;

        public AlvovoHelp()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.btnClose = new ControlExs.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.txtHelp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHelp.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHelp.ForeColor = System.Drawing.Color.White;
            this.txtHelp.Location = new System.Drawing.Point(16, 16);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Size = new System.Drawing.Size(448, 300);
            this.txtHelp.TabIndex = 0;
            this.txtHelp.Text = "模式：键盘有 M1、M2、M3 三种模式，点击主界面左下角的模式按钮切换，每种模式下 12 个 G 键各有自己的命令。\r\n\r\n" +
                "命令库：点击“添加”新建命令（按键宏、文本、鼠标、多媒体、快速打开、热键），右键命令可修改或删除，选中后点击“删除”删除命令。\r\n\r\n" +
                "G键设置：点击“自定义”或主界面两侧的命令设置按钮打开左右 G 键面板，把命令库中的命令拖到 G 键上即可指派；“还原”清空当前配置文件的所有 G 键命令。\r\n\r\n" +
                "配置文件：点击“+”新建配置文件并关联程序，关联程序启动时自动切换到该配置文件；右键配置文件可编辑或删除。\r\n\r\n" +
                "导入、导出、打印：导入或导出配置文件（xml 格式），打印当前模式下 12 个 G 键的命令。\r\n\r\n" +
                "设置：设置声音开关、各模式的背光颜色和亮度。";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DownImage = null;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.HoverImage = global::Alvovo.Properties.Resources.SureTwo;
            this.btnClose.IsSmall = false;
            this.btnClose.Location = new System.Drawing.Point(412, 328);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = global::Alvovo.Properties.Resources.SureOne;
            this.btnClose.Size = new System.Drawing.Size(52, 19);
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "关闭";
            this.btnClose.ToolTipText = null;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // AlvovoHelp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlvovoHelp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "帮助";
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
