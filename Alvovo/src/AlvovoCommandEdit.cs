/*
 * Edits one library command through a modal dialog owned by a LannerioStart. When editing, Load
 * looks the command up in the owner's liCmdWholeEntity and fills the fields from it. The six type
 * buttons share rbType_CheckedChanged, which shows the content control that type uses. GetContent
 * reads that same control when OK is clicked. Saving and deleting go through the owner's
 * commonClass, then mirror the change in its liCmdWholeEntity, so the stored data and the owner's
 * list match. The owner must be set before the dialog is shown.
 */
using Alvovo.Entity;
using ControlExs;
using HIDClass.Entity;
using System;
using System.Windows.Forms;

namespace Alvovo
{
    /// <summary>
    /// 命令编辑: adds (OperateType 0) or edits (1) a library command of the owner's current profile.
    /// OK saves it, leaves its name and type in the owner's currentCmd and returns OK; 删除 removes it
    /// and leaves type 0.
    /// </summary>
    public class AlvovoCommandEdit : Form
    {
        /// <summary>
        /// Only OperateType 1 opens the dialog for editing; a null entity or any other value means
        /// adding.
        /// </summary>
        public OperateTypeEntity opEntity { get; set; }

        /// <summary>
        /// Needed for editing and deleting: its name and type select the stored command.
        /// </summary>
        public CmdEntity cmdEntity { get; set; }

        /// <summary>
        /// The stored command being edited. It is null when adding or when no matching entry
        /// exists, and then OK adds a new command.
        /// </summary>
        private CmdWholeEntity editEntity = null;

        /// <summary>
        /// Choices offered for type 3; the chosen text itself becomes the saved content.
        /// </summary>
        private static readonly string[] mouseActions = { "左键单击", "左键双击", "右键单击", "中键单击", "滚轮向上", "滚轮向下" };

        /// <summary>
        /// Choices offered for type 4, saved the same way.
        /// </summary>
        private static readonly string[] mediaKeys = { "播放/暂停", "停止", "上一首", "下一首", "音量+", "音量-", "静音" };

        public AlvovoCommandEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws unless the owner is a LannerioStart.
        /// </summary>
        private LannerioStart lannerioStart
        {
            get { return (LannerioStart)Owner; }
        }

        private void AlvovoCommandEdit_Load(object sender, EventArgs e)
        {
            // Checking rbText raises CheckedChanged, so adding starts with the text field laid
            // out.
            rbText.Checked = true;
            if (opEntity != null && opEntity.OperateType == 1)
            {
                // Only mode 0 entries are searched; the name is compared after trimming.
                editEntity = lannerioStart.liCmdWholeEntity.Find(var => var.mode == 0 && var.cmdName == cmdEntity.cmdName.Trim() && var.cmdType == cmdEntity.cmdType);
                txtName.Text = cmdEntity.cmdName.Trim();
                // Checking the stored type's button lays out its content field first, so for types
                // 3 and 4 the combo is already filled when the saved action is selected below.
                GetTypeButton(cmdEntity.cmdType).Checked = true;
                // The first content entry goes into all three controls, so whichever control the
                // type shows holds it.
                string content = editEntity != null && editEntity.CmdContent.Count > 0 ? editEntity.CmdContent[0].Content : string.Empty;
                txtContent.Text = content;
                txtKeys.Text = content;
                cboContent.SelectedItem = content;
                btnDelete.Visible = true;
            }
        }

        private RadioButton GetTypeButton(int type)
        {
            // The array order fixes the type numbers: 1 macro, 2 text, 3 mouse, 4 media, 5 open, 6
            // hotkey. GetTypeImage follows the same order, and a type outside 1–6 throws.
            RadioButton[] buttons = { rbMacro, rbText, rbMouse, rbMedia, rbOpen, rbHotkey };
            return buttons[type - 1];
        }

