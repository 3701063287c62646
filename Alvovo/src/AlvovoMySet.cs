/*
 * Settings dialog for sound on/off and for three lighting modes, each with a colour and a
 * brightness. On load it reads globalConfig.xml, from a path chosen by
 * lannerioStart.IsHighSystemVersion. It fills the radio buttons, sliders and colour swatch panels
 * from that file and keeps the raw values in liEntity. Clicking a swatch toggles the shared
 * ColorPicker beneath it, SetModeColor copies the picker's colour onto the pressed swatch, and the
 * checkboxes switch a mode off. Confirming packs each mode's colour index and brightness into one
 * byte for the device, then writes the same values back to the XML file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Text;
using System.Xml;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Collections.Generic;
using System.IO;
using ControlExs;

namespace Alvovo
{
    public partial class AlvovoMySet : Form
    {
        #region Class
        /// <summary>
        /// Supplies the system-version flag used to pick the config path and the hid object that
        /// SendDataToDevice writes to. LoadConfig dereferences it during Load, so it must be
        /// assigned before the form is shown.
        /// </summary>
        public LannerioStart lannerioStart {get; set;}
        #endregion

        #region 组件
        /// <summary>
        /// Disposed by the Dispose override in the designer half of this class.
        /// </summary>
        private IContainer components = null;     
        #endregion

        #region 定义变量

        /// <summary>
        /// One picker instance serves all three swatches; plM1_MouseDown repositions it and sets
        /// its starting colour on every click.
        /// </summary>
        private ColorPicker colorPicker = new ColorPicker();

        /// <summary>
        /// Tracks whether the picker is shown, so the next swatch click hides it instead of showing
        /// it again.
        /// </summary>
        public bool openColor = false;

        /// <summary>
        /// Member names are the lowercase ARGB hex that Color.Name yields for an unnamed colour, so
        /// GetModeColor can Enum.Parse a swatch's colour name directly. LoadConfig drops the
        /// leading "ff" alpha to rebuild an HTML colour. The integer values are what the XML stores
        /// and the device receives.
        /// </summary>
        enum ModeColor
        { 
          ffe71e2c=1,
          ff0075c1=2,
          ff990098=3,
          Off = 4,
          Any = 5,
        }

        /// <summary>
        /// Filled by LoadConfig with one entry per mode, in order 1, 2, 3. ResetDoubleOffLight and
        /// IsSame index it as 0..2.
        /// </summary>
        private List<Alvovo.Entity.ModeSetEntity> liEntity = new List<Entity.ModeSetEntity>();//只读取保存的值 

        /// <summary>
        /// The swatch whose click last toggled the picker; SetModeColor writes to it, and it is
        /// null until a swatch has been clicked.
        /// </summary>
        private Panel panelPress = null;//获取控件的模式

        /// <summary>
        /// 1 for sound on and 0 for off; LoadConfig and the radio-button handlers set it, and
        /// SaveConfig writes it to VoiceStatus.
        /// </summary>
        int isOpenVoice = 1;//全局声音状态

        private CommonClass commonClass = new CommonClass();
   
        #endregion

        /// <summary>
        /// The style flags are applied after InitializeComponent so that the form paints itself
        /// double-buffered, with no separate background erase.
        /// </summary>
        public AlvovoMySet()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            //使用用户自己的机制绘制界面
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            //启用双缓冲
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            //调整大小时重绘
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            //重绘无闪
        }

        /// <summary>
        /// 此处的代码用于防止无边框窗体重绘时的闪烁
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Skipped in the designer so the design surface renders normally.
                if (!this.DesignMode)
                {
                    // 0x02000000 is WS_EX_COMPOSITED, which has Windows paint the form and its
                    // child controls together with double buffering.
                    cp.ExStyle |= 0x02000000;
                }
                return cp;
            }
        }

        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoMySet_Load(object sender, EventArgs e)
        {
            // Clips the borderless form to a rounded rectangle with corner radius 10, sized from
            // the form's current width and height.
            this.Region = new Region(CommonClass.RegionPath(this.Width, this.Height, 10));
            this.ForeColor = Color.FromArgb(118, 120, 123);

           // All three swatches share the designer size 40×15, so one path with radius 8 serves
           // them all; panel_MouseLeave rebuilds this same radius.
           System.Drawing.Drawing2D.GraphicsPath path = CommonClass.RegionPath(this.plM1.Width, this.plM1.Height, 8); 
           this.plM1.Region = new Region(path);
           this.plM3.Region = new Region(path);
           this.plM2.Region = new Region(path);

            // ShowAlways lets the tips appear even while the form is not the active window.
            ToolTip toolTip = new ToolTip();
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(this.plM1, "模式1");
            toolTip.SetToolTip(this.plM2, "模式2");
            toolTip.SetToolTip(this.plM3, "模式3");            

            LoadConfig();
        }

        /// <summary>
        /// 加载配置
        /// </summary>
        #region LoadConfig
        private void LoadConfig()
        {
            XmlDocument xmlDoc = new XmlDocument();
            string path = string.Empty;
            // Older systems get the name from CommonClass.GetConfFileName; newer ones use a fixed
            // file under the user's roaming AppData. SaveConfig makes the same choice.
            if (!lannerioStart.IsHighSystemVersion)
            {
                path = commonClass.GetConfFileName("globalConfig") + ".xml";
            }
            else
            {
                string strPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +"\\G10XDriver\\DataBase";
                path = strPath + "\\globalConfig.xml";
            }  
            // With no file nothing is read: the controls keep their designer values (sound on, all
            // modes on with the designer colours) and liEntity stays empty.
            if (File.Exists(path))
            {
                xmlDoc.Load(path);
                XmlNode xn = xmlDoc.SelectSingleNode("//VoiceStatus");
                // Any value other than 1 counts as sound off, for both the field and the radio
                // buttons.
                isOpenVoice = int.Parse(xn.InnerText) == 1 ? 1 : 0;
                if (int.Parse(xn.InnerText) == 1)
                {
                    this.rdOpen.Checked = true;
                    this.rbClose.Checked = false;
                }
                else
                {
                    this.rdOpen.Checked = false;
                    this.rbClose.Checked = true;
                }

                xn = xmlDoc.SelectSingleNode("//ModeOne");
                int colorIndex = int.Parse(xn.Attributes["Color"].Value);
                int lightIndex = int.Parse(xn.Attributes["Light"].Value);
                // The slider is zero-based while the stored light is one-based; for example,
                // Light="3" puts the slider at 2.
                this.tbModeOne.Value = lightIndex - 1;
                if (colorIndex != (int)ModeColor.Off)
                {
                    ModeColor mode = (ModeColor)colorIndex;
                    // For stored colour 1, mode.ToString() is "ffe71e2c". Substring(2) drops the
                    // alpha, and FromHtml("#e71e2c") gives an unnamed colour whose Name is again
                    // "ffe71e2c", which GetModeColor parses back to 1. Any (5) shows white with
                    // the SureColor image instead.
                    if (colorIndex != (int)ModeColor.Any)
                        this.plM1.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + mode.ToString().Substring(2));
                    else
                    {
                        this.plM1.BackColor = Color.White;
                        this.plM1.BackgroundImage = Properties.Resources.SureColor;
                    }
                     
                        
                }
                else
                {
                    // For Off the checkbox is ticked and the swatch disabled with the NoColor
                    // image. Its BackColor keeps the designer colour, so unticking it later brings
                    // that colour back.
                    this.chkM1.Checked = true;
                    this.plM1.Enabled = false;
                    this.plM1.BackgroundImage = Properties.Resources.NoColor;
                }
                // Stores the file's values rather than the control values, so ResetDoubleOffLight
                // can still tell that a mode was loaded as off.
                Entity.ModeSetEntity entity = new Entity.ModeSetEntity();
                entity.mode = 1;
                entity.colorIndex = colorIndex;
                entity.lightIndex = lightIndex;
                liEntity.Add(entity);

                xn = xmlDoc.SelectSingleNode("//ModeTwo");
                colorIndex = int.Parse(xn.Attributes["Color"].Value);
                lightIndex = int.Parse(xn.Attributes["Light"].Value);
                this.tbModeTwo.Value = lightIndex - 1;
                if (colorIndex != (int)ModeColor.Off)
                {
                    ModeColor mode = (ModeColor)colorIndex;
                    if (colorIndex != (int)ModeColor.Any)
                        this.plM2.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + mode.ToString().Substring(2));
                    else
                    {
                        this.plM2.BackColor = Color.White;
                        this.plM2.BackgroundImage = Properties.Resources.SureColor;
                    }
                }
                else
                {
                    this.chkM2.Checked = true;
                    this.plM2.Enabled = false;
                    this.plM2.BackgroundImage = Properties.Resources.NoColor;
                }
                entity = new Entity.ModeSetEntity();
                entity.mode = 2;
                entity.colorIndex = colorIndex;
                entity.lightIndex = lightIndex;
                liEntity.Add(entity);

                xn = xmlDoc.SelectSingleNode("//ModeThree");
                colorIndex = int.Parse(xn.Attributes["Color"].Value);
                lightIndex = int.Parse(xn.Attributes["Light"].Value);
                this.tbModeThree.Value = lightIndex - 1;
                if (colorIndex != (int)ModeColor.Off)
                {
                    ModeColor mode = (ModeColor)colorIndex;
                     this.plM3.BackColor = Color.FromName(mode.ToString());
                     if (colorIndex != (int)ModeColor.Any)
                         this.plM3.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + mode.ToString().Substring(2));
                     else
                     {
                         this.plM3.BackColor = Color.White;
                         this.plM3.BackgroundImage = Properties.Resources.SureColor;
                     }
                }
                else
                {
                    this.chkM3.Checked = true;
                    this.plM3.Enabled = false;
                    this.plM3.BackgroundImage = Properties.Resources.NoColor;
                }
                entity = new Entity.ModeSetEntity();
                entity.mode = 3;
                entity.colorIndex = colorIndex;
                entity.lightIndex = lightIndex;
                liEntity.Add(entity); //保存结束
            }
        }
        #endregion
        #region Panel 的鼠标事件
        /// <summary>
        /// Grows the hovered swatch by 2 pixels each way and moves it up-left by 1 so it stays
        /// centred, with corner radius 10. panel_MouseLeave undoes exactly this, so the two must
        /// stay paired or the swatch drifts and resizes.
        /// </summary>
        private void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            if (panel != null)
            {
                panel.Width = panel.Width + 2;
                panel.Height = panel.Height + 2;
                panel.Location = new Point(panel.Location.X - 1, panel.Location.Y - 1);
                System.Drawing.Drawing2D.GraphicsPath path = CommonClass.RegionPath(panel.Width, panel.Height, 10);
                panel.Region = new Region(path);
                path.Dispose();
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// For example, a hovered 42×17 swatch at (80,168) returns to 40×15 at (81,169), with the
        /// radius 8 used at load.
        /// </summary>
        private void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            if (panel != null)
            {
                panel.Width = panel.Width - 2;
                panel.Height = panel.Height - 2;
                panel.Location = new Point(panel.Location.X + 1, panel.Location.Y + 1);
                System.Drawing.Drawing2D.GraphicsPath path = CommonClass.RegionPath(panel.Width, panel.Height,8);
                panel.Region = new Region(path);
                path.Dispose();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 获取点击控件的名称：标识模式  判断点击的是哪个模式的颜色设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void plM1_MouseDown(object sender, MouseEventArgs e)
        {
            // Hands the picker a reference to this form; SetModeColor is public and copies the
            // picker's SelectColor into panelPress.
            colorPicker.alvovoMySet = this;
            this.panelPress = (Panel)sender;

            this.colorPicker.SelectColor = this.panelPress.BackColor;
            // Swatch locations are in the form's client coordinates, so they are converted through
            // the form to screen coordinates; the picker then sits just below the swatch's bottom
            // edge.
            Point p = this.PointToScreen(this.panelPress.Location);
            this.colorPicker.Location = new Point(p.X, p.Y + this.panelPress.Height);

            // While the picker is open, a click on any swatch hides it, even a different swatch;
            // panelPress still moves to the one just clicked.
            if (!this.openColor)
            {
                this.colorPicker.Show();
                this.openColor = true;
            }
            else
            {
                this.colorPicker.Hide();
                this.openColor = false;
            }            

        }

        /// <summary>
        /// 设置模式的颜色根据获取的控件Name进行恢复
        /// </summary>
        public void SetModeColor()
        {
            // Needs a prior swatch click, because panelPress is null until then.
            this.panelPress.BackColor = this.colorPicker.SelectColor;
            // White is the Any colour and gets the SureColor image; every other colour shows as a
            // plain fill.
            if (this.colorPicker.SelectColor.Name.ToLower() == "white")
            {
                this.panelPress.BackgroundImage = Properties.Resources.SureColor;
            }
            else this.panelPress.BackgroundImage = null;
        }
        #endregion

        /// <summary>
        /// 保存信息
        /// </summary>
        #region SaveConfig
        private void btnSure_Click(object sender, EventArgs e)
        {
            // The application-wide voice flag takes its value from the radio button here, while
            // SaveConfig writes isOpenVoice.
            if (rdOpen.Checked)   CommonClass.IsVoiceOpen = true;
            else CommonClass.IsVoiceOpen = false;
            if(CommonClass.IsVoiceOpen) commonClass.PlaySound(1); 

            // The light reset runs before the device write and the file save, so both of them use
            // the adjusted slider value.
            ResetDoubleOffLight();
            SendDataToDevice();
            SaveConfig();
            this.Close();
        }

        /// <summary>
        /// True only when all three modes' current colour index and one-based light equal the
        /// values in liEntity. It indexes liEntity[0..2], so it needs a config that was loaded.
        /// </summary>
        private bool IsSame()
        {
           if(GetModeColor(1) == liEntity[0].colorIndex && tbModeOne.Value + 1 == liEntity[0].lightIndex && GetModeColor(2) == liEntity[1].colorIndex && tbModeTwo.Value + 1 == liEntity[1].lightIndex && GetModeColor(3) == liEntity[2].colorIndex && tbModeThree.Value + 1 == liEntity[2].lightIndex)
               return true;
           
           else  return false;
        }
        /// <summary>
        /// 主要是解决操作员对双关色进行亮度的硬件更改
        /// 如果在窗体载入时获取到的亮度和颜色是双关，并且保存时该模式已重新开启，那么将亮度恢复默认
        /// </summary>
        private void ResetDoubleOffLight()
        {
            #region 在开机许护灯打开时将颜色设置为正常 暂时将亮度恢复默认
            // A mode loaded as off (colour 4) with light 4 that is now switched on gets its slider
            // reset to 2. For example, saved Color=4 Light=4 is then sent and saved as Light=3.
            // Without a saved file nothing was loaded, so no mode was loaded as off.
            if (liEntity.Count == 0) return;
            // !chkM1.Checked means the mode is now on, so GetModeColor reports the swatch colour
            // rather than Off.
            if (liEntity[0].lightIndex == 4 && !chkM1.Checked && liEntity[0].colorIndex == (int)ModeColor.Off)
            {
                tbModeOne.Value = 2;
            }
            if (liEntity[1].lightIndex == 4 && !chkM2.Checked && liEntity[1].colorIndex == (int)ModeColor.Off)
            {
                tbModeTwo.Value = 2;
            }
            if (liEntity[2].lightIndex == 4 && !chkM3.Checked && liEntity[2].colorIndex == (int)ModeColor.Off)
            {
                tbModeThree.Value = 2;
            } //解决双灯时的亮度传输
            #endregion
        }
        /// <summary>
        /// 发送数据到设备层
        /// </summary>
        private void SendDataToDevice()
        {
            // Bytes 0–2 are a fixed header; bytes 6 and 7 stay zero.
            byte[] sends = new byte[8];
            sends[0] = 0x06;
            sends[1] = 0x0D;
            sends[2] = 0x08;
            //模式一
            int modeColor = GetModeColor(1) << 4;
            int modeLight = tbModeOne.Value + 1;
            // The colour index goes in the high nibble and the one-based light in the low nibble.
            // Colour 2 with slider value 2 gives (2 << 4) + 3 = 0x23; Off with light 4 gives 0x44.
            sends[3] = (byte)(modeColor + modeLight);
            //模式二
            modeColor = GetModeColor(2) << 4;
            modeLight = tbModeTwo.Value + 1;
            sends[4] = (byte)(modeColor + modeLight);

            //模式三
            modeColor = GetModeColor(3) << 4;
            modeLight = tbModeThree.Value + 1;
            sends[5] = (byte)(modeColor + modeLight);

            // The packed report goes out through the HID object held by lannerioStart.
            this.lannerioStart.hid.SetDataOut(sends);
        }

        /// <summary>
        /// 保存配置信息
        /// </summary>
        private void SaveConfig()
        {
            string path = string.Empty;
            if (!lannerioStart.IsHighSystemVersion)
            {
                path = commonClass.GetConfFileName("globalConfig") + ".xml";
            }
            else
            {
                string strPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\G10XDriver\\DataBase";
                path = strPath + "\\globalConfig.xml";
            }
            // An existing file is edited in place, so any other nodes it holds survive; only
            // VoiceStatus and the three mode nodes change.
            if (File.Exists(path))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(path);
                XmlNode xn = xmlDoc.SelectSingleNode("//VoiceStatus");
                // This writes the voice state read by LoadConfig and changed by the radio-button click handlers.
                xn.InnerText = isOpenVoice.ToString();

                xn = xmlDoc.SelectSingleNode("//ModeOne");
                // Light is written one-based, matching the one that LoadConfig subtracts.
                xn.Attributes["Color"].Value = GetModeColor(1).ToString();
                xn.Attributes["Light"].Value = (tbModeOne.Value + 1).ToString();

                xn = xmlDoc.SelectSingleNode("//ModeTwo");
                xn.Attributes["Color"].Value = GetModeColor(2).ToString();
                xn.Attributes["Light"].Value = (tbModeTwo.Value + 1).ToString();

                xn = xmlDoc.SelectSingleNode("//ModeThree");
                xn.Attributes["Color"].Value = GetModeColor(3).ToString();
                xn.Attributes["Light"].Value = (tbModeThree.Value + 1).ToString();
                xmlDoc.Save(path);
            }
            else
            {
                // With no file, a full document is built from the current controls, in the same
                // layout that LoadConfig reads.
                XmlDocument xmlDoc = new XmlDocument();
                StringBuilder builder = new StringBuilder();
                builder.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                builder.Append("<Root>");
                builder.Append("<VoiceStatus>" + isOpenVoice.ToString()+ "</VoiceStatus>");
                builder.Append("<ModeOne Color=\"" + GetModeColor(1).ToString() + "\" Light=\"" + (this.tbModeOne.Value + 1) + "\"></ModeOne>");
                builder.Append("<ModeTwo Color=\"" + GetModeColor(2).ToString() + "\" Light=\"" + (this.tbModeTwo.Value + 1) + "\"></ModeTwo>");
                builder.Append("<ModeThree Color=\"" + GetModeColor(3).ToString() + "\" Light=\"" + (this.tbModeThree.Value + 1) + "\"></ModeThree>");
                builder.Append("</Root>");
                xmlDoc.LoadXml(builder.ToString());
                xmlDoc.Save(path);
            }
        }

        /// <summary>
        /// 获取颜色的索引
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        private int GetModeColor(int mode)
        {
            string name;
            ModeColor modeColor;
            // Returns Off (4) when the mode's checkbox is ticked, whatever the swatch colour.
            // Otherwise it maps the swatch's BackColor.Name to a ModeColor, reading white as Any
            // (5). A mode number outside 1–3 gives -1.
            if (mode == 1)
            {
                if (this.chkM1.Checked) return (int)ModeColor.Off;
                else
                {
                    // For the designer colour FromArgb(231,30,44), Name is "ffe71e2c", which
                    // parses to 1.
                    name = this.plM1.BackColor.Name;
                    if (name.ToLower() == "white") name = "Any";
                    modeColor = (ModeColor)Enum.Parse(typeof(ModeColor), name);
                    return (int)modeColor;
                }
            }
            else if (mode == 2)
            {
                if (this.chkM2.Checked) return (int)ModeColor.Off;
                else
                {
                    name = this.plM2.BackColor.Name;
                    if (name.ToLower() == "white") name = "Any";
                    modeColor = (ModeColor)Enum.Parse(typeof(ModeColor), name);
                    return (int)modeColor;
                }
            }
            else if (mode == 3)
            {
                if (this.chkM3.Checked) return (int)ModeColor.Off;
                else
                {
                    name = this.plM3.BackColor.Name;
                    if (name.ToLower() == "white") name = "Any";
                    modeColor = (ModeColor)Enum.Parse(typeof(ModeColor), name);
                    return (int)modeColor;  
                }
            }
            else return -1;
        }
        #endregion
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region Cancel
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Plays sound 0 and closes without sending or saving anything; btn_close_Click closes
            // with no sound.
            if(CommonClass.IsVoiceOpen) commonClass.PlaySound(0);
            this.Close();
        }
        #endregion
        /// <summary>
        /// 关闭
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

       
        /// <summary>
        /// 拖动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlvovoMySet_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing capture and then sending WM_SYSCOMMAND (0x112) with a move command lets
            // Windows drag the borderless form with the mouse. The trailing WM_LBUTTONUP (0x202)
            // then ends the button press.
            AlvovoMySet.ReleaseCapture();
            AlvovoMySet.SendMessage(this.Handle, 0x112, 0xF011, 0);
            AlvovoMySet.SendMessage(base.Handle, 0x202, 0, 0);
        }
        #region 模式的开启和关闭颜色更改
        private void chkCommon_Click(object sender, EventArgs e)
        {
            // One handler serves all three checkboxes; the sender is compared with each one to
            // pick the matching swatch.
            QQCheckBox  chk = (QQCheckBox)sender;
            if (chk == this.chkM1)
            {
              // Ticked means the mode is off: the swatch is disabled and shows NoColor, but its
              // BackColor is kept for when the mode is switched back on.
              if(this.chkM1.Checked)
              {
                  this.plM1.Enabled = false;
                  this.plM1.BackgroundImage = Properties.Resources.NoColor;
              } 
              else
              {
                  this.plM1.Enabled = true;
                  // A white (Any) swatch gets the selectColor image here, while LoadConfig and
                  // SetModeColor use SureColor.
                  if (this.plM1.BackColor.Name.ToLower() == "white")
                      this.plM1.BackgroundImage = Properties.Resources.selectColor;
                  else this.plM1.BackgroundImage = null;
              }
            }
            if (chk == this.chkM2)
            {
                if (this.chkM2.Checked)
                {
                    this.plM2.BackgroundImage = Properties.Resources.NoColor;
                    this.plM2.Enabled = false;
                }
                else
                {
                    this.plM2.Enabled = true;
                    if (this.plM2.BackColor.Name.ToLower() == "white")
                        this.plM2.BackgroundImage = Properties.Resources.selectColor;
                    else this.plM2.BackgroundImage = null;
                }
            }
            if (chk == this.chkM3)
            {
                if (this.chkM3.Checked)
                {
                    this.plM3.Enabled = false;
                    this.plM3.BackgroundImage = Properties.Resources.NoColor;
                }
                else
                {
                    this.plM3.Enabled = true;
                    if (this.plM3.BackColor.Name.ToLower() == "white")
                        this.plM3.BackgroundImage = Properties.Resources.selectColor;
                    else this.plM3.BackgroundImage = null;
                }
            }
        }
        #endregion
        #region 激活消息发送和释放鼠标
        /// <summary>
        /// Used by the two drag handlers so that the system can take over the mouse.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();//释放鼠标事件
        #endregion
        #region 激活windows消息向窗体发送消息
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        #endregion

        #region 开启声音
        /// <summary>
        /// The radio-button handlers only set isOpenVoice; CommonClass.IsVoiceOpen changes only
        /// when Sure is clicked.
        /// </summary>
        private void rdOpen_Click(object sender, EventArgs e)
        {
            if (this.rdOpen.Checked)
            {
                this.isOpenVoice = 1;
            }
            else
            {
                this.isOpenVoice = 0;
            }
        }
        #endregion
        #region 关闭声音服务

        private void rbClose_Click(object sender, EventArgs e)
        {
            if (this.rbClose.Checked)
            {
                this.isOpenVoice = 0;
            }
            else
            {
                this.isOpenVoice = 1;
            }
        }
        #endregion
        #region 窗体的位置

        /// <summary>
        /// Runs the same drag sequence as AlvovoMySet_MouseDown. picBackGround is docked to fill
        /// the form, so most clicks on empty areas land here.
        /// </summary>
        private void picBackGround_MouseDown(object sender, MouseEventArgs e)
        {
            AlvovoMySet.ReleaseCapture();
            AlvovoMySet.SendMessage(this.Handle, 0x112, 0xF011, 0);
            AlvovoMySet.SendMessage(base.Handle, 0x202, 0, 0);  
        }

        #endregion

    }
}
