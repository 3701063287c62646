/*
 * A plain test window, 300 by 200 client pixels, with no controls.
 */
using System.Windows.Forms;

namespace Alvovo
{
    /// <summary>
    /// 测试UI界面
    /// </summary>
    public class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Name = "Form2";
            this.Text = "测试UI界面";
            this.ResumeLayout(false);
        }
    }
}