        private int GetCmdType()
        {
            for (int type = 1; type <= 6; type++)
            {
                if (GetTypeButton(type).Checked)
                    return type;
            }
            // 0 means no type button is checked.
            return 0;
        }

        /// <summary>
        /// Shows the content field the chosen type needs.
        /// </summary>
        private void rbType_CheckedChanged(object sender, EventArgs e)
        {
            int type = GetCmdType();
            // While no button is checked, the layout is left unchanged.
            if (type == 0)
                return;
            // Text (2) and open (5) share txtContent. Text gets a multi-line box 80 px tall; open
            // gets one line with a browse button.
            txtContent.Visible = type == 2 || type == 5;
            txtContent.Multiline = type == 2;
            txtContent.Height = type == 2 ? 80 : 21;
            btnBrowse.Visible = type == 5;
            // Key macros (1) and hotkeys (6) are recorded in the read-only txtKeys.
            txtKeys.Visible = type == 1 || type == 6;
            btnClear.Visible = type == 1 || type == 6;
            cboContent.Visible = type == 3 || type == 4;
            if (type == 3 || type == 4)
            {
                // The selection is kept across the refill only if the new list contains it;
                // switching between mouse and media leaves nothing selected.
                object selected = cboContent.SelectedItem;
                cboContent.Items.Clear();
                cboContent.Items.AddRange(type == 3 ? mouseActions : mediaKeys);
                cboContent.SelectedItem = selected;
            }
            picType.Image = GetTypeImage(type);
        }

        private static System.Drawing.Image GetTypeImage(int type)
        {
            System.Drawing.Image[] images = { Properties.Resources.grandNormal, Properties.Resources.textNormal, Properties.Resources.mouseNormal, Properties.Resources.mediaNormal, Properties.Resources.fastNormal, Properties.Resources.hotNormal };
            return images[type - 1];
        }

        /// <summary>
        /// Records the pressed keys: a hotkey is one combination, a key macro a sequence of them.
        /// </summary>
        private void txtKeys_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are recorded by name, not typed. A modifier pressed alone is skipped and shows
            // up only as a prefix of the next key.
            e.SuppressKeyPress = true;
            if (e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.Menu)
                return;
            // For example, Ctrl+Shift+A gives "Ctrl+Shift+A". For a macro, pressing A and then
            // Ctrl+C gives "A Ctrl+C"; a hotkey keeps only the last combination.
            string keys = (e.Control ? "Ctrl+" : "") + (e.Shift ? "Shift+" : "") + (e.Alt ? "Alt+" : "") + e.KeyCode;
            if (GetCmdType() == 1 && txtKeys.Text != string.Empty)
                txtKeys.Text += " " + keys;
            else
                txtKeys.Text = keys;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtKeys.Text = string.Empty;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "所有文件|*.*";
            openFileDialog.Title = "选择要打开的文件";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                txtContent.Text = openFileDialog.FileName;
        }

