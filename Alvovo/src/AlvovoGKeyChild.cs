using ControlExs;
using HIDClass.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Alvovo
{
    /// <summary>
    /// What the two G-key panels' child forms share: six keys from firstKey on, showing the name of
    /// the command assigned to each in the current mode, and taking a library tile dropped on a key.
    /// The owner is an AlvovoLeft or AlvovoRight, whose owner is the LannerioStart.
    /// </summary>
    public class AlvovoGKeyChild : Form
    {
        /// <summary>
        /// 当前模式 1 to 3
        /// </summary>
        public int mode { get; set; }

        /// <summary>
        /// The main window's command list: library commands and G-key assignments.
        /// </summary>
        public List<CmdWholeEntity> liCmdWholeEntity { get; set; }

        protected int firstKey = 1;
        protected Label lbMode;
        protected Label[] keyLabels;

        private LannerioStart Main
        {
            get { return (LannerioStart)Owner.Owner; }
        }

        /// <summary>
        /// Shows the mode in its colour and re-reads the keys' names.
        /// </summary>
        public void ChangeBackImage()
        {
            lbMode.Text = "M" + mode;
            lbMode.BackColor = mode == 3 ? Color.FromArgb(0, 160, 60) : mode == 2 ? Color.FromArgb(0, 117, 193) : Color.FromArgb(231, 30, 44);
            for (int i = 0; i < keyLabels.Length; i++)
            {
                int g = firstKey + i;
                CmdWholeEntity cmd = liCmdWholeEntity == null ? null : liCmdWholeEntity.Find(var => var.mode == mode && var.gNumber == g);
                keyLabels[i].Text = cmd == null ? string.Empty : cmd.cmdName;
            }
        }

        protected void Child_Load(object sender, EventArgs e)
        {
            Location = Owner.Location;
            Size = Owner.Size;
            ChangeBackImage();
        }

        /// <summary>
        /// Windows keeps an owned window above its owner; Mono on X does not, so each time the child
        /// is shown it queues its own raise, which runs after its panel has been shown and raised.
        /// </summary>
        protected void Child_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && Environment.OSVersion.Platform == PlatformID.Unix)
                BeginInvoke(new MethodInvoker(BringToFront));
        }

        /// <summary>
        /// Entering the background ends a drag that was not dropped on a key.
        /// </summary>
        protected void Child_MouseEnter(object sender, EventArgs e)
        {
            Main.SetStatus();
        }

        /// <summary>
        /// A tile released over a key arrives here as the pointer enters the key.
        /// </summary>
        protected void Key_MouseEnter(object sender, EventArgs e)
        {
            ImageButton btn = Main.GetSelectBtn();
            if (btn != null)
                AssignKey(firstKey + Array.IndexOf(keyLabels, sender), btn.Text.Trim(), (int)btn.Tag);
        }

        /// <summary>
        /// A copy of the library command becomes the key's assignment in the current mode: it
        /// replaces the earlier one in the list, the keyboard's list and the profile file, and is
        /// sent to the keyboard.
        /// </summary>
        public void AssignKey(int g, string cmdName, int cmdType)
        {
            LannerioStart main = Main;
            CmdWholeEntity library = liCmdWholeEntity.Find(var => var.mode == 0 && var.cmdName == cmdName && var.cmdType == cmdType);
            if (library == null)
                return;
            CmdWholeEntity assigned = new CmdWholeEntity();
            assigned.cmdName = library.cmdName;
            assigned.cmdType = library.cmdType;
            assigned.mode = mode;
            assigned.gNumber = g;
            assigned.CmdContent.Add(new CmdContentEntity { Mode = mode, Gnumber = g, CmdDetail = library.cmdType, Content = library.CmdContent.Count > 0 ? library.CmdContent[0].Content : string.Empty });
            CmdWholeEntity old = liCmdWholeEntity.Find(var => var.mode == mode && var.gNumber == g);
            if (old != null)
            {
                liCmdWholeEntity.Remove(old);
                main.commonClass.DeleteCmdData(old, main.sendConfig);
            }
            main.hid.liGCmdWholeEntity.RemoveAll(var => var.mode == mode && var.gNumber == g);
            liCmdWholeEntity.Add(assigned);
            main.hid.liGCmdWholeEntity.Add(assigned);
            main.commonClass.AddCmdData(assigned, main.sendConfig);
            main.hid.SendDataToDevice(assigned);
            ChangeBackImage();
        }

        /// <summary>
        /// Designer part shared by both children: the mode label and six key rows from firstKey.
        /// </summary>
        protected void InitializeKeys(string name)
        {
            this.lbMode = new System.Windows.Forms.Label();
            this.keyLabels = new Label[6];
            this.SuspendLayout();
            // 
            // lbMode
            // 
            this.lbMode.ForeColor = System.Drawing.Color.White;
            this.lbMode.Location = new System.Drawing.Point(12, 8);
            this.lbMode.Name = "lbMode";
            this.lbMode.Size = new System.Drawing.Size(40, 18);
            this.lbMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Controls.Add(this.lbMode);
            for (int i = 0; i < 6; i++)
            {
                Label lbKey = new System.Windows.Forms.Label();
                lbKey.ForeColor = System.Drawing.Color.DarkGray;
                lbKey.Location = new System.Drawing.Point(12, 36 + i * 36);
                lbKey.Name = "lbKey" + (firstKey + i);
                lbKey.Size = new System.Drawing.Size(32, 26);
                lbKey.Text = "G" + (firstKey + i);
                lbKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                Label lbG = new System.Windows.Forms.Label();
                lbG.BackColor = System.Drawing.Color.FromArgb(61, 60, 62);
                lbG.ForeColor = System.Drawing.Color.White;
                lbG.Location = new System.Drawing.Point(48, 36 + i * 36);
                lbG.Name = "lbG" + (firstKey + i);
                lbG.Size = new System.Drawing.Size(148, 26);
                lbG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                lbG.MouseEnter += new System.EventHandler(this.Key_MouseEnter);
                this.keyLabels[i] = lbG;
                this.Controls.Add(lbKey);
                this.Controls.Add(lbG);
            }
            // 
            // child form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.ClientSize = new System.Drawing.Size(209, 255);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = name;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = name;
            this.Load += new System.EventHandler(this.Child_Load);
            this.VisibleChanged += new System.EventHandler(this.Child_VisibleChanged);
            this.MouseEnter += new System.EventHandler(this.Child_MouseEnter);
            this.ResumeLayout(false);
        }
    }
}
