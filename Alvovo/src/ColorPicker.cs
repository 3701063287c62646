using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alvovo
{
    /// <summary>
    /// 颜色选择: the popup under a mode swatch of AlvovoMySet. The swatches are the three mode
    /// colours, built from ARGB so that Color.Name is their hex ("ffe71e2c"), and White for any colour.
    /// </summary>
    public class ColorPicker : Form
    {
        private System.Windows.Forms.Panel plRed;
        private System.Windows.Forms.Panel plBlue;
        private System.Windows.Forms.Panel plPurple;
        /// <summary>
        /// plAny shows an image over a White back colour. panel_Click reports BackColor, so this
        /// swatch returns White.
        /// </summary>
        private System.Windows.Forms.Panel plAny;

        public AlvovoMySet alvovoMySet { get; set; }

        public Color SelectColor { get; set; }

        public ColorPicker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All four swatches share this handler. SelectColor is set first, so it already holds the
        /// clicked colour when SetModeColor runs.
        /// </summary>
        private void panel_Click(object sender, EventArgs e)
        {
            SelectColor = ((Panel)sender).BackColor;
            alvovoMySet.SetModeColor();
            this.Hide();
            alvovoMySet.openColor = false;
        }

        private void InitializeComponent()
        {
            this.plRed = new System.Windows.Forms.Panel();
            this.plBlue = new System.Windows.Forms.Panel();
            this.plPurple = new System.Windows.Forms.Panel();
            this.plAny = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // plRed
            // 
            this.plRed.BackColor = System.Drawing.Color.FromArgb(231, 30, 44);
            this.plRed.Location = new System.Drawing.Point(4, 4);
            this.plRed.Name = "plRed";
            this.plRed.Size = new System.Drawing.Size(40, 15);
            this.plRed.Click += new System.EventHandler(this.panel_Click);
            // 
            // plBlue
            // 
            this.plBlue.BackColor = System.Drawing.Color.FromArgb(0, 117, 193);
            this.plBlue.Location = new System.Drawing.Point(48, 4);
            this.plBlue.Name = "plBlue";
            this.plBlue.Size = new System.Drawing.Size(40, 15);
            this.plBlue.Click += new System.EventHandler(this.panel_Click);
            // 
            // plPurple
            // 
            this.plPurple.BackColor = System.Drawing.Color.FromArgb(153, 0, 152);
            this.plPurple.Location = new System.Drawing.Point(92, 4);
            this.plPurple.Name = "plPurple";
            this.plPurple.Size = new System.Drawing.Size(40, 15);
            this.plPurple.Click += new System.EventHandler(this.panel_Click);
            // 
            // plAny
            // 
            this.plAny.BackColor = System.Drawing.Color.White;
            this.plAny.BackgroundImage = global::Alvovo.Properties.Resources.SureColor;
            this.plAny.Location = new System.Drawing.Point(136, 4);
            this.plAny.Name = "plAny";
            this.plAny.Size = new System.Drawing.Size(40, 15);
            this.plAny.Click += new System.EventHandler(this.panel_Click);
            // 
            // ColorPicker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(61, 60, 62);
            this.ClientSize = new System.Drawing.Size(180, 23);
            this.Controls.Add(this.plRed);
            this.Controls.Add(this.plBlue);
            this.Controls.Add(this.plPurple);
            this.Controls.Add(this.plAny);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ColorPicker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