        private string GetContent(int type)
        {
            // Each type is read from the control rbType_CheckedChanged shows for it. Paths are
            // trimmed, but text (type 2) keeps its spaces and line breaks.
            if (type == 1 || type == 6)
                return txtKeys.Text.Trim();
            if (type == 3 || type == 4)
                return cboContent.SelectedItem == null ? string.Empty : cboContent.SelectedItem.ToString();
            return type == 5 ? txtContent.Text.Trim() : txtContent.Text;
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            int type = GetCmdType();
            string content = GetContent(type);
            if (txtName.Text.Trim() == string.Empty)
            {
                QQMessageBox.Show(this, "请输入命令名称！", "提示", QQMessageBoxIcon.Stop, QQMessageBoxButtons.OK);
                return;
            }
            // Content is checked after trimming, so text made only of spaces is refused, though
            // saved text keeps its spaces.
            if (content.Trim() == string.Empty)
            {
                QQMessageBox.Show(this, "请输入命令内容！", "提示", QQMessageBoxIcon.Stop, QQMessageBoxButtons.OK);
                return;
            }
            CmdWholeEntity entity = new CmdWholeEntity();
            entity.cmdName = txtName.Text.Trim();
            entity.cmdType = type;
            // Every saved command holds exactly one content entry, whose CmdDetail repeats the
            // type.
            entity.CmdContent.Add(new CmdContentEntity { CmdDetail = type, Content = content });
            if (editEntity == null)
            {
                lannerioStart.commonClass.AddCmdData(entity, lannerioStart.sendConfig);
                lannerioStart.liCmdWholeEntity.Add(entity);
            }
            else
            {
                lannerioStart.commonClass.UpdateCmdData(editEntity, entity, lannerioStart.sendConfig);
                lannerioStart.liCmdWholeEntity[lannerioStart.liCmdWholeEntity.IndexOf(editEntity)] = entity;
            }
            // This is set before DialogResult, which closes the modal dialog, so it is in place
            // when ShowDialog returns.
            lannerioStart.currentCmd = new CmdEntity { cmdName = entity.cmdName, cmdType = type };
            this.DialogResult = DialogResult.OK;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Without a stored match nothing is removed, yet type 0 is still reported.
            if (editEntity != null)
            {
                lannerioStart.commonClass.DeleteCmdData(editEntity, lannerioStart.sendConfig);
                lannerioStart.liCmdWholeEntity.Remove(editEntity);
            }
            lannerioStart.currentCmd = new CmdEntity { cmdName = cmdEntity.cmdName, cmdType = 0 };
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the stored commands and currentCmd unchanged.
            this.DialogResult = DialogResult.Cancel;
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtName;
        private ControlExs.QQRadioButton rbMacro;
        private ControlExs.QQRadioButton rbText;
        private ControlExs.QQRadioButton rbMouse;
        private ControlExs.QQRadioButton rbMedia;
        private ControlExs.QQRadioButton rbOpen;
        private ControlExs.QQRadioButton rbHotkey;
        private System.Windows.Forms.PictureBox picType;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.TextBox txtKeys;
        private System.Windows.Forms.ComboBox cboContent;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnClear;
        private ControlExs.ImageButton btnSure;
        private ControlExs.ImageButton btnCancel;
        private ControlExs.ImageButton btnDelete;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.rbMacro = new ControlExs.QQRadioButton();
            this.rbText = new ControlExs.QQRadioButton();
            this.rbMouse = new ControlExs.QQRadioButton();
            this.rbMedia = new ControlExs.QQRadioButton();
            this.rbOpen = new ControlExs.QQRadioButton();
            this.rbHotkey = new ControlExs.QQRadioButton();
            this.picType = new System.Windows.Forms.PictureBox();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.txtKeys = new System.Windows.Forms.TextBox();
            this.cboContent = new System.Windows.Forms.ComboBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSure = new ControlExs.ImageButton();
            this.btnCancel = new ControlExs.ImageButton();
            this.btnDelete = new ControlExs.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.picType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Text = "命令名称";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(90, 20);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 21);
            this.txtName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 60);
            this.label2.Name = "label2";
            this.label2.Text = "命令类型";
            // 
            // rbMacro
            // 
            this.rbMacro.Location = new System.Drawing.Point(90, 58);
            this.rbMacro.Name = "rbMacro";
            this.rbMacro.Size = new System.Drawing.Size(78, 20);
            this.rbMacro.Text = "按键宏";
            this.rbMacro.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
            // 
            // rbText
            // 
            this.rbText.Location = new System.Drawing.Point(170, 58);
            this.rbText.Name = "rbText";
            this.rbText.Size = new System.Drawing.Size(78, 20);
            this.rbText.Text = "文本";
            this.rbText.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
            // 
            // rbMouse
            // 
            this.rbMouse.Location = new System.Drawing.Point(250, 58);
            this.rbMouse.Name = "rbMouse";
            this.rbMouse.Size = new System.Drawing.Size(78, 20);
            this.rbMouse.Text = "鼠标";
            this.rbMouse.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
            // 
            // rbMedia
            // 
            this.rbMedia.Location = new System.Drawing.Point(90, 84);
            this.rbMedia.Name = "rbMedia";
            this.rbMedia.Size = new System.Drawing.Size(78, 20);
            this.rbMedia.Text = "多媒体";
            this.rbMedia.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
            // 
            // rbOpen
            // 
            this.rbOpen.Location = new System.Drawing.Point(170, 84);
            this.rbOpen.Name = "rbOpen";
            this.rbOpen.Size = new System.Drawing.Size(78, 20);
            this.rbOpen.Text = "快速打开";
            this.rbOpen.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
            // 
            // rbHotkey
            // 
            this.rbHotkey.Location = new System.Drawing.Point(250, 84);
            this.rbHotkey.Name = "rbHotkey";
            this.rbHotkey.Size = new System.Drawing.Size(78, 20);
            this.rbHotkey.Text = "热键";
            this.rbHotkey.CheckedChanged += new System.EventHandler(this.rbType_CheckedChanged);
            // 
            // picType
            // 
            this.picType.Location = new System.Drawing.Point(330, 70);
            this.picType.Name = "picType";
            this.picType.Size = new System.Drawing.Size(111, 19);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 124);
            this.label3.Name = "label3";
            this.label3.Text = "命令内容";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(90, 120);
            this.txtContent.MaxLength = 80;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(280, 21);
            this.txtContent.TabIndex = 7;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(376, 119);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(60, 23);
            this.btnBrowse.Text = "浏览...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtKeys
            // 
            this.txtKeys.Location = new System.Drawing.Point(90, 120);
            this.txtKeys.Name = "txtKeys";
            this.txtKeys.ReadOnly = true;
            this.txtKeys.Size = new System.Drawing.Size(280, 21);
            this.txtKeys.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeys_KeyDown);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(376, 119);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(60, 23);
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cboContent
            // 
            this.cboContent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContent.Location = new System.Drawing.Point(90, 120);
            this.cboContent.Name = "cboContent";
            this.cboContent.Size = new System.Drawing.Size(200, 21);
            // 
            // btnDelete
            // 
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.HoverImage = global::Alvovo.Properties.Resources.SureTwo;
            this.btnDelete.Location = new System.Drawing.Point(20, 220);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.NormalImage = global::Alvovo.Properties.Resources.SureOne;
            this.btnDelete.Size = new System.Drawing.Size(52, 19);
            this.btnDelete.Text = "删除";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSure
            // 
            this.btnSure.ForeColor = System.Drawing.Color.White;
            this.btnSure.HoverImage = global::Alvovo.Properties.Resources.SureTwo;
            this.btnSure.Location = new System.Drawing.Point(326, 220);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalImage = global::Alvovo.Properties.Resources.SureOne;
            this.btnSure.Size = new System.Drawing.Size(52, 19);
            this.btnSure.Text = "确定";
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.HoverImage = global::Alvovo.Properties.Resources.SureTwo;
            this.btnCancel.Location = new System.Drawing.Point(384, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = global::Alvovo.Properties.Resources.SureOne;
            this.btnCancel.Size = new System.Drawing.Size(52, 19);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AlvovoCommandEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(61, 60, 62);
            this.ClientSize = new System.Drawing.Size(456, 256);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rbMacro);
            this.Controls.Add(this.rbText);
            this.Controls.Add(this.rbMouse);
            this.Controls.Add(this.rbMedia);
            this.Controls.Add(this.rbOpen);
            this.Controls.Add(this.rbHotkey);
            this.Controls.Add(this.picType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtKeys);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.cboContent);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnCancel);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlvovoCommandEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "命令编辑";
            this.Load += new System.EventHandler(this.AlvovoCommandEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
