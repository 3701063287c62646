/*
 * Main window that configures a HID device: it keeps three modes, up to eight profile tiles backed
 * by XML files and a library of command tiles, and mirrors the user's choices to the device
 * through hid.SetDataOut. HID callbacks drive most of the flow. A sync-end report runs
 * DoAfterSyncEnd, which reloads profiles and commands and starts a watcher thread that switches
 * profile when a linked process appears. A detail-9 report starts DoAfterClearAction, which sends
 * the G-key commands one at a time and waits for CanSendData each time. The UI, timer, HID and
 * worker threads all share mode, liCmdWholeEntity, hid.liGCmdWholeEntity and liConfigApp.
 */
using ControlExs;
using CRD.WinUI.Controls;
using CRD.WinUI.Misc;
using Alvovo.Entity;
using Alvovo.Util;
using GenericHid;
using HIDClass;
using HIDClass.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml;
namespace Alvovo
{
    public class LannerioStart : Form
    {
        /// <summary>
        /// Returns a GDI region handle, held here as Int32. Load passes it straight to
        /// SetWindowRgn, and after that call succeeds the system owns the region, so the code never
        /// deletes it.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern Int32 CreateRoundRectRgn(Int32 x1, Int32 y1, Int32 x2, Int32 y2,
            Int32 x3, Int32 y3);

        [DllImport("user32.dll")]
        public static extern Int32 SetWindowRgn(IntPtr hwnd, Int32 hRgn, Boolean bRedraw);

        /// <summary>
        /// ReleaseCapture and SendMessage together let LannerioStart_MouseDown hand a press over to
        /// the system's window-move loop, because the borderless form has no caption bar to drag.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// ORed into the extended style in CreateParams. With WS_EX_COMPOSITED the window and its
        /// children are painted bottom to top in one double-buffered pass, which keeps the
        /// constantly animated buttons from flickering.
        /// </summary>
        private const int WS_EX_COMPOSITED = 0x2000000;
        private const int WS_MINIMIZEBOX = 0x20000;
        private const int WS_MAXIMIZEBOX = 0x10000;
        private const int WS_SYSMENU = 0x80000;
        private const int CS_DBLCLKS = 8;

        private IContainer components = null;

        /// <summary>
        /// The two side windows stand next to the main window and show the per-key command panels.
        /// Load creates them, btnSetCommand_Click shows them, LocationChanged moves them and
        /// WndProc replaces them after a device removal. Most callers check that both are non-null,
        /// because the pair is always created and cleared together.
        /// </summary>
        private AlvovoLeft alvovoLeft = null;
        private AlvovoRight alvovoRight = null;
        /// <summary>
        /// Scratch command that AddCommand turns into a library tile. LoadCmd overwrites it once
        /// for every library entry, and the add and edit handlers read it after their dialog
        /// returns OK.
        /// </summary>
        public CmdEntity currentCmd
        {
            get;set;
        }
        /// <summary>
        /// nowImage, nowConfigName, relateApp and isLock are only read in this class, after a
        /// AlvovoConfig dialog returns OK.
        /// </summary>
        public Image nowImage
        {
            get; set;
        }
        public string nowConfigName
        {
            get; set;
        }
        public string relateApp
        {
            get; set;
        }
        public bool isLock
        {
            get; set;
        }
        /// <summary>
        /// True while the side panels are open by the user's choice. ShowChildForm only re-shows
        /// them when it is set, and home, a second toggle and a device removal all clear it.
        /// </summary>
        private bool _openFlag = false;
        /// <summary>
        /// The library tile that was last pressed with either mouse button. The delete and edit
        /// handlers and GetSelectBtn work on it, and it becomes null after a tile is deleted or
        /// removed by an edit.
        /// </summary>
        private ImageButton imageButtonCommand = null;
        /// <summary>
        /// Current mode, 1 to 3. It selects which animation frames the timers show, which mode
        /// report FindStartAppAfter sends, and which commands btnPrint_Click lists. The mode
        /// buttons set it.
        /// </summary>
        private int mode = 1;
        /// <summary>
        /// 0 home, 1 custom commands, 2 settings, 3 help; GetMenuNow uses it to restore the
        /// previous header button.
        /// </summary>
        private int mainMenu = 0;
        /// <summary>
        /// Each animation tick body takes its own lock, so a red, blue or green frame update is
        /// never interleaved with another update of the same animation.
        /// </summary>
        private Object lockTime = new object();
        private Object lockOtherTime = new object();

        /// <summary>
        /// Frame lists filled once by AddImage. The mode-button lists hold six frames each and the
        /// command-bar lists hold ten, and the tick handlers walk through them in the order
        /// AddImage adds them.
        /// </summary>
        List<Bitmap> greenListImage = new List<Bitmap>();
        List<Bitmap> redListImage = new List<Bitmap>();
        List<Bitmap> blueListImage = new List<Bitmap>();
        List<Bitmap> cmdGreenListImage = new List<Bitmap>();
        List<Bitmap> cmdRedListImage = new List<Bitmap>();
        List<Bitmap> cmdBlueListImage = new List<Bitmap>();
        List<Bitmap> cmdOtherGreenListImage = new List<Bitmap>();
        List<Bitmap> cmdOtherRedListImage = new List<Bitmap>();
        List<Bitmap> cmdOtherBlueListImage = new List<Bitmap>();
        /// <summary>
        /// Set by imageButton_MouseMove once the pointer leaves the pressed tile, and consumed by
        /// GetSelectBtn or cleared by SetStatus.
        /// </summary>
        bool cmdMove = false;

        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, which is why both tick
        /// handlers post their work to the UI thread with BeginInvoke rather than touching controls
        /// directly.
        /// </summary>
        System.Timers.Timer timer = new System.Timers.Timer();
        System.Timers.Timer timerCmd = new System.Timers.Timer();
        /// <summary>
        /// indexImage and indexCmdImage are the current frame positions of the two animations. The
        /// mode buttons reset indexImage to 0. index only grows and gives every created tile a
        /// distinct Name, even across reloads.
        /// </summary>
        int indexImage = 0;
        int indexCmdImage = 0;
        int index = 0;
        public CommonClass commonClass = new CommonClass();
        public GenericHid.HIDCommonClass hid = new GenericHid.HIDCommonClass();
        /// <summary>
        /// All commands of the selected profile, across every mode. Entries with mode 0 are library
        /// commands, shown as tiles in plCommand; the others are found by mode and gNumber. The
        /// capacity of 170 is only a starting size.
        /// </summary>
        public List<CmdWholeEntity> liCmdWholeEntity = new List<CmdWholeEntity>(170);

        /// <summary>
        /// Last known device presence. WndProc compares it with hid.isDeviceDetected after each
        /// device-change message to detect an arrival or a removal.
        /// </summary>
        bool isHaveDevice;
        /// <summary>
        /// When true, the data files live in a folder under the user's AppData; when false, their
        /// paths come from commonClass.GetConfFileName. Every file path in this class branches on
        /// it.
        /// </summary>
        public bool IsHighSystemVersion;
        /// <summary>
        /// Tile of the active profile. Its Tag holds the profile's file name without extension, and
        /// ConfigOne's Tag is set to "dataBase" on the form, so it stands for dataBase.xml.
        /// </summary>
        public PictureBoxEx selectedConfig = null;
        /// <summary>
        /// Both are read in LoadConfig from ReadDefaultConfig and written back by
        /// WriteDefaultConfig joined with "|". sendConfig names the profile currently in use, and
        /// DeleteCmdData and DeleteAllGKeyCmdData work on that profile's file.
        /// </summary>
        public string defaultConfig = string.Empty;
        public string sendConfig = string.Empty;
        /// <summary>
        /// One entry per profile that has a related application. LoadConfig, btnCreateConfig_Click
        /// and btnImport_Click add entries, toolDelete_Click removes them, and FindStartAppAfter
        /// reads a copy of the list.
        /// </summary>
        public List<ConfigAppEntity> liConfigApp = new List<ConfigAppEntity>();
        /// <summary>
        /// Thread of the current process watcher. DoAfterSyncEnd replaces it on every sync end, and
        /// the old loop stops once it is no longer the thread stored here.
        /// </summary>
        System.Threading.Thread watcherThread = null;
        bool endThread = false;
        /// <summary>
        /// Gate for sync-end reports. See hid_HaveReceiveDataEvent and WndProc.
        /// </summary>
        bool haveReceive = true;
        /// <summary>
        /// Acknowledgement flag for DoAfterClearAction. That method clears it before each send and
        /// spins until hid_HaveReceiveDataEvent sets it again on a mode 0, gNumber 1 report. A mode
        /// 0, gNumber 0 report clears it.
        /// </summary>
        public bool CanSendData = true;
        private TaskbarForm tf;
        AlvovoMySet alvovoMySet = null;
        AlvovoHelp alvovoHelp = null;
        /// <summary>
        /// Language tables from GetLanguageList. LoadLanguage reads only the first list and expects
        /// indices up to 23 in it.
        /// </summary>
        public List<List<string>> liLanArr = null;

        /// <summary>
        /// Turns on user painting with double buffering, and ResizeRedraw repaints the whole form
        /// on every resize instead of only the newly exposed part.
        /// </summary>
        public LannerioStart()
        {
            InitializeComponent();            
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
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
        /// The steps run in this order: seed the data folders, apply the language texts, start the
        /// animations, shape the window, hook up the HID events and finally look for the device.
        /// The HID handlers are attached before FindMyDevice, so reports that arrive once the
        /// device is found already have a handler.
        /// </summary>
        private void LannerioStart_Load(object sender, EventArgs e)
        {
            IsHighSystemVersion = CommonClass.IsHighSystemVersion();
            if (IsHighSystemVersion)
            {
                // The three seed files are copied from the install folder only when the data
                // folder itself does not exist yet. On later starts, existing user files are never
                // overwritten, and files missing from an existing folder are not restored.
                string dataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\G10XDriver\\DataBase";
                string targetFile = string.Empty;
                if (!Directory.Exists(dataPath))
                {
                    Directory.CreateDirectory(dataPath);
                    targetFile = dataPath + "\\DefaultConfig.txt";
                    File.Copy(AppDomain.CurrentDomain.BaseDirectory + "dataBase\\DefaultConfig.txt", targetFile, true);
                    targetFile = dataPath + "\\globalConfig.xml";
                    File.Copy(AppDomain.CurrentDomain.BaseDirectory + "dataBase\\globalConfig.xml", targetFile, true);
                    targetFile = dataPath + "\\dataBase.xml";
                    File.Copy(AppDomain.CurrentDomain.BaseDirectory + "dataBase\\dataBase.xml", targetFile, true);
                }
                string logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\G10XDriver\\log";
                if (!Directory.Exists(logPath))
                {
                    Directory.CreateDirectory(logPath);
                }
                // The print template folder is seeded in the same way, so a template the user has
                // edited there survives later starts.
                string templatePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\G10XDriver\\Template";
                if (!Directory.Exists(templatePath))
                {
                    Directory.CreateDirectory(templatePath);
                    targetFile = templatePath + "\\G键命令打印模版.html";
                    File.Copy(AppDomain.CurrentDomain.BaseDirectory + "Template\\G键命令打印模版.html", targetFile, true);
                }
            }
            LoadLanguage();
            AddImage();
            timer.Enabled = true;
            // The mode-button animation advances every 270 ms and the command-bar animation every
            // 220 ms.
            timer.Interval = 270;
            timer.Elapsed += new ElapsedEventHandler(timer_Tick);

            timerCmd.Enabled = true;
            timerCmd.Interval = 220;
            timerCmd.Elapsed += new ElapsedEventHandler(timerCmd_Tick);            

            SetControlRegion();
            // CreateRoundRectRgn leaves out the right and bottom edges of its rectangle, so one is
            // added to the width and height to keep the last column and row visible. The 15 by 15
            // ellipse rounds the corners.
            int region = CreateRoundRectRgn(0, 0, this.ClientRectangle.Width + 1, this.ClientRectangle.Height + 1, 15, 15);
            SetWindowRgn(this.Handle, region, true);
            // Turns off the WinForms cross-thread access check for the whole process, so control
            // access from non-UI threads is no longer reported by that check.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The default tile is selected until LoadConfig finds a profile whose name matches
            // sendConfig.
            selectedConfig = ConfigOne;
            hid.HaveReceiveDataEvent += new HIDCommonClass.HaveReceiveDataHandler(hid_HaveReceiveDataEvent);
            hid.HaveReceiveDataEventByte += new HIDCommonClass.HaveReceiveByteDataHandler(hid_HaveReceiveByteDataEvent);
            btnHome.NormalImage = Alvovo.Properties.Resources.HomeBack;
            currentCmd = new CmdEntity();
            QQMessageBox.MesgIcon = Alvovo.Properties.Resources.Gicon;
            QQMessageBox.BackgroundImg = Alvovo.Properties.Resources.backImg;
            alvovoLeft = new AlvovoLeft();
            alvovoRight = new AlvovoRight();
            CommonClass.CreateControlRegion(alvovoLeft, Alvovo.Properties.Resources.left,true);
            CommonClass.CreateControlRegion(alvovoRight, Alvovo.Properties.Resources.right, true);
            // Every 5000 ms timerClear_Tick calls CommonClass.ClearMemory on the UI thread.
            timerClear.Enabled = true;
            // hid receives this window's handle, and device-change messages that reach WndProc are
            // forwarded to hid.OnDeviceChange.
            hid.frmMainHandle = this.Handle;
            hid.FindMyDevice();
            isHaveDevice = hid.isDeviceDetected;
            // Without a device, the notFind image is laid over every other control and the header
            // buttons switch to their no-device look. The user can still reach help, minimise and
            // close.
            if (!isHaveDevice)
            {
                isHaveDevice = hid.isDeviceDetected;
                this.picBackImage.Image = Alvovo.Properties.Resources.notFind;
                picBackImage.BringToFront(); 
                SetHelpInNoDevice();
            }               
        }

        /// <summary>
        /// Runs on watcherThread. It first sends the mode report for the current mode, so the
        /// device starts in the mode the UI shows, and then polls the process list once a second
        /// until it is told to stop.
        /// </summary>
        private void FindStartAppAfter()
        {
            endThread = false;
            // The reports differ only in their fourth byte, which follows mode 1, 2 or 3. Any
            // other mode value keeps the mode 1 report built here.
            byte[] temp = new byte[] { 6, 13, 7, 1, 0, 0, 0, 0 };
            if (mode == 3)
                temp = new byte[] { 6, 13, 7, 3, 0, 0, 0, 0 };
            if (mode == 2)
                temp = new byte[] { 6, 13, 7, 2, 0, 0, 0, 0 };
            if (mode == 1)
                temp = new byte[] { 6, 13, 7, 1, 0, 0, 0, 0 };
            hid.SetDataOut(temp);
            try
            {
                // The loop stops when endThread is set, or when a newer watcher has taken its place
                // in watcherThread, since each new watcher clears endThread. The thread is a
                // foreground thread, which is one reason the exit paths end the process with Kill.
                while (!endThread && watcherThread == Thread.CurrentThread)
                {
                    // One delegate is built per pass and reused. It captures the variable temPro,
                    // which is declared outside the loop, not its value at creation. Invoke runs
                    // it synchronously, so it always sees the process that matched just now.
                    MethodInvoker tempAction = null;
                    Process temPro = null;
                    // A fresh snapshot is taken on every pass, so processes that started during
                    // the one-second sleep are seen on the next pass.
                    Process[] pro = Process.GetProcesses();
                    for (int i = 0; i < pro.Length; i++)
                    {
                        temPro = pro[i];                       
                        // A copy, as the UI thread rebuilds the list when profiles change.
                        foreach (var entity in liConfigApp.ToArray())
                        {
                            if (temPro.ProcessName == entity.AppName && !entity.IsStart)
                            {
                                if (tempAction == null)
                                    tempAction = () => { InvokeMethod(temPro); };
                                // Invoke blocks the watcher until InvokeMethod has finished the
                                // profile switch on the UI thread, so IsStart is only set after
                                // the switch has happened.
                                this.Invoke(tempAction);                                
                                // The flag is set after the switch and is never cleared in this
                                // loop, so each profile fires at most once per watcher run. A
                                // restart of the application does not switch again until
                                // liConfigApp is rebuilt.
                                entity.IsStart = true;
                            }
                        }
                    }
                    Thread.Sleep(1000);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Compares the process name with each tile's ToolTipText, which holds the tile's related
        /// application, and sends a synthetic left click to every tile that matches. If several
        /// tiles name the same application, the last match in the order Two to Eight ends up
        /// selected. ConfigOne is never checked, and empty tiles have a null tooltip, so they never
        /// match.
        /// </summary>
        private void InvokeMethod(Process pro)
        {
            MouseEventArgs e = new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 2, 0, 0, 1);

            if (pro.ProcessName == ConfigTwo.ToolTipText)
            {
                this.Config_MouseDown(ConfigTwo, e);
            }
            if (pro.ProcessName == ConfigThree.ToolTipText)
            {
                this.Config_MouseDown(ConfigThree, e);
            }
            if (pro.ProcessName == ConfigFour.ToolTipText)
            {
                this.Config_MouseDown(ConfigFour, e);
            }
            if (pro.ProcessName == ConfigFive.ToolTipText)
            {
                this.Config_MouseDown(ConfigFive, e);
            }
            if (pro.ProcessName == ConfigSix.ToolTipText)
            {
                this.Config_MouseDown(ConfigSix, e);
            }
            if (pro.ProcessName == ConfigSeven.ToolTipText)
            {
                this.Config_MouseDown(ConfigSeven, e);
            }
            if (pro.ProcessName == ConfigEight.ToolTipText)
            {
                this.Config_MouseDown(ConfigEight, e);
            }
        }

        /// <summary>
        /// Dispatches on the fields of a decoded report. CmdID 0 is ignored, then CmdDetail 2, 5
        /// and 9 are tested before CmdID 4, and the mode 0 acknowledgements come last. The first
        /// branch that matches returns, and any exception is logged rather than passed back to hid.
        /// </summary>
        private void hid_HaveReceiveDataEvent(CmdContentEntity entity)
        {
            try
            {
                if (entity.CmdID == 0)
                    return;
                // The lookup runs for every report but only details 2 and 5 use it. It finds the
                // first command whose mode and gNumber equal those in the report.
                CmdWholeEntity temp = liCmdWholeEntity.Find(var => var.mode == entity.Mode && var.gNumber == entity.Gnumber);
                // Detail 2 pastes the command's stored text. The clipboard must be used on the UI
                // thread, so the work is invoked there, and the handler waits until CopyContent
                // returns.
                if (entity.CmdDetail == 2 && entity.Mode != 0)
                {
                    MethodInvoker action = () =>
                    {
                        CopyContent(temp.CmdContent[0].Content);
                    };
                    this.Invoke(action);
                    return;
                }
                else if (entity.CmdDetail == 5 && entity.Mode != 0)
                {
                    // Detail 5 opens the stored content: URLs go to the browser, and existing
                    // files or folders go to OpenPath too. A path that exists neither as file nor
                    // folder is only logged.
                    MethodInvoker action = () =>
                    {
                        if (CommonClass.IsUrl(temp.CmdContent[0].Content))
                        {
                            commonClass.OpenPath(temp.CmdContent[0].Content);
                        }
                        else
                        {
                            if (File.Exists(temp.CmdContent[0].Content) || Directory.Exists(temp.CmdContent[0].Content))
                                commonClass.OpenPath(temp.CmdContent[0].Content);
                            else
                                GenericHid.HIDCommonClass.WriteInLog("打开文件或文件夹不存在", 0);
                        }
                    };
                    this.Invoke(action);
                    // The shortcut is logged after the open attempt as detail, mode and gNumber,
                    // joined with commas.
                    GenericHid.HIDCommonClass.WriteInLog("快捷键:" + entity.CmdDetail.ToString() + "," + entity.Mode.ToString() + "," + entity.Gnumber.ToString(), 0);                        
                    return;
                }
                else if (entity.CmdDetail == 9)
                {
                    ThreadStart action = () =>
                    {
                        DoAfterClearAction();
                    };
                    Thread t = new Thread(action);
                    t.Start();
                    return;
                }
                else if (entity.CmdID == 4)
                {
                    if (haveReceive)
                    {
                        haveReceive = false;
                        MethodInvoker action = () =>
                        {
                            DoAfterSyncEnd();
                        };
                        this.BeginInvoke(action);
                    }
                    return;
                }

                // Mode 0 reports with gNumber 1 and 0 are acknowledgements. Setting or clearing
                // CanSendData releases or holds the wait loop in DoAfterClearAction.
                if (entity.Mode == 0 && entity.Gnumber == 1 && entity.CmdDetail != 9)
                {
                    CanSendData = true;
                    return;
                }
                else if (entity.Mode == 0 && entity.Gnumber == 0 && entity.CmdDetail != 9)
                {
                    CanSendData = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                GenericHid.HIDCommonClass.WriteInLog(ex.ToString(), 0);
            }
        }

        /// <summary>
        /// Each raw report asks the device for its data again through SendLinkData. While
        /// DoAfterClearAction is sending, isConfigChange suppresses that request.
        /// </summary>
        private void hid_HaveReceiveByteDataEvent(byte[] data)
        {
            if (!isConfigChange)
            {
                SendLinkData();
            }
        }

        /// <summary>
        /// The hid lists and the sync flag are cleared before the read is requested, so the reply
        /// rebuilds them from scratch. Its sync-end report then reaches DoAfterSyncEnd through the
        /// CmdID 4 branch.
        /// </summary>
        private void SendLinkData()
        {
            hid.licmdContent.Clear();
            hid._liGCmdWholeEntity.Clear();
            hid._isSyncEnd = false;
            hid.SetDataOut(new byte[] { 6, 4, 1, 0, 0, 0, 0, 0 });
        }

        /// <summary>
        /// Runs on the UI thread after a full read. It reconciles local files with what the device
        /// reported, rebuilds the profile tiles and liConfigApp, reloads the selected profile's
        /// commands and starts a new watcher. LoadConfig must run before GetCommandFromXml because
        /// LoadConfig may move selectedConfig to the profile named by sendConfig.
        /// </summary>
        private void DoAfterSyncEnd()
        {
            // The old watcher may still be sleeping. It also stops on its next check because
            // watcherThread is replaced below.
            if (watcherThread != null)
                endThread = true;
            // liCmdWholeEntity is replaced by a new list object here, not refilled. Side panels
            // that were handed the old list keep it until btnSetCommand_Click hands them the new
            // one.
            commonClass.CompareLocalData(hid.liGCmdWholeEntity);
            liConfigApp.Clear();
            LoadConfig();
            liCmdWholeEntity = commonClass.GetCommandFromXml(this.selectedConfig.Tag.ToString(), true);
            // The library tiles are cleared first because AddCommand appends tiles and places each
            // one by the current control count.
            this.plCommand.Controls.Clear();
            LoadCmd();
            watcherThread = new Thread(new ThreadStart(() => { FindStartAppAfter(); })); 
            watcherThread.Start();
        }

        /// <summary>
        /// With copy set to true the text stays on the clipboard after the program exits. SendKeys
        /// then sends Ctrl+V to whatever window has the focus, so the paste lands in the active
        /// application. Null content leaves the clipboard unchanged and sends no keys.
        /// </summary>
        private void CopyContent(string content)
        {
            if (content != null)
            {
                Clipboard.SetDataObject(content, true);
                SendKeys.Send("^v");
            }
        }

        /// <summary>
        /// Posts one frame step to the UI thread. All three lists hold six frames, so the shared
        /// indexImage is valid whichever mode is active: with six frames it runs 0, 1 to 5 and then
        /// wraps to 0. The hover images of the other two buttons are cleared, so only the active
        /// button animates on hover.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    if (!IsDisposed)
                    {
                        lock (lockTime)
                        {
                            if (mode == 3)
                            {
                                btnThree.NormalImage = greenListImage[indexImage];
                                btnThree.HoverImage = greenListImage[indexImage];
                                btnOne.HoverImage = null;
                                btnTwo.HoverImage = null;
                                if (indexImage == greenListImage.Count - 1)
                                    indexImage = 0;
                                else
                                    indexImage++;
                            }
                            if (mode == 2)
                            {
                                btnTwo.NormalImage = blueListImage[indexImage];
                                btnTwo.HoverImage = blueListImage[indexImage];
                                btnOne.HoverImage = null;
                                btnThree.HoverImage = null;
                                if (indexImage == blueListImage.Count - 1)
                                    indexImage = 0;
                                else
                                    indexImage++;
                            }
                            if (mode == 1)
                            {
                                btnOne.NormalImage = redListImage[indexImage];
                                btnOne.HoverImage = redListImage[indexImage];
                                btnTwo.HoverImage = null;
                                btnThree.HoverImage = null;
                                if (indexImage == redListImage.Count - 1)
                                    indexImage = 0;
                                else
                                    indexImage++;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }));
        }

        /// <summary>
        /// Same pattern for the two command bars, walking ten frames. Both bars always show the
        /// same frame number, and the count of cmdGreenListImage, cmdBlueListImage or
        /// cmdRedListImage decides when it wraps.
        /// </summary>
        private void timerCmd_Tick(object sender, System.EventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    if (!IsDisposed)
                    {
                        lock (lockOtherTime)
                        {
                            if (mode == 3)
                            {
                                btnSetCommand.NormalImage = cmdGreenListImage[indexCmdImage];
                                btnSetCommand.HoverImage = cmdGreenListImage[indexCmdImage];
                                btnSetCommandOther.NormalImage = cmdOtherGreenListImage[indexCmdImage];
                                btnSetCommandOther.HoverImage = cmdOtherGreenListImage[indexCmdImage];
                                if (indexCmdImage == cmdGreenListImage.Count - 1)
                                    indexCmdImage = 0;
                                else
                                    indexCmdImage++;
                            }
                            if (mode == 2)
                            {
                                btnSetCommand.NormalImage = cmdBlueListImage[indexCmdImage];
                                btnSetCommand.HoverImage = cmdBlueListImage[indexCmdImage];
                                btnSetCommandOther.NormalImage = cmdOtherBlueListImage[indexCmdImage];
                                btnSetCommandOther.HoverImage = cmdOtherBlueListImage[indexCmdImage];
                                if (indexCmdImage == cmdBlueListImage.Count - 1)
                                    indexCmdImage = 0;
                                else
                                    indexCmdImage++;
                            }
                            if (mode == 1)
                            {
                                btnSetCommand.NormalImage = cmdRedListImage[indexCmdImage];
                                btnSetCommand.HoverImage = cmdRedListImage[indexCmdImage];
                                btnSetCommandOther.NormalImage = cmdOtherRedListImage[indexCmdImage];
                                btnSetCommandOther.HoverImage = cmdOtherRedListImage[indexCmdImage];
                                if (indexCmdImage == cmdRedListImage.Count - 1)
                                    indexCmdImage = 0;
                                else
                                    indexCmdImage++;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // After any failure in a tick, both bars fall back to the first red frame.
                    btnSetCommand.NormalImage = cmdRedListImage[0];
                    btnSetCommand.HoverImage = cmdRedListImage[0];
                    btnSetCommandOther.NormalImage = cmdRedListImage[0];
                    btnSetCommandOther.HoverImage = cmdRedListImage[0];
                }
            }));
        }

        /// <summary>
        /// The order of the Add calls is the order in which frames are shown.
        /// </summary>
        private void AddImage()
        {
            greenListImage.Add(Alvovo.Properties.Resources.MGreen1);
            greenListImage.Add(Alvovo.Properties.Resources.MGreen2);
            greenListImage.Add(Alvovo.Properties.Resources.MGreen3);
            greenListImage.Add(Alvovo.Properties.Resources.MGreen4);
            greenListImage.Add(Alvovo.Properties.Resources.MGreen5);
            greenListImage.Add(Alvovo.Properties.Resources.MGreen6);

            redListImage.Add(Alvovo.Properties.Resources.MRed1);
            redListImage.Add(Alvovo.Properties.Resources.MRed2);
            redListImage.Add(Alvovo.Properties.Resources.MRed3);
            redListImage.Add(Alvovo.Properties.Resources.MRed4);
            redListImage.Add(Alvovo.Properties.Resources.MRed5);
            redListImage.Add(Alvovo.Properties.Resources.MRed6);

            blueListImage.Add(Alvovo.Properties.Resources.MBlue1);
            blueListImage.Add(Alvovo.Properties.Resources.MBlue2);
            blueListImage.Add(Alvovo.Properties.Resources.MBlue3);
            blueListImage.Add(Alvovo.Properties.Resources.MBlue4);
            blueListImage.Add(Alvovo.Properties.Resources.MBlue5);
            blueListImage.Add(Alvovo.Properties.Resources.MBlue6);



            cmdGreenListImage.Add(Alvovo.Properties.Resources.greenOne);
            cmdGreenListImage.Add(Alvovo.Properties.Resources.greenTwo);
            cmdGreenListImage.Add(Alvovo.Properties.Resources.greenThree);
            cmdGreenListImage.Add(Alvovo.Properties.Resources.greenFour);
            cmdGreenListImage.Add(Alvovo.Properties.Resources.greenFive);
            cmdGreenListImage.Add(Alvovo.Properties.Resources.greenSix);
            cmdGreenListImage.Add(Alvovo.Properties.Resources.greenSeven);
            cmdGreenListImage.Add(Alvovo.Properties.Resources.greenEight);
            cmdGreenListImage.Add(Alvovo.Properties.Resources.greenNine);
            cmdGreenListImage.Add(Alvovo.Properties.Resources.greenTen);

            cmdOtherGreenListImage.Add(Alvovo.Properties.Resources.greenOtherOne);
            cmdOtherGreenListImage.Add(Alvovo.Properties.Resources.greenOtherTwo);
            cmdOtherGreenListImage.Add(Alvovo.Properties.Resources.greenOtherThree);
            cmdOtherGreenListImage.Add(Alvovo.Properties.Resources.greenOtherFour);
            cmdOtherGreenListImage.Add(Alvovo.Properties.Resources.greenOtherFive);
            cmdOtherGreenListImage.Add(Alvovo.Properties.Resources.greenOtherSix);
            cmdOtherGreenListImage.Add(Alvovo.Properties.Resources.greenOtherSeven);
            cmdOtherGreenListImage.Add(Alvovo.Properties.Resources.greenOtherEight);
            cmdOtherGreenListImage.Add(Alvovo.Properties.Resources.greenOtherNine);
            cmdOtherGreenListImage.Add(Alvovo.Properties.Resources.greenOtherTen);

            cmdRedListImage.Add(Alvovo.Properties.Resources.redOne);
            cmdRedListImage.Add(Alvovo.Properties.Resources.redTwo);
            cmdRedListImage.Add(Alvovo.Properties.Resources.redThree);
            cmdRedListImage.Add(Alvovo.Properties.Resources.redFour);
            cmdRedListImage.Add(Alvovo.Properties.Resources.redFive);
            cmdRedListImage.Add(Alvovo.Properties.Resources.redSix);
            cmdRedListImage.Add(Alvovo.Properties.Resources.redSeven);
            cmdRedListImage.Add(Alvovo.Properties.Resources.redEight);
            cmdRedListImage.Add(Alvovo.Properties.Resources.redNine);
            cmdRedListImage.Add(Alvovo.Properties.Resources.redTen);

            cmdOtherRedListImage.Add(Alvovo.Properties.Resources.redOtherOne);
            cmdOtherRedListImage.Add(Alvovo.Properties.Resources.redOtherTwo);
            cmdOtherRedListImage.Add(Alvovo.Properties.Resources.redOtherThree);
            cmdOtherRedListImage.Add(Alvovo.Properties.Resources.redOtherFour);
            cmdOtherRedListImage.Add(Alvovo.Properties.Resources.redOtherFive);
            cmdOtherRedListImage.Add(Alvovo.Properties.Resources.redOtherSix);
            cmdOtherRedListImage.Add(Alvovo.Properties.Resources.redOtherSeven);
            cmdOtherRedListImage.Add(Alvovo.Properties.Resources.redOtherEight);
            cmdOtherRedListImage.Add(Alvovo.Properties.Resources.redOtherNine);
            cmdOtherRedListImage.Add(Alvovo.Properties.Resources.redOtherTen);

            cmdBlueListImage.Add(Alvovo.Properties.Resources.blueOne);
            cmdBlueListImage.Add(Alvovo.Properties.Resources.blueTwo);
            cmdBlueListImage.Add(Alvovo.Properties.Resources.blueThree);
            cmdBlueListImage.Add(Alvovo.Properties.Resources.blueFour);
            cmdBlueListImage.Add(Alvovo.Properties.Resources.blueFive);
            cmdBlueListImage.Add(Alvovo.Properties.Resources.blueSix);
            cmdBlueListImage.Add(Alvovo.Properties.Resources.blueSeven);
            cmdBlueListImage.Add(Alvovo.Properties.Resources.blueEight);
            cmdBlueListImage.Add(Alvovo.Properties.Resources.blueNine);
            cmdBlueListImage.Add(Alvovo.Properties.Resources.blueTen);

            cmdOtherBlueListImage.Add(Alvovo.Properties.Resources.blueOtherOne);
            cmdOtherBlueListImage.Add(Alvovo.Properties.Resources.blueOtherTwo);
            cmdOtherBlueListImage.Add(Alvovo.Properties.Resources.blueOtherThree);
            cmdOtherBlueListImage.Add(Alvovo.Properties.Resources.blueOtherFour);
            cmdOtherBlueListImage.Add(Alvovo.Properties.Resources.blueOtherFive);
            cmdOtherBlueListImage.Add(Alvovo.Properties.Resources.blueOtherSix);
            cmdOtherBlueListImage.Add(Alvovo.Properties.Resources.blueOtherSeven);
            cmdOtherBlueListImage.Add(Alvovo.Properties.Resources.blueOtherEight);
            cmdOtherBlueListImage.Add(Alvovo.Properties.Resources.blueOtherNine);
            cmdOtherBlueListImage.Add(Alvovo.Properties.Resources.blueOtherTen);
        }

        /// <summary>
        /// tempModeFlag 0, 1 and 2 pick btnThree, btnTwo and btnOne. It shows up to three frames
        /// 800 ms apart on the calling thread and, after each frame, compares mode with
        /// tempModeFlag; when they differ it clears the mode picture and returns.
        /// </summary>
        private void SetModeImage(List<Bitmap> cmdListImage, List<Bitmap> modeListImage, int tempModeFlag)
        {
            PictureBoxEx modePicture = null;
            if (tempModeFlag == 0)
                modePicture = this.btnThree;
            if (tempModeFlag == 1)
                modePicture = this.btnTwo;
            if (tempModeFlag == 2)
                modePicture = this.btnOne;

            this.btnSetCommand.NormalImage = cmdListImage[0];
            this.btnSetCommand.HoverImage = cmdListImage[0];
            this.btnSetCommandOther.NormalImage = cmdListImage[0];
            this.btnSetCommandOther.HoverImage = cmdListImage[0];
            modePicture.NormalImage = modeListImage[0];
            modePicture.HoverImage = modeListImage[0];
            Thread.Sleep(800);
            if (mode != tempModeFlag)
            {
                modePicture.NormalImage = null;
                modePicture.HoverImage = null;
                return;
            }
            this.btnSetCommand.NormalImage = cmdListImage[1];
            this.btnSetCommand.HoverImage = cmdListImage[1];
            this.btnSetCommandOther.NormalImage = cmdListImage[1];
            this.btnSetCommandOther.HoverImage = cmdListImage[1];
            modePicture.NormalImage = modeListImage[1];
            modePicture.HoverImage = modeListImage[1];
            Thread.Sleep(800);
            if (mode != tempModeFlag)
            {
                modePicture.NormalImage = null;
                modePicture.HoverImage = null;
                return;
            }
            this.btnSetCommand.NormalImage = cmdListImage[2];
            this.btnSetCommand.HoverImage = cmdListImage[2];
            this.btnSetCommandOther.NormalImage = cmdListImage[2];
            this.btnSetCommandOther.HoverImage = cmdListImage[2];
            modePicture.NormalImage = modeListImage[2];
            modePicture.HoverImage = modeListImage[2];
            Thread.Sleep(800);
            if (mode != tempModeFlag)
            {
                modePicture.NormalImage = null;
                modePicture.HoverImage = null;
                return;
            }
        }

        /// <summary>
        /// Builds an outline from btnSetCommand's current size, inset about two pixels on the top,
        /// right and left.
        /// </summary>
        private GraphicsPath PicPath()
        {
            GraphicsPath wcform = new GraphicsPath();
            int w = this.btnSetCommand.Width;
            int h = this.btnSetCommand.Height;
            wcform.AddLine(5, 2, w - 2, 1);
            wcform.AddLine(w - 2, 2, w - 2, h);
            wcform.AddLine(w - 2, h, 4, h);
            wcform.AddLine(5, h, 4, 1);
            return wcform;
        }

        /// <summary>
        /// Empties tiles Two to Eight, clearing image, tooltip and tag, so LoadConfig can refill
        /// them in first-free order. ConfigOne is the fixed default tile and is left alone.
        /// </summary>
        private void ResetConfig()
        {
            ConfigTwo.NormalImage = null;
            ConfigTwo.HoverImage = null;
            ConfigTwo.ToolTipText = null;
            ConfigTwo.Tag = null;

            ConfigThree.NormalImage = null;
            ConfigThree.HoverImage = null;
            ConfigThree.ToolTipText = null;
            ConfigThree.Tag = null;

            ConfigFour.NormalImage = null;
            ConfigFour.HoverImage = null;
            ConfigFour.ToolTipText = null;
            ConfigFour.Tag = null;

            ConfigFive.NormalImage = null;
            ConfigFive.HoverImage = null;
            ConfigFive.ToolTipText = null;
            ConfigFive.Tag = null;

            ConfigSix.NormalImage = null;
            ConfigSix.HoverImage = null;
            ConfigSix.ToolTipText = null;
            ConfigSix.Tag = null;

            ConfigSeven.NormalImage = null;
            ConfigSeven.HoverImage = null;
            ConfigSeven.ToolTipText = null;
            ConfigSeven.Tag = null;

            ConfigEight.NormalImage = null;
            ConfigEight.HoverImage = null;
            ConfigEight.ToolTipText = null;
            ConfigEight.Tag = null;
        }

        /// <summary>
        /// Rebuilds tiles Two to Eight from the profile files on disk and reads the voice setting.
        /// Callers clear liConfigApp first, because AddConfigApp appends an entry for each profile
        /// file it reads.
        /// </summary>
        private void LoadConfig()
        {
            ResetConfig();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            // ReadDefaultConfig returns the default profile name at index 0 and the active one at
            // index 1. It is read once for each value.
            defaultConfig = CommonClass.ReadDefaultConfig()[0];
            sendConfig = CommonClass.ReadDefaultConfig()[1];

            FileSystemInfo[] fsinfos;
            if (!IsHighSystemVersion)
            {
                fsinfos = commonClass.GetConfigFile(commonClass.GetConfFileName("").Trim());
            }
            else
            {
                var localPathName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string xmlPath = localPathName + "\\G10XDriver\\DataBase";
                fsinfos = commonClass.GetConfigFile(xmlPath);
            }
            if (fsinfos != null)
            {
                foreach (FileSystemInfo fsinfo in fsinfos)
                {
                    // The three seed files and any subfolders are skipped, so every other file in
                    // the folder is treated as a profile. Each such file must have a Root element
                    // with RelatedPic, RelatedApp and IsLockApp attributes; a missing one throws
                    // here and stops the load.
                    if (fsinfo.Name != "dataBase.xml"
                        && fsinfo.Name != "DefaultConfig.txt"
                        && fsinfo.Name != "globalConfig.xml"
                        && !CommonClass.IsDir(fsinfo))
                    {
                        xmlDoc.Load(fsinfo.FullName);
                        XmlNode xn = xmlDoc.SelectSingleNode("//Root");

                        string reString = xn.Attributes["RelatedPic"].Value;
                        // The profile joins liConfigApp before a tile is looked for. An eighth or
                        // later profile still takes part in application watching but gets no tile,
                        // so InvokeMethod cannot select it.
                        AddConfigApp(xn.Attributes["RelatedApp"].Value,xn.Attributes["IsLockApp"].Value,Path.GetFileNameWithoutExtension(fsinfo.Name));
                        // RelatedPic holds the tile's icon as base64-encoded image bytes.
                        byte[] arr = System.Convert.FromBase64String(reString);
                        MemoryStream ms = new MemoryStream(arr);
                        // A bitmap read from a stream needs the stream for its whole life, so a copy is kept.
                        Bitmap bmp;
                        using (Bitmap read = new Bitmap(ms)) bmp = new Bitmap(read);
                        ms.Close();
                        // Profiles fill the first empty tile in the order Two to Eight, following
                        // the order of the entries from GetConfigFile.
                        if (ConfigTwo.NormalImage == null)
                        {
                            ConfigTwo.NormalImage = bmp;
                            ConfigTwo.HoverImage = bmp;
                            ConfigTwo.Tag = Path.GetFileNameWithoutExtension(fsinfo.Name);
                            ConfigTwo.ToolTipText = xn.Attributes["RelatedApp"].Value;                           
                            // When no file matches sendConfig, selectedConfig keeps its previous tile,
                            // which is ConfigOne at start-up.
                            if (ConfigTwo.Tag.ToString() == sendConfig)
                            {
                                this.ConfigOne.BackgroundImage = null;
                                this.ConfigTwo.BackgroundImage = Alvovo.Properties.Resources.picFile;
                                selectedConfig = ConfigTwo;
                            }
                        }
                        else if (ConfigThree.NormalImage == null)
                        {
                            ConfigThree.NormalImage = bmp;
                            ConfigThree.HoverImage = bmp;
                            ConfigThree.Tag = Path.GetFileNameWithoutExtension(fsinfo.Name);
                            ConfigThree.ToolTipText = xn.Attributes["RelatedApp"].Value;
                            if (ConfigThree.Tag.ToString() == sendConfig)
                            {
                                this.ConfigOne.BackgroundImage = null;
                                this.ConfigThree.BackgroundImage = Alvovo.Properties.Resources.picFile;
                                selectedConfig = ConfigThree;
                            }
                        }
                        else if (ConfigFour.NormalImage == null)
                        {
                            ConfigFour.NormalImage = bmp;
                            ConfigFour.HoverImage = bmp;
                            ConfigFour.Tag = Path.GetFileNameWithoutExtension(fsinfo.Name);
                            ConfigFour.ToolTipText = xn.Attributes["RelatedApp"].Value;
                            if (ConfigFour.Tag.ToString() == sendConfig)
                            {
                                this.ConfigOne.BackgroundImage = null;
                                this.ConfigFour.BackgroundImage = Alvovo.Properties.Resources.picFile;
                                selectedConfig = ConfigFour;
                            }
                        }
                        else if (ConfigFive.NormalImage == null)
                        {
                            ConfigFive.NormalImage = bmp;
                            ConfigFive.HoverImage = bmp;
                            ConfigFive.Tag = Path.GetFileNameWithoutExtension(fsinfo.Name);
                            ConfigFive.ToolTipText = xn.Attributes["RelatedApp"].Value;
                            if (ConfigFive.Tag.ToString() == sendConfig)
                            {
                                this.ConfigOne.BackgroundImage = null;
                                this.ConfigFive.BackgroundImage = Alvovo.Properties.Resources.picFile;
                                selectedConfig = ConfigFive;
                            }
                        }
                        else if (ConfigSix.NormalImage == null)
                        {
                            ConfigSix.NormalImage = bmp;
                            ConfigSix.HoverImage = bmp;
                            ConfigSix.Tag = Path.GetFileNameWithoutExtension(fsinfo.Name);
                            ConfigSix.ToolTipText = xn.Attributes["RelatedApp"].Value;
                            if (ConfigSix.Tag.ToString() == sendConfig)
                            {
                                this.ConfigOne.BackgroundImage = null;
                                this.ConfigSix.BackgroundImage = Alvovo.Properties.Resources.picFile;
                                selectedConfig = ConfigSix;
                            }
                        }
                        else if (ConfigSeven.NormalImage == null)
                        {
                            ConfigSeven.NormalImage = bmp;
                            ConfigSeven.HoverImage = bmp;
                            ConfigSeven.Tag = Path.GetFileNameWithoutExtension(fsinfo.Name);
                            ConfigSeven.ToolTipText = xn.Attributes["RelatedApp"].Value;
                            if (ConfigSeven.Tag.ToString() == sendConfig)
                            {
                                this.ConfigOne.BackgroundImage = null;
                                this.ConfigSeven.BackgroundImage = Alvovo.Properties.Resources.picFile;
                                selectedConfig = ConfigSeven;
                            }
                        }
                        else if (ConfigEight.NormalImage == null)
                        {
                            ConfigEight.NormalImage = bmp;
                            ConfigEight.HoverImage = bmp;
                            ConfigEight.Tag = Path.GetFileNameWithoutExtension(fsinfo.Name);
                            ConfigEight.ToolTipText = xn.Attributes["RelatedApp"].Value;                           
                            if (ConfigEight.Tag.ToString() == sendConfig)
                            {
                                this.ConfigOne.BackgroundImage = null;
                                this.ConfigEight.BackgroundImage = Alvovo.Properties.Resources.picFile;
                                selectedConfig = ConfigEight;
                            }
                        }
                        else
                        {
                            //do nothing
                        }
                    }
                    else 
                    {
                        //do nothing
                    }
                }
            }
            string globalConfigPath = null;
            if (!IsHighSystemVersion)
            {
                globalConfigPath = commonClass.GetConfFileName("globalConfig") + ".xml";
            }
            else
            {
                var localPathName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string xmlPath = localPathName + "\\G10XDriver\\DataBase";
                globalConfigPath = xmlPath + "\\globalConfig.xml";
            }
            // VoiceStatus "1" turns voice on, any other text turns it off, and a missing
            // globalConfig.xml turns it off.
            if (File.Exists(globalConfigPath))
            {
                xmlDoc.Load(globalConfigPath);
                XmlNode xn = xmlDoc.SelectSingleNode("//VoiceStatus");
                CommonClass.IsVoiceOpen =  xn.InnerText == "1";
            }
            else
            {
                CommonClass.IsVoiceOpen = false;
            }
        }

        /// <summary>
        /// Moves the selection marker back to the default tile and removes it from the other seven.
        /// </summary>
        private void SetDefaultSelectPic()
        {
            this.ConfigOne.BackgroundImage = Alvovo.Properties.Resources.picFile;
            this.ConfigTwo.BackgroundImage = null;
            this.ConfigThree.BackgroundImage = null;
            this.ConfigFour.BackgroundImage = null;
            this.ConfigFive.BackgroundImage = null;
            this.ConfigSix.BackgroundImage = null;
            this.ConfigSeven.BackgroundImage = null;
            this.ConfigEight.BackgroundImage = null;
        }

        /// <summary>
        /// IsStart starts as true when the related application is already running at load time, so
        /// the watcher does not switch to this profile for an application that was open before.
        /// Only the exact text "1" in isLockApp gives IsLock true.
        /// </summary>
        private void AddConfigApp(string appName,string isLockApp, string fileName)
        {
            ConfigAppEntity temp = new ConfigAppEntity();
            temp.AppName = appName;
            temp.ConfigFileName = fileName;
            temp.IsLock = isLockApp == "1";
            foreach (var item in Process.GetProcesses())
            {
                if (item.ProcessName == appName)
                {
                    temp.IsStart = true;
                    break;
                }
            }                       
            liConfigApp.Add(temp);
        }

        private void LannerioStart_Paint(object sender, PaintEventArgs e)
        {
           
        }

        /// <summary>
        /// The side windows follow the main window: the left one sits CmdLanSize.leftPanelOffset
        /// pixels to its left and the right one 740 pixels to its right, both 143 pixels below its
        /// top. Only alvovoLeft is checked, because the two are always set and cleared together.
        /// </summary>
        private void LannerioStart_LocationChanged(object sender, EventArgs e)
        {
            if (alvovoLeft != null)
            {
                alvovoLeft.Location = new Point(this.Location.X - CmdLanSize.leftPanelOffset, this.Location.Y + 143);
                alvovoRight.Location = new Point(this.Location.X + 740, this.Location.Y + 143);
            }
        }

        /// <summary>
        /// Read by WinForms every time the handle is created or recreated, for example when
        /// ShowInTaskbar changes, and by Mono at other moments too. Before Load the side windows
        /// are null and nothing is scheduled.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams paras = base.CreateParams;
                if (!this.DesignMode)
                {
                    if (this.MinimizeBox)
                    {
                        if (alvovoLeft != null && alvovoRight != null)
                        {
                            // The thread waits 30 ms and then invokes ShowChildForm, so the panels
                            // are re-shown once the handle change has finished, and only if
                            // ShowChildForm's checks pass.
                            ThreadStart action = () =>
                            {
                                ShowChildAfter();
                            };
                            Thread t = new Thread(action);
                            t.Start();
                        }
                    }
                    paras.ExStyle |= WS_EX_COMPOSITED;
                }
                return paras;
            }
        }

        /// <summary>
        /// After ReleaseCapture, the WM_SYSCOMMAND message (0x112) with a move command lets the
        /// system drag the window in its own modal loop. SendMessage returns when the user lets go,
        /// and the WM_LBUTTONUP (0x202) sent after it closes the press. picBackImage also uses this
        /// handler, so dragging works anywhere on the background.
        /// </summary>
        private void LannerioStart_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xF011, 0);
            SendMessage(this.Handle, 0x202, 0, 0);
        }

        private void LannerioStart_MouseUp(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Wired to the tray menu's exit item. The tray icon is hidden first because Kill skips the
        /// normal shutdown that would remove it, and Kill also ends the foreground watcher thread.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            notifyIcon.Visible = false;
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// The side windows are hidden first, so they do not stay on screen while the main window
        /// is minimised.
        /// </summary>
        private void btn_mini_Click(object sender, EventArgs e)
        {
            if (alvovoLeft != null && alvovoRight != null)
            {
                alvovoLeft.Hide();
                alvovoRight.Hide();
            }
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Wired to the close button. It only hides the main window and the panels, so the process
        /// keeps running behind the tray icon, which can restore it.
        /// </summary>
        private void btn_Minclose_Click(object sender, EventArgs e)
        {
            if (alvovoLeft != null && alvovoRight != null)
            {
                alvovoLeft.Hide();
                alvovoRight.Hide();
            }
            this.Hide();
        }

        /// <summary>
        /// Any close of the main form ends the whole process, including the watcher and any send
        /// worker.
        /// </summary>
        private void LannerioStart_FormClosed(object sender, FormClosedEventArgs e)
        {
            Process.GetCurrentProcess().Kill();
        }

        #region 按键选择开发

        /// <summary>
        /// Disabling and re-enabling the timer restarts its interval, so the animation starts
        /// cleanly at frame 0. The red resources replace the background, both bars and btnThree's
        /// background, the other mode pictures are cleared, open side panels follow the new mode,
        /// and the mode 1 report goes to the device.
        /// </summary>
        private void btnOne_Click(object sender, EventArgs e)
        {
            timer.Enabled = false;
            indexImage = 0;
            timer.Enabled = true;
            picBackImage.Image = Alvovo.Properties.Resources.redMain;
            btnSetCommand.BackgroundImage = Alvovo.Properties.Resources.RedLeft;
            btnSetCommandOther.BackgroundImage = Alvovo.Properties.Resources.RedRight;
            btnThree.BackgroundImage = Alvovo.Properties.Resources.redModeThree;
            btnTwo.NormalImage = null;
            btnThree.NormalImage = null;
            mode = 1;
            if (alvovoLeft != null && alvovoRight != null)
            {
                if (alvovoLeft.Visible && alvovoRight.Visible)
                {
                    alvovoLeft.mode = 1;
                    alvovoRight.mode = 1;
                    alvovoLeft.ChangeBack();
                    alvovoRight.ChangeBack();
                }
            }
            hid.SetDataOut(new byte[] { 6, 13, 7, 1, 0, 0, 0, 0 });
        }

        /// <summary>
        /// Same steps as btnOne_Click, with the blue resources, mode 2 and the mode 2 report.
        /// </summary>
        private void btnTwo_Click(object sender, EventArgs e)
        {
            timer.Enabled = false;
            indexImage = 0;
            timer.Enabled = true;
            picBackImage.Image = Alvovo.Properties.Resources.blueMain;
            btnSetCommand.BackgroundImage = Alvovo.Properties.Resources.BlueLeft;
            btnSetCommandOther.BackgroundImage = Alvovo.Properties.Resources.BlueRight;
            btnThree.BackgroundImage = Alvovo.Properties.Resources.blueModeThree;
            btnOne.NormalImage = null;
            btnThree.NormalImage = null;
            mode = 2;
            if (alvovoLeft != null && alvovoRight != null)
            {
                if (alvovoLeft.Visible && alvovoRight.Visible)
                {
                    alvovoLeft.mode = 2;
                    alvovoRight.mode = 2;
                    alvovoLeft.ChangeBack();
                    alvovoRight.ChangeBack();
                }
            }
            hid.SetDataOut(new byte[] { 6, 13, 7, 2, 0, 0, 0, 0 });
        }

        /// <summary>
        /// Same steps as btnOne_Click, with the green resources, mode 3 and the mode 3 report.
        /// </summary>
        private void btnThree_Click(object sender, EventArgs e)
        {
            timer.Enabled = false;
            indexImage = 0;
            timer.Enabled = true;
            
            picBackImage.Image = Alvovo.Properties.Resources.greenMain;
            btnSetCommand.BackgroundImage = Alvovo.Properties.Resources.greenLeft;
            btnSetCommandOther.BackgroundImage = Alvovo.Properties.Resources.GreenRight;
            btnThree.BackgroundImage = Alvovo.Properties.Resources.greenModeThree;
            btnOne.NormalImage = null;
            btnTwo.NormalImage = null;
            mode = 3;
            if (alvovoLeft != null && alvovoRight != null)
            {
                if (alvovoLeft.Visible && alvovoRight.Visible)
                {
                    alvovoLeft.mode = 3;
                    alvovoRight.mode = 3;
                    alvovoLeft.ChangeBack();
                    alvovoRight.ChangeBack();
                }
            }
            hid.SetDataOut(new byte[] { 6, 13, 7, 3, 0, 0, 0, 0 });
        }

        private void button_MouseEnter(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void button_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        #endregion       

        /// <summary>
        /// AddCommand builds the tile from currentCmd as it stands after the dialog. Focus goes back
        /// to the last selected tile either way.
        /// </summary>
        private void btnCommandAdd_Click(object sender, EventArgs e)
        {
            AlvovoCommandEdit alvovoCmdEdit = new AlvovoCommandEdit();
            alvovoCmdEdit.Owner = this;
            OperateTypeEntity opentity = new OperateTypeEntity();
            opentity.OperateMode = 0;
            alvovoCmdEdit.opEntity = opentity;
            if (alvovoCmdEdit.ShowDialog() == DialogResult.OK)
            {
                AddCommand();
                ScrollBar();
                if (imageButtonCommand != null)
                    imageButtonCommand.Focus();
            }
            else
            {
                if (imageButtonCommand != null)
                    imageButtonCommand.Focus();
            }
        }

        /// <summary>
        /// Sizes the custom bar from plCommand's scrollable height. For a display height of 200, a
        /// panel of 132 and a bar of 130, Maximum is 201 and LargeChange is 201 / 130 + 132, which
        /// is 133 in integer arithmetic. AutoScrollPosition.Y is negative once scrolled, hence
        /// Math.Abs. The bar only shows when the content is taller than the panel's client area.
        /// </summary>
        private void ScrollBar()
        {
            vScrollBarEx.Minimum = 0;
            vScrollBarEx.Maximum = plCommand.DisplayRectangle.Height + 1;
            vScrollBarEx.LargeChange = vScrollBarEx.Maximum / vScrollBarEx.Height + plCommand.Height;
            vScrollBarEx.SmallChange = 19;
            vScrollBarEx.Value = Math.Abs(plCommand.AutoScrollPosition.Y);
            if (plCommand.DisplayRectangle.Height > plCommand.ClientRectangle.Height)
            {
                vScrollBarEx.Visible = true;
            }
            else
            {
                vScrollBarEx.Visible = false;                
            }
        }

        private void customScrollbar_Scroll(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting AutoScrollPosition takes a positive offset even though reading it gives a
        /// negative one, so the bar's new value can be passed as it is.
        /// </summary>
        private void vScrollBarEx_Scroll(object sender, ScrollEventArgs e)
        {
            plCommand.AutoScrollPosition = new Point(0, e.NewValue);
        }

        /// <summary>
        /// Only mode 0 entries, the library commands, become tiles. currentCmd carries each one
        /// into AddCommand, so it holds the last library command afterwards.
        /// </summary>
        private void LoadCmd()
        {
            foreach (var entity in liCmdWholeEntity)
            {
                if (entity.mode == 0)
                {
                    currentCmd.cmdName = entity.cmdName;
                    currentCmd.cmdType = entity.cmdType;
                    AddCommand();
                }
            }
            ScrollBar();
        }

        /// <summary>
        /// One path is shared by all eight tiles, but each tile gets its own Region object built
        /// from it.
        /// </summary>
        private void SetControlRegion()
        {
            GraphicsPath wcform = CommonClass.RegionPath(picBack.Width, picBack.Height, 8);
            picBack.Region = new Region(wcform);
            wcform = CommonClass.RegionPath(panelBack.Width, panelBack.Height, 8);
            panelBack.Region = new Region(wcform);
            wcform = CommonClass.RegionPath(ConfigOne.Width - 2, ConfigOne.Height - 2, 7);
            ConfigOne.Region = new Region(wcform);
            ConfigTwo.Region = new Region(wcform);
            ConfigThree.Region = new Region(wcform);
            ConfigFour.Region = new Region(wcform);
            ConfigFive.Region = new Region(wcform);
            ConfigSix.Region = new Region(wcform);
            ConfigSeven.Region = new Region(wcform);
            ConfigEight.Region = new Region(wcform);
        }

        /// <summary>
        /// 学习列表 命令item
        /// </summary>
        public void AddCommand()
        {
            // Appends one library tile to plCommand from currentCmd. Tag keeps the type 1 to 6 as a
            // boxed int, and the focus and mouse handlers cast it back with (int).
            ImageButton imageButton = new ImageButton();
            imageButton.IsSmall = true;
            imageButton.BackColor = Color.Transparent;
            imageButton.DialogResult = DialogResult.None;
            imageButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            
            if (currentCmd.cmdType == 1)
            {
                imageButton.HoverImage = Alvovo.Properties.Resources.grandHover;
                imageButton.NormalImage = Alvovo.Properties.Resources.grandNormal;
                imageButton.Text = currentCmd.cmdName;
                imageButton.Tag = 1;
            }
            if (currentCmd.cmdType == 2)
            {
                imageButton.HoverImage = Alvovo.Properties.Resources.textHover;
                imageButton.NormalImage = Alvovo.Properties.Resources.textNormal;
                imageButton.Text = currentCmd.cmdName;
                imageButton.Tag = 2;
            }
            if (currentCmd.cmdType == 3)
            {
                imageButton.HoverImage = Alvovo.Properties.Resources.mouseHover;
                imageButton.NormalImage = Alvovo.Properties.Resources.mouseNormal;
                imageButton.Text = currentCmd.cmdName;
                imageButton.Tag = 3;
            }
            if (currentCmd.cmdType == 4)
            {
                imageButton.HoverImage = Alvovo.Properties.Resources.mediaHover;
                imageButton.NormalImage = Alvovo.Properties.Resources.mediaNormal;
                imageButton.Text = currentCmd.cmdName;
                imageButton.Tag = 4;
            }
            if (currentCmd.cmdType == 5)
            {
                imageButton.HoverImage = Alvovo.Properties.Resources.fastHover;
                imageButton.NormalImage = Alvovo.Properties.Resources.fastNormal;
                imageButton.Text = currentCmd.cmdName;
                imageButton.Tag = 5;
            }
            if (currentCmd.cmdType == 6)
            {
                imageButton.HoverImage = Alvovo.Properties.Resources.hotHover;
                imageButton.NormalImage = Alvovo.Properties.Resources.hotNormal;
                imageButton.Text = currentCmd.cmdName;
                imageButton.Tag = 6;
            }
            // The position depends on how many tiles plCommand holds before this one is added, so
            // it must be computed before Controls.Add.
            imageButton.Location = GetCommandPosition();
            // index is never reset, so names stay distinct even after plCommand is cleared and
            // refilled.
            imageButton.Name = "imageButton" + index.ToString();
            imageButton.Size = new System.Drawing.Size(111, 19);
            imageButton.TabStop = false;
            imageButton.ToolTipText = null;
            imageButton.MouseDown += new MouseEventHandler(this.imageButton_MouseDown);
            imageButton.MouseUp += new MouseEventHandler(this.imageButton_MouseUp);
            imageButton.MouseMove += new MouseEventHandler(this.imageButton_MouseMove);
            imageButton.GotFocus += new System.EventHandler(this.imageButton_GotFocus);
            imageButton.LostFocus += new System.EventHandler(this.imageButton_LostFocus);
            plCommand.Controls.Add(imageButton);
            index++;
        }

        /// <summary>
        /// The hover image doubles as the selection marker while the tile has focus. plCommand may
        /// scroll to bring the focused tile into view, and copying VerticalScroll.Value keeps the
        /// custom bar in step.
        /// </summary>
        private void imageButton_GotFocus(object sender, EventArgs e)
        {
            ImageButton imageButton = (ImageButton)sender;
            switch ((int)imageButton.Tag)
            {
                case 1:
                    imageButton.NormalImage = Alvovo.Properties.Resources.grandHover;
                    break;
                case 2:
                    imageButton.NormalImage = Alvovo.Properties.Resources.textHover;
                    break;
                case 3:
                    imageButton.NormalImage = Alvovo.Properties.Resources.mouseHover;
                    break;
                case 4:
                    imageButton.NormalImage = Alvovo.Properties.Resources.mediaHover;
                    break;
                case 5:
                    imageButton.NormalImage = Alvovo.Properties.Resources.fastHover;
                    break;
                case 6:
                    imageButton.NormalImage = Alvovo.Properties.Resources.hotHover;
                    break;
            }
            vScrollBarEx.Value = plCommand.VerticalScroll.Value;
        }

        /// <summary>
        /// Puts back the normal image of the tile's type when focus moves away.
        /// </summary>
        private void imageButton_LostFocus(object sender, EventArgs e)
        {
            ImageButton imageButton = (ImageButton)sender;
            switch ((int)imageButton.Tag)
            {
                case 1:
                    imageButton.NormalImage = Alvovo.Properties.Resources.grandNormal;
                    break;
                case 2:
                    imageButton.NormalImage = Alvovo.Properties.Resources.textNormal;
                    break;
                case 3:
                    imageButton.NormalImage = Alvovo.Properties.Resources.mouseNormal;
                    break;
                case 4:
                    imageButton.NormalImage = Alvovo.Properties.Resources.mediaNormal;
                    break;
                case 5:
                    imageButton.NormalImage = Alvovo.Properties.Resources.fastNormal;
                    break;
                case 6:
                    imageButton.NormalImage = Alvovo.Properties.Resources.hotNormal;
                    break;
            }
        }

        /// <summary>
        /// Records the pressed tile for any button, so the right-click menu acts on it. A left
        /// press switches the cursor to the small image of the tile's type, to show a drag, and
        /// marks the tile as selected; any other button opens MenuOperate at the press point.
        /// </summary>
        private void imageButton_MouseDown(object sender, MouseEventArgs e)
        {
            imageButtonCommand = (ImageButton)sender;

            if (e.Button == MouseButtons.Left)
            {
                switch ((int)imageButtonCommand.Tag)
                {
                    case 1:
                        SetCursor(Alvovo.Properties.Resources.smallGrand, new Point(0, 0));
                        imageButtonCommand.NormalImage = Alvovo.Properties.Resources.grandHover;
                        break;
                    case 2:
                        SetCursor(Alvovo.Properties.Resources.smallText, new Point(0, 0));
                        imageButtonCommand.NormalImage = Alvovo.Properties.Resources.textHover;
                        break;
                    case 3:
                        SetCursor(Alvovo.Properties.Resources.smallMouse, new Point(0, 0));
                        imageButtonCommand.NormalImage = Alvovo.Properties.Resources.mouseHover;
                        break;
                    case 4:
                        SetCursor(Alvovo.Properties.Resources.smallMedia, new Point(0, 0));
                        imageButtonCommand.NormalImage = Alvovo.Properties.Resources.mediaHover;
                        break;
                    case 5:
                        SetCursor(Alvovo.Properties.Resources.smallFast, new Point(0, 0));
                        imageButtonCommand.NormalImage = Alvovo.Properties.Resources.fastHover;
                        break;
                    case 6:
                        SetCursor(Alvovo.Properties.Resources.smallHot, new Point(0, 0));
                        imageButtonCommand.NormalImage = Alvovo.Properties.Resources.hotHover;
                        break;
                }
            }
            else
            {
                this.MenuOperate.Show(imageButtonCommand, e.Location);
            }
        }

        /// <summary>
        /// Restores the arrow cursor that imageButton_MouseDown replaced.
        /// </summary>
        private void imageButton_MouseUp(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;
           
        }

        /// <summary>
        /// While a button is held, the tile keeps receiving moves even outside itself, with
        /// coordinates relative to the tile. Leaving its 111 by 19 area, the size AddCommand gives
        /// it, marks a drag.
        /// </summary>
        private void imageButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.X < 0 || e.X > 111 || e.Y < 0 || e.Y > 19)
            {
                cmdMove = true;
            }
        }

        /// <summary>
        /// Returns the dragged tile once and resets the flag, so a second call returns null. A
        /// press that never left the tile also returns null.
        /// </summary>
        public ImageButton GetSelectBtn()
        {
            if (cmdMove)
            {
                cmdMove = false;
                return imageButtonCommand;
            }
            else
                return null;
        }

        public void SetStatus()
        {
            cmdMove = false;
        }
        

        #region 动态控件

        /// <summary>
        /// Builds the cursor from the bitmap's icon handle, so the icon's own hotspot applies.
        /// </summary>
        public void SetCursor(Bitmap cursor, Point hotPoint)
        {
            this.Cursor = new Cursor(cursor.GetHicon());
        }

        /// <summary>
        /// Places the next tile on a four-column grid. With countNow = n + 1, columns 1 to 4 give x
        /// = 9, 133, 257 and 381, and rows start at y = 10 and step by 31. For example the fifth
        /// tile (countNow 5) lands at (9, 41). The scroll offset is subtracted because child
        /// locations in a scrolled panel are relative to what is visible.
        /// </summary>
        public Point GetCommandPosition()
        {
            int countNow = this.plCommand.Controls.Count + 1;
            int x, y;
            if (countNow % 4 == 0)
            {
                x = 381;
                y = (countNow / 4 - 1) * 21 + (countNow / 4) * 10;
            }
            else
            {
                x = ((countNow % 4) - 1) * 115 + 9 * (countNow % 4);
                y = countNow / 4 * 21 + (countNow / 4 + 1) * 10;
            }

            return new Point(x, y - this.plCommand.VerticalScroll.Value);
        }

        /// <summary>
        /// Also wired to MenuOperate's delete item. The entity is found by trimmed name, mode 0 and
        /// type; with two library commands of the same name and type, the first one in the list is
        /// removed. The change is saved to the profile named by sendConfig, and the remaining tiles
        /// are then packed back onto the grid.
        /// </summary>
        private void btnCommandDelete_Click(object sender, EventArgs e)
        {
            if (imageButtonCommand != null)
            {
                if (QQMessageBox.Show(this, "是否删除该命令！", "提示", QQMessageBoxIcon.Question, QQMessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    CmdWholeEntity temp = liCmdWholeEntity.Find(var => var.cmdName == imageButtonCommand.Text.Trim() && var.mode == 0 && var.cmdType == int.Parse(imageButtonCommand.Tag.ToString()));
                    commonClass.DeleteCmdData(temp, sendConfig);
                    liCmdWholeEntity.Remove(temp);
                    plCommand.Controls.Remove(imageButtonCommand);
                    imageButtonCommand = null;
                    ChangePosition();
                }
                else
                { }
            }
            else
            {
                QQMessageBox.Show(this, "请选择要删除的命令！", "提示", QQMessageBoxIcon.Stop, QQMessageBoxButtons.OK);
            }
            ScrollBar();
        }

        /// <summary>
        /// Puts each remaining tile back on the GetCommandPosition grid by its 0-based index, so a
        /// gap left by a deletion closes. This uses the custom bar's value as the scroll offset.
        /// </summary>
        private void ChangePosition()
        {
            int x, y, wNow;
            for (int i = 0; i < plCommand.Controls.Count; i++)
            {
                wNow = i + 1;
                if (wNow % 4 == 0)
                {
                    x = 381;
                    y = (wNow / 4 - 1) * 21 + (wNow / 4) * 10;
                }
                else
                {
                    x = ((wNow % 4) - 1) * 115 + 9 * (wNow % 4);
                    y = wNow / 4 * 21 + (wNow / 4 + 1) * 10;
                }
                plCommand.Controls[i].Location = new Point(x, y - this.vScrollBarEx.Value);
            }
        }

        /// <summary>
        /// Opens the dialog pre-filled (OperateType 1). On OK the result is read from currentCmd, and
        /// a type of 0 removes the tile.
        /// </summary>
        private void toolStripEdit_Click(object sender, EventArgs e)
        {
            AlvovoCommandEdit alvovoCmdEdit = new AlvovoCommandEdit();
            alvovoCmdEdit.Owner = this;
            OperateTypeEntity opentity = new OperateTypeEntity();
            opentity.OperateMode = 0;
            opentity.OperateType = 1;
            CmdEntity entity = new CmdEntity();
            // The dialog gets a fresh entity with the tile's name and type; the result is read
            // from currentCmd, not from this entity.
            entity.cmdName = imageButtonCommand.Text;
            entity.cmdType = (int)imageButtonCommand.Tag;
            alvovoCmdEdit.opEntity = opentity;
            alvovoCmdEdit.cmdEntity = entity;//赋值                       
            if (alvovoCmdEdit.ShowDialog() == DialogResult.OK)
            {
                if (imageButtonCommand != null)
                {
                    imageButtonCommand.Text = currentCmd.cmdName;
                    // Tag is updated before Focus, so GotFocus shows the image of the new type.
                    if (currentCmd.cmdType != 0)
                        imageButtonCommand.Tag = currentCmd.cmdType;
                    else
                    {
                        plCommand.Controls.Remove(imageButtonCommand);
                        imageButtonCommand = null;
                        ChangePosition();
                        return;
                    }
                    imageButtonCommand.Focus();
                    switch (currentCmd.cmdType)
                    {
                        case 1:
                            imageButtonCommand.NormalImage = Alvovo.Properties.Resources.grandHover;
                            imageButtonCommand.HoverImage = Alvovo.Properties.Resources.grandHover;
                            break;
                        case 2:
                            imageButtonCommand.NormalImage = Alvovo.Properties.Resources.textHover;
                            imageButtonCommand.HoverImage = Alvovo.Properties.Resources.textHover;
                            break;
                        case 3:
                            imageButtonCommand.NormalImage = Alvovo.Properties.Resources.mouseHover;
                            imageButtonCommand.HoverImage = Alvovo.Properties.Resources.mouseHover;
                            break;
                        case 4:
                            imageButtonCommand.NormalImage = Alvovo.Properties.Resources.mediaHover;
                            imageButtonCommand.HoverImage = Alvovo.Properties.Resources.mediaHover;
                            break;
                        case 5:
                            imageButtonCommand.NormalImage = Alvovo.Properties.Resources.fastHover;
                            imageButtonCommand.HoverImage = Alvovo.Properties.Resources.fastHover;
                            break;
                        case 6:
                            imageButtonCommand.NormalImage = Alvovo.Properties.Resources.hotHover;
                            imageButtonCommand.HoverImage = Alvovo.Properties.Resources.hotHover;
                            break;
                    }
                }
            }
            else
            {
                if (imageButtonCommand != null)
                    imageButtonCommand.Focus();
            }
        }

        /// <summary>
        /// GetMenuNow first restores the image of the previously highlighted header button, then
        /// home is highlighted and the side panels are hidden and marked closed.
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            GetMenuNow();
            btnHome.NormalImage = Alvovo.Properties.Resources.HomeBack;
            if (alvovoLeft != null && alvovoRight != null)
            {
                alvovoLeft.Hide();
                alvovoRight.Hide();
            }
            _openFlag = false;
            mainMenu = 0;
        }

        /// <summary>
        /// Shared by the top header button and both command bars, and each call toggles the panels.
        /// The panels receive the current liCmdWholeEntity object by reference. Config_ClickCommon
        /// refills that object in place, so they see its changes, while DoAfterSyncEnd replaces it
        /// and they keep the old object until they are opened again.
        /// </summary>
        private void btnSetCommand_Click(object sender, EventArgs e)
        {
            GetMenuNow();
            btnTopSetCommand.NormalImage = Alvovo.Properties.Resources.DefineBack;
            if (!_openFlag)
            {
                if (alvovoLeft == null)
                {
                    alvovoLeft = new AlvovoLeft();
                    alvovoRight = new AlvovoRight();
                }
                alvovoLeft.mode = mode;
                alvovoLeft.liCmdWholeEntity = liCmdWholeEntity;
                alvovoLeft.Owner = this;
                alvovoLeft.Show();
                alvovoLeft.BringToFront();

                alvovoRight.mode = mode;
                alvovoRight.liCmdWholeEntity = liCmdWholeEntity;
                alvovoRight.Owner = this;
                alvovoRight.Show();
                alvovoRight.BringToFront();
                _openFlag = true;
            }
            else
            {
                alvovoLeft.Hide();
                alvovoRight.Hide();
                _openFlag = false;
            }
            mainMenu = 1;
        }

        /// <summary>
        /// Keeps a single settings window: a new one is made only when none exists or the last one
        /// was disposed, otherwise the open one is activated.
        /// </summary>
        private void btnAlvovoMySet_Click(object sender, EventArgs e)
        {
            GetMenuNow();
            btnAlvovoMySet.NormalImage = Alvovo.Properties.Resources.SetBack;
            if (alvovoMySet == null || alvovoMySet.IsDisposed)
            {
                alvovoMySet = new AlvovoMySet();
                alvovoMySet.lannerioStart = this;
                alvovoMySet.Show();
            }
            else{
                alvovoMySet.Activate();
            }
            mainMenu = 2;
        }

        /// <summary>
        /// Help opens even without a device, but header highlighting only changes with a device,
        /// because SetHelpInNoDevice gives the header buttons a different look.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            if (isHaveDevice)
            {
                GetMenuNow();
                btnHelp.NormalImage = Alvovo.Properties.Resources.HelpBack;
            }
            if (alvovoHelp == null || alvovoHelp.IsDisposed)
            {
                alvovoHelp = new AlvovoHelp();
                alvovoHelp.Show();
            }
            else
            {
                alvovoHelp.Show();
                alvovoHelp.Activate();
            }           
            if (isHaveDevice)
            {
                mainMenu = 3;
            }
        }

        /// <summary>
        /// Puts the plain image back on whichever header button mainMenu marks as active, before
        /// the caller highlights the new one.
        /// </summary>
        private void GetMenuNow()
        {
            if (mainMenu == 0)
                btnHome.NormalImage = Alvovo.Properties.Resources.HomeHead;
            if (mainMenu == 1)
                btnTopSetCommand.NormalImage = Alvovo.Properties.Resources.DefineHead;
            if (mainMenu == 2)
                btnAlvovoMySet.NormalImage = Alvovo.Properties.Resources.SetHead;
            if (mainMenu == 3)
                btnHelp.NormalImage = Alvovo.Properties.Resources.HelpHead;
        }

        /// <summary>
        /// Closed outline of the window with 20-pixel corner arcs, starting two pixels below the
        /// top edge.
        /// </summary>
        private GraphicsPath NormalPath()
        {
            GraphicsPath normalPath = new GraphicsPath();
            normalPath.ClearMarkers();
            normalPath.AddArc(0, 2, 20, 20, 180, 90);
            normalPath.AddArc(this.Width - 20, 2, 20, 20, 270, 90);
            normalPath.AddArc(this.Width - 20, this.Height - 22, 20, 20, 0, 90);
            normalPath.AddArc(0, this.Height - 22, 20, 20, 90, 90);
            normalPath.CloseAllFigures();
            return normalPath;
        }

        /// <summary>
        /// Closed outline built from arcs and lines, measured from the window's current width and
        /// height.
        /// </summary>
        private GraphicsPath OtherPath()
        {
            GraphicsPath arrowPath = new GraphicsPath();
            arrowPath.ClearMarkers();
            arrowPath.AddArc(112, 1, 20, 20, 180, 90);
            arrowPath.AddArc(this.Width - 123, 1, 20, 20, 270, 90);
            
            arrowPath.AddLine(this.Width - 103, 20, this.Width - 103, 100);
            arrowPath.AddLine(this.Width - 103, 100, this.Width - 21, 100);
            arrowPath.AddArc(this.Width - 21, 100, 20, 20, 270, 90);
            arrowPath.AddLine(this.Width-1, 130, this.Width - 1, 290);
            arrowPath.AddArc(this.Width - 21, 280, 20, 20, 360, 90);
            
            arrowPath.AddLine(this.Width - 133, 300, this.Width - 21, 300);
            arrowPath.AddLine(this.Width - 133, 300, this.Width - 133, this.Height - 15);
            arrowPath.AddArc(this.Width - 153, this.Height - 21, 20, 20, 360, 90);
            arrowPath.AddArc(132, this.Height - 21, 20, 20, 90, 90);
            arrowPath.AddLine(132, 300, 132, this.Height - 15);
            arrowPath.AddLine(132, 300, 10, 300);
            arrowPath.AddArc(1, 280, 20, 20, 90, 90);
            arrowPath.AddLine(1, 130, 1, 290);
            arrowPath.AddArc(1, 103, 20, 20, 180, 90);
            arrowPath.AddLine(10, 103, 132, 103);
            arrowPath.CloseAllFigures();
            return arrowPath;
        }

        /// <summary>
        /// Opens the language menu below btnDrop, shifted 91 pixels to the left.
        /// </summary>
        private void btnDrop_Click(object sender, EventArgs e)
        {
            this.contextMenu.Show(btnDrop, new Point(-91, 16));
        }

        /// <summary>
        /// Copies the text of the highlighted item into lbtext. Trim matters because an item's text
        /// may carry trailing spaces, as "简体中文   " does.
        /// </summary>
        private void contextMenu_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.contextMenu.Items.Count; i++)
            {
                ToolStripItem item = this.contextMenu.Items[i];
                if (item.Selected)
                {
                    this.lbtext.Text = item.Text.Trim();
                }
            }
        }

        /// <summary>
        /// A minimised but visible window is restored. A hidden one is shown and, on newer systems,
        /// first set to minimised and then to normal. The panel thread starts before Show, and its
        /// 30 ms wait lets the window settle before ShowChildForm checks Visible and WindowState.
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized && this.Visible)
            {
                this.WindowState = FormWindowState.Normal;
                ThreadStart action = () =>
                {
                    ShowChildAfter();
                };
                Thread t = new Thread(action);
                t.Start();
            }
            else
            {
                ThreadStart action = () =>
                {
                    ShowChildAfter();
                };
                Thread t = new Thread(action);
                t.Start();
                this.Show();
                if (IsHighSystemVersion)
                    this.WindowState = FormWindowState.Minimized;
                this.WindowState = FormWindowState.Normal;
            }
            // ShowWindowAsync with 1 shows the window normally. Attaching this thread's input to
            // the foreground window's thread lets BringWindowToTop take effect, and the input is
            // detached straight after.
            FileIO.ShowWindowAsync(this.Handle, 1);
            IntPtr foreHwnd = FileIO.GetForegroundWindow();
            Int32 currentThreadID = FileIO.GetCurrentThreadId();
            Int32 foreHwndThreadID = FileIO.GetWindowThreadProcessId(foreHwnd, IntPtr.Zero);
            FileIO.AttachThreadInput(currentThreadID, foreHwndThreadID, true);
            FileIO.BringWindowToTop(this.Handle);
            FileIO.AttachThreadInput(currentThreadID, foreHwndThreadID, false);
        }

       

        /// <summary>
        /// Same restore steps as notifyIcon_MouseDoubleClick, without the bring-to-front calls.
        /// </summary>
        private void ToolStripMenuItemMax_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized && this.Visible)
            {
                this.WindowState = FormWindowState.Normal;
                ThreadStart action = () =>
                {
                    ShowChildAfter();
                };
                Thread t = new Thread(action);
                t.Start();
            }
            else
            {
                ThreadStart action = () =>
                {
                    ShowChildAfter();
                };
                Thread t = new Thread(action);
                t.Start();
                this.Show();
                if (IsHighSystemVersion)
                    this.WindowState = FormWindowState.Minimized;
                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Runs on a short-lived worker thread. After the 30 ms wait it hands over to the UI
        /// thread, and Invoke blocks the worker until ShowChildForm is done.
        /// </summary>
        private void ShowChildAfter()
        {
            Thread.Sleep(30);
            this.Invoke(new MethodInvoker(() => { ShowChildForm(); }));
        }

        private void ShowChildForm()
        {
            // Mono reads CreateParams at other moments too, so panels that close or minimise hid
            // stay hidden until the window is restored.
            if (alvovoLeft != null && alvovoRight != null && _openFlag && Visible && WindowState != FormWindowState.Minimized)
            {
                alvovoLeft.Show();
                alvovoRight.Show();
            }
        }

        /// <summary>
        /// The AlvovoConfig dialog leaves its result in relateApp, isLock, nowConfigName and
        /// nowImage before returning OK.
        /// </summary>
        private void btnCreateConfig_Click(object sender, EventArgs e)
        {
            AlvovoConfig alvovoConfig = new AlvovoConfig();
            alvovoConfig.lannerioStart = this;
            alvovoConfig.addConfig = true;           
            if (alvovoConfig.ShowDialog() == DialogResult.OK)
            {
                // Builds the entry in the same way as AddConfigApp, but from the values the dialog
                // left in relateApp, isLock and nowConfigName.
                ConfigAppEntity temp = new ConfigAppEntity();
                temp.AppName = this.relateApp;
                temp.IsLock = this.isLock;
                temp.ConfigFileName = this.nowConfigName;

                foreach (var item in Process.GetProcesses())
                {
                    if (item.ProcessName == relateApp)
                    {
                        temp.IsStart = true;
                        break;
                    }
                }

                liConfigApp.Add(temp);
                // The new profile takes the first empty tile from Two to Eight. With all seven
                // full it gets no tile, but its liConfigApp entry is still added.
                if (ConfigTwo.NormalImage == null)
                {
                    ConfigTwo.NormalImage = nowImage;
                    ConfigTwo.HoverImage = nowImage;
                    ConfigTwo.Tag = this.nowConfigName;
                    ConfigTwo.ToolTipText = relateApp;
                }
                else if (ConfigThree.NormalImage == null)
                {
                    ConfigThree.NormalImage = nowImage;
                    ConfigThree.HoverImage = nowImage;
                    ConfigThree.Tag = this.nowConfigName;
                    ConfigThree.ToolTipText = relateApp;
                }
                else if (ConfigFour.NormalImage == null)
                {
                    ConfigFour.NormalImage = nowImage;
                    ConfigFour.HoverImage = nowImage;
                    ConfigFour.Tag = this.nowConfigName;
                    ConfigFour.ToolTipText = relateApp;
                }
                else if (ConfigFive.NormalImage == null)
                {
                    ConfigFive.NormalImage = nowImage;
                    ConfigFive.HoverImage = nowImage;
                    ConfigFive.Tag = this.nowConfigName;
                    ConfigFive.ToolTipText = relateApp;
                }
                else if (ConfigSix.NormalImage == null)
                {
                    ConfigSix.NormalImage = nowImage;
                    ConfigSix.HoverImage = nowImage;
                    ConfigSix.Tag = this.nowConfigName;
                    ConfigSix.ToolTipText = relateApp;
                }
                else if (ConfigSeven.NormalImage == null)
                {
                    ConfigSeven.NormalImage = nowImage;
                    ConfigSeven.HoverImage = nowImage;
                    ConfigSeven.Tag = this.nowConfigName;
                    ConfigSeven.ToolTipText = relateApp;
                }
                else if (ConfigEight.NormalImage == null)
                {
                    ConfigEight.NormalImage = nowImage;
                    ConfigEight.HoverImage = nowImage;
                    ConfigEight.Tag = this.nowConfigName;
                    ConfigEight.ToolTipText = relateApp;
                }
                else
                {
                    //do nothing
                }
            }
        }

        /// <summary>
        /// isConfigChange is true while DoAfterClearAction runs. timeIndex counts 1 ms waits for an
        /// acknowledgement, and cmdIndex counts entries handled, for the progress label.
        /// </summary>
        private bool isConfigChange = false;
        int timeIndex = 0;
        int cmdIndex = 0;

        /// <summary>
        /// Runs on a worker thread started from hid_HaveReceiveDataEvent, because it waits for
        /// acknowledgements that only that handler delivers. It pushes every entry of
        /// hid.liGCmdWholeEntity to the device one at a time and posts progress updates to the UI
        /// thread.
        /// </summary>
        private void DoAfterClearAction()
        {
            MethodInvoker mi = null;
            // While this is true, hid_HaveReceiveByteDataEvent does not request a device read, so
            // the read cannot clear the lists being sent.
            isConfigChange = true;
            cmdIndex = 0;
            timeIndex = 0;
            // SetVisible(1) disables every control that could change the profile or mode and shows
            // 0%.
            this.BeginInvoke(new MethodInvoker(() => { SetVisible(1); }));
            foreach (var wholeEntity in hid.liGCmdWholeEntity)
            {
                // If CanSendData is already false when an entry comes up, that entry is not sent
                // but is still counted as done.
                if (CanSendData)
                {
                    CanSendData = false;
                    hid.SendDataToDevice(wholeEntity);
                    // Sleep(1) waits at least a millisecond, so the same entry is sent again after
                    // no less than 300 ms without an acknowledgement. The loop repeats until one
                    // arrives.
                    while (!CanSendData)
                    {
                        Thread.Sleep(1);
                        timeIndex++;
                        if (timeIndex > 300)
                        {
                            hid.SendDataToDevice(wholeEntity);
                            timeIndex = 0;
                        }
                    }
                }
                cmdIndex++;
                // One delegate is reused for every step. It reads cmdIndex when it runs on the UI
                // thread, so the label may already show a later count.
                if (mi == null)
                    mi = new MethodInvoker(() => { SetVisible(3); });
                this.BeginInvoke(mi);
                timeIndex = 0;
            }
            // Queued after all the progress updates, so the UI is re-enabled after the last
            // percentage has been shown.
            this.BeginInvoke(new MethodInvoker(() => { SetVisible(2); }));
            isConfigChange = false;
        }

        /// <summary>
        /// Flag 1 locks the UI and shows the progress picture, flag 2 reverses both, and flag 3
        /// updates the percentage. For example cmdIndex 1 of 3 entries gives 0.333, rounded to
        /// 0.33, shown as "33%". An empty list leaves the label unchanged.
        /// </summary>
        private void SetVisible(int flag)
        {
            if (flag == 1)
            {                
                picturePro.Visible = true;
                lbPro.Visible = true;
                lbPro.Text = "0%";
                picturePro.BringToFront();
                alvovoLeft.SetEnable(1);
                alvovoRight.SetEnable(1);
                ConfigOne.Enabled = false;
                ConfigTwo.Enabled = false;
                ConfigThree.Enabled = false;
                ConfigFour.Enabled = false;
                ConfigFive.Enabled = false;
                ConfigSix.Enabled = false;
                ConfigSeven.Enabled = false;
                ConfigEight.Enabled = false;
                btnOne.Enabled = false;
                btnTwo.Enabled = false;
                btnThree.Enabled = false;
                btnSetCommand.Enabled = false;
                btnSetCommandOther.Enabled = false;
            }
            if (flag == 2)
            {
                picturePro.Visible = false;
                lbPro.Visible = false;
                alvovoLeft.SetEnable(2);
                alvovoRight.SetEnable(2);
                ConfigOne.Enabled = true;
                ConfigTwo.Enabled = true;
                ConfigThree.Enabled = true;
                ConfigFour.Enabled = true;
                ConfigFive.Enabled = true;
                ConfigSix.Enabled = true;
                ConfigSeven.Enabled = true;
                ConfigEight.Enabled = true;
                btnOne.Enabled = true;
                btnTwo.Enabled = true;
                btnThree.Enabled = true;
                btnSetCommand.Enabled = true;
                btnSetCommandOther.Enabled = true;
            }
            if (flag == 3)
            {
                if (hid.liGCmdWholeEntity.Count != 0)
                {
                    double sd = Math.Round((double)cmdIndex / hid.liGCmdWholeEntity.Count, 2);
                    lbPro.Text = (sd * 100).ToString() + "%";
                }
            }
        }

        #endregion

        /// <summary>
        /// Shared MouseDown handler for all eight profile tiles. Right-click remembers the tile in
        /// rightClickedConfig for the context-menu handlers; any other button selects the profile.
        /// InvokeMethod and toolDelete_Click call it with a synthetic left click.
        /// </summary>
        void Config_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // toolEdit_Click, toolDelete_Click and toolDefault use rightClickedConfig, so it must
                // be set before ConfigMenu opens.
                rightClickedConfig = (PictureBoxEx)sender;
                if (rightClickedConfig.NormalImage == null)
                    return;
                // The default tile never shows the menu, so it can't be edited or deleted from
                // here.
                if (rightClickedConfig != this.ConfigOne)
                {
                    ConfigMenu.Show(rightClickedConfig, e.Location);
                }
            }
            else
            {
                // Pressing the tile that is already selected does nothing, so InvokeMethod reloads
                // nothing when the matching profile is already active. Empty tiles are ignored.
                if ((PictureBoxEx)sender != selectedConfig)
                {
                    if (((PictureBoxEx)sender).NormalImage == null)
                        return;
                    if (selectedConfig != null)
                    {
                        selectedConfig.BackgroundImage = null;
                    }
                    selectedConfig = sender as PictureBoxEx;
                    if (selectedConfig.NormalImage != null)
                        selectedConfig.BackgroundImage = Alvovo.Properties.Resources.picFile;
                    Config_ClickCommon();
                }
            }
        }

        /// <summary>
        /// Switches to the profile in selectedConfig. It reloads its commands, keeps only the G-key ones
        /// (gNumber &gt; 0) in the HID list that DoAfterClearAction sends, persists the choice and
        /// notifies the device.
        /// </summary>
        private void Config_ClickCommon()
        {
            // Tiles are cleared before LoadCmd because AddCommand places each tile by the control
            // count.
            plCommand.Controls.Clear();
            List<CmdWholeEntity> liCmd = commonClass.GetCommandFromXml(this.selectedConfig.Tag.ToString(), true);
            // The list is cleared and refilled in place rather than replaced, so side panels
            // holding the same list object see the new profile.
            liCmdWholeEntity.Clear();
            hid.liGCmdWholeEntity.Clear();
            foreach (var temp in liCmd)
            {
                liCmdWholeEntity.Add(temp);
                if (temp.gNumber > 0)
                {
                    hid.liGCmdWholeEntity.Add(temp);
                }
            }
            LoadCmd();
            sendConfig = this.selectedConfig.Tag.ToString();

            if (alvovoLeft != null && alvovoRight != null)
            {
                alvovoLeft.ChangeBack();
                alvovoRight.ChangeBack();
            }
            // Saves the choice as "default|active", the form LoadConfig reads back.
            CommonClass.WriteDefaultConfig(this.defaultConfig + "|" + sendConfig);
            if (this.selectedConfig.Tag != null)
            {
                hid.SetDataOut(new byte[] { 6, 13, 9, 1, 2, 3, 0, 0 });
            }
        }

        /// <summary>
        /// Copies a chosen XML profile into the data folder and updates its tile and liConfigApp
        /// entry. A file without RelatedAppPath is handled as a new dataBase.xml instead.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            bool isReplace = false;
            string UserConfig = string.Empty;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "配置文件 (*.xml)|*.xml|所有文件|*.*";
            openFileDialog.Title = "导入配置文件";
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // A path that contains the install folder's dataBase subfolder is refused, so its
                // seed files can't be picked as the source.
                string riskPathStart = System.AppDomain.CurrentDomain.BaseDirectory + "dataBase\\";
                if (openFileDialog.FileName.Contains(riskPathStart))
                {
                    QQMessageBox.Show(this, "非法操作应用程序文件夹，导入配置文件失败！", "提示", QQMessageBoxIcon.Stop, QQMessageBoxButtons.OK);
                    return;
                }
                string ext = Path.GetExtension(openFileDialog.FileName);
                // The comparison is case-sensitive: "a.xml" passes, while "a.XML" is refused.
                string[] extArray = new []{".xml"};
                if (!extArray.Contains(ext))
                {
                    QQMessageBox.Show(this, "只能导入xml格式的文件！", "提示", QQMessageBoxIcon.Stop, QQMessageBoxButtons.OK);
                    return;
                }
                string newFileName = Path.GetFileName(openFileDialog.FileName);
                if (!IsHighSystemVersion)
                {
                    UserConfig = commonClass.GetConfFileName(newFileName);
                }
                else
                {
                    var localPathName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    string xmlPath = localPathName + "\\G10XDriver\\DataBase";
                    UserConfig = xmlPath + "\\" + newFileName;
                }
                // An existing file of the same name is replaced only after confirmation, and
                // dataBase.xml is refused at that point.
                if (File.Exists(UserConfig))
                {
                    if (QQMessageBox.Show(this, "该配置文件已存在，是否覆盖原配置文件！", "提示", QQMessageBoxIcon.Question, QQMessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        if (newFileName == "dataBase.xml")
                        {
                            QQMessageBox.Show(this, "非法操作受保护文件，导入配置文件失败！", "提示", QQMessageBoxIcon.Stop, QQMessageBoxButtons.OK);
                            return;
                        }
                        File.Copy(openFileDialog.FileName, UserConfig, true);
                        isReplace = true;
                    }
                    else
                        return;
                }
                else
                {
                    File.Copy(openFileDialog.FileName, UserConfig);
                    isReplace = false;
                }
            }
            // UserConfig stays empty when the dialog is cancelled, so nothing below runs.
            if (!string.IsNullOrEmpty(UserConfig))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(UserConfig);
                XmlNode xn = xmlDoc.SelectSingleNode("//Root");
                if (xn.Attributes["RelatedAppPath"] != null)
                {
                    string reApp = xn.Attributes["RelatedApp"].Value;
                    string fileString = Path.GetFileNameWithoutExtension(UserConfig);
                    string reString = xn.Attributes["RelatedPic"].Value;
                    byte[] arr = System.Convert.FromBase64String(reString);
                    MemoryStream ms = new MemoryStream(arr);
                    // A bitmap read from a stream needs the stream for its whole life, so a copy is kept.
                    Bitmap bmp;
                    using (Bitmap read = new Bitmap(ms)) bmp = new Bitmap(read);
                    ms.Close();
                    // An existing entry for this file is updated in place. IsStart is set when the
                    // application is running and otherwise keeps its old value.
                    ConfigAppEntity temp = liConfigApp.Find(var => var.ConfigFileName == fileString);
                    if (temp == null)
                    {
                        AddConfigApp(xn.Attributes["RelatedApp"].Value, xn.Attributes["IsLockApp"].Value, fileString);
                    }
                    else
                    {
                        temp.AppName = xn.Attributes["RelatedApp"].Value;
                        temp.ConfigFileName = fileString;
                        temp.IsLock = xn.Attributes["IsLockApp"].Value == "1";                        
                        foreach (var item in Process.GetProcesses())
                        {
                            if (item.ProcessName == xn.Attributes["RelatedApp"].Value)
                            {
                                temp.IsStart = true;
                                break;
                            }
                        }
                    }
                    // A new file takes the first empty tile. A replaced file refreshes the tile
                    // whose Tag equals its name; if no tile has it, no tile changes.
                    if (!isReplace)
                    {
                        if (ConfigTwo.NormalImage == null)
                        {
                            SetPicValue(ConfigTwo, bmp, fileString, reApp);
                        }
                        else if (ConfigThree.NormalImage == null)
                        {
                            SetPicValue(ConfigThree, bmp, fileString, reApp);
                        }
                        else if (ConfigFour.NormalImage == null)
                        {
                            SetPicValue(ConfigFour, bmp, fileString, reApp);
                        }
                        else if (ConfigFive.NormalImage == null)
                        {
                            SetPicValue(ConfigFive, bmp, fileString, reApp);
                        }
                        else if (ConfigSix.NormalImage == null)
                        {
                            SetPicValue(ConfigSix, bmp, fileString, reApp);
                        }
                        else if (ConfigSeven.NormalImage == null)
                        {
                            SetPicValue(ConfigSeven, bmp, fileString, reApp);
                        }
                        else if (ConfigEight.NormalImage == null)
                        {
                            SetPicValue(ConfigEight, bmp, fileString, reApp);
                        }
                        else
                        {
                            //do nothing
                        }
                    }
                    else
                    {
                        if (ConfigTwo.Tag != null)
                        {
                            if (ConfigTwo.Tag.ToString() == fileString)
                            {
                                SetPicValue(ConfigTwo, bmp, fileString, reApp);
                                return;
                            }
                        }
                        if (ConfigThree.Tag != null)
                        {
                            if (ConfigThree.Tag.ToString() == fileString)
                            {
                                SetPicValue(ConfigThree, bmp, fileString, reApp);
                                return;
                            }
                        }
                        if (ConfigFour.Tag != null)
                        {
                            if (ConfigFour.Tag.ToString() == fileString)
                            {
                                SetPicValue(ConfigFour, bmp, fileString, reApp);
                                return;
                            }
                        }
                        if (ConfigFive.Tag != null)
                        {
                            if (ConfigFive.Tag.ToString() == fileString)
                            {
                                SetPicValue(ConfigFive, bmp, fileString, reApp);
                                return;
                            }
                        }
                        if (ConfigSix.Tag != null)
                        {
                            if (ConfigSix.Tag.ToString() == fileString)
                            {
                                SetPicValue(ConfigSix, bmp, fileString, reApp);
                                return;
                            }
                        }
                        if (ConfigSeven.Tag != null)
                        {
                            if (ConfigSeven.Tag.ToString() == fileString)
                            {
                                SetPicValue(ConfigSeven, bmp, fileString, reApp);
                                return;
                            }
                        }
                        if (ConfigEight.Tag != null)
                        {
                            if (ConfigEight.Tag.ToString() == fileString)
                            {
                                SetPicValue(ConfigEight, bmp, fileString, reApp);
                                return;
                            }
                        }
                        else
                        {
                            //do nothing
                        }

                    }
                }
                else
                {
                    // The imported copy is moved onto dataBase.xml, after the current one is
                    // deleted, so no copy stays under the imported name. When dataBase.xml does
                    // not exist, the copy stays where it is.
                    string riskPath = string.Empty;
                    if (!IsHighSystemVersion)
                    {
                        riskPath = System.AppDomain.CurrentDomain.BaseDirectory + "dataBase\\dataBase.xml";                        
                    }
                    else
                    {
                        var localPathName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                        string xmlPath = localPathName + "\\G10XDriver\\DataBase";
                        riskPath = xmlPath + "\\dataBase.xml";
                    }
                    if (File.Exists(riskPath))
                    {
                        File.Delete(riskPath);
                        File.Move(UserConfig, riskPath);
                    }
                }
            }
        }

        /// <summary>
        /// Fills one tile: the same bitmap for the normal and hover images, the file name as Tag
        /// and the application name as tooltip.
        /// </summary>
        private void SetPicValue(PictureBoxEx temp, Bitmap bmp, string fileString,string AppString)
        {
            temp.NormalImage = bmp;
            temp.HoverImage = bmp;
            temp.Tag = fileString;
            temp.ToolTipText = AppString;
        }

        /// <summary>
        /// Copies the selected profile's file to the chosen path and overwrites any file there. A
        /// name without ".xml" gets it appended, and paths inside the install dataBase folder are
        /// refused.
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "配置文件 (*.xml)|*.xml";
            saveFileDialog.Title = "导出配置文件";
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string riskPathStart = System.AppDomain.CurrentDomain.BaseDirectory + "dataBase\\";
                if (saveFileDialog.FileName.Contains(riskPathStart))
                {
                    QQMessageBox.Show(this, "非法操作应用程序文件夹，导出配置文件失败！", "提示", QQMessageBoxIcon.Stop, QQMessageBoxButtons.OK);
                    return;
                }
                string fileName = saveFileDialog.FileName;
                if (!fileName.EndsWith(".xml"))
                {
                    fileName += ".xml";
                }
                string UserConfig = string.Empty;
                if (!IsHighSystemVersion)
                {
                    UserConfig = commonClass.GetConfFileName(this.selectedConfig.Tag.ToString() + ".xml");
                }
                else
                {
                    var localPathName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    string xmlPath = localPathName + "\\G10XDriver\\DataBase";
                    UserConfig = xmlPath + "\\" + this.selectedConfig.Tag.ToString() + ".xml";
                }
                File.Copy(UserConfig, fileName, true);
            }
        }

        /// <summary>
        /// Lists keys 1 to 12 of the current mode: the command name, an empty line for a null name,
        /// or the unassigned text when no command exists. A final line names the mode, and the
        /// written file is opened.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            List<string> text = new List<string>();
            CmdWholeEntity cmdEntity;
            for (int j = 1; j < 13; j++)
            {
                cmdEntity = liCmdWholeEntity.Find(var => var.mode == mode && var.gNumber == j);
                if (cmdEntity != null)
                {
                    text.Add(cmdEntity.cmdName == null? "":cmdEntity.cmdName);
                }
                else {
                    text.Add("未指派");
                }
            }
            text.Add("模式"+mode.ToString());
            string path = CommonClass.WriteFile(text);           
            commonClass.OpenPath(path);
        }

        /// <summary>
        /// Checked already holds its state after this click, because the item checks on click.
        /// Checked makes the selected profile the default, unchecked makes dataBase the default
        /// again, and either way the selected profile stays the active one.
        /// </summary>
        private void toolDefault_Click(object sender, EventArgs e)
        {
            if (this.toolDefault.Checked)
            {
                defaultConfig = selectedConfig.Tag.ToString();
                sendConfig = selectedConfig.Tag.ToString();
            }
            else
            {
                defaultConfig = "dataBase";
                sendConfig = selectedConfig.Tag.ToString();
            }
            CommonClass.WriteDefaultConfig(defaultConfig + "|" + sendConfig);
        }

        /// <summary>
        /// Works on the right-clicked tile, rightClickedConfig. The file must still exist, otherwise
        /// nothing changes.
        /// </summary>
        private void toolDelete_Click(object sender, EventArgs e)
        {
            string xmlfile = string.Empty;
            if (!IsHighSystemVersion)
            {
                xmlfile = commonClass.GetConfFileName(this.rightClickedConfig.Tag.ToString() + ".xml");
            }
            else
            {
                var localPathName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string xmlPath = localPathName + "\\G10XDriver\\DataBase";
                xmlfile = xmlPath + "\\" + this.rightClickedConfig.Tag.ToString() + ".xml";
            }
            if (QQMessageBox.Show(this, "是否删除该配置文件！", "提示", QQMessageBoxIcon.Question, QQMessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (File.Exists(xmlfile))
                {
                    // The watcher's entries for this profile go first, so a later start of its
                    // application no longer selects an empty tile.
                    this.liConfigApp.RemoveAll((var => var.ConfigFileName == this.rightClickedConfig.Tag.ToString()));
                    File.Delete(xmlfile);
                    this.rightClickedConfig.NormalImage = null;
                    this.rightClickedConfig.HoverImage = null;
                    this.rightClickedConfig.ToolTipText = null;
                    this.rightClickedConfig.Tag = null;
                    // Deleting the active profile falls back to the default tile through a
                    // synthetic click, which reloads dataBase's commands. The emptied tile is the
                    // next one a new profile fills.
                    if (this.rightClickedConfig == selectedConfig)
                        Config_MouseDown(ConfigOne, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 1));
                }
                else { }
            }
            else { }
        }
        /// <summary>
        /// Set by Config_MouseDown on right-click. The ConfigMenu handlers read it.
        /// </summary>
        public PictureBoxEx rightClickedConfig = null;

        /// <summary>
        /// The liConfigApp entry is matched by the tile's old application name, and only the first
        /// match is updated. IsStart ends true when the new application is running and false
        /// otherwise.
        /// </summary>
        private void toolEdit_Click(object sender, EventArgs e)
        {
            AlvovoConfig alvovoConfig = new AlvovoConfig();
            alvovoConfig.lannerioStart = this;
            alvovoConfig.addConfig = false;
            if (alvovoConfig.ShowDialog() == DialogResult.OK)
            {
                foreach (var item in liConfigApp)
                {
                    if (item.AppName == rightClickedConfig.ToolTipText)
                    {
                        item.AppName = this.relateApp;
                        item.ConfigFileName = this.nowConfigName;
                        item.IsLock = this.isLock;
                        foreach (var pro in Process.GetProcesses())
                        {
                            if (pro.ProcessName == relateApp)
                            {
                                item.IsStart = true;
                                break;
                            }
                            else
                                item.IsStart = false;
                        }
                        break;
                    }
                }
                rightClickedConfig.NormalImage = nowImage;
                rightClickedConfig.HoverImage = nowImage;
                rightClickedConfig.Tag = this.nowConfigName;
                rightClickedConfig.ToolTipText = relateApp;
            }
        }

        /// <summary>
        /// Shows the popup only when its CurrentState is 0. The background loads from popup2.bmp
        /// relative to the working directory, with magenta as the transparent colour, and the
        /// rectangles place the icon, caption, text and close button.
        /// </summary>
        private void ShowTaskForm(string content)
        {
            if (tf.CurrentState == 0)
            {
                tf.Hide();
                tf.SetBackgroundBitmap(new Bitmap("popup2.bmp"), Color.FromArgb(255, 0, 255));
                Rectangle iconRectangle = new Rectangle(2, 1, 70, 25);
                Rectangle captionRectangle = new Rectangle(1, 1, tf.Width, 25);
                Rectangle contentTextRectangle = new Rectangle(100, 41, 133, 68);
                Rectangle closeButtonRectangle = new Rectangle(tf.Width - 25, 1, 25, 25);
                tf.ShowForm("提示", content, iconRectangle, captionRectangle, contentTextRectangle, closeButtonRectangle);
            }
        }

        protected override void WndProc(ref Message m)
        {
            try
            {
                // WM_DEVICECHANGE (0x219) and WM_POWERBROADCAST (0x218) both go to
                // hid.OnDeviceChange. Only a change in hid.isDeviceDetected compared with
                // isHaveDevice is acted on.
                if (m.Msg == 0x219 || m.Msg == 0x0218)
                {
                    hid.OnDeviceChange(m);
                    if (hid.isDeviceDetected != isHaveDevice)
                    {
                        // A fresh arrival allows the next sync-end report through
                        // hid_HaveReceiveDataEvent.
                        haveReceive = true;
                        // On arrival the background matches the current mode and is sent behind
                        // the other controls, which were hidden under notFind.
                        if (hid.isDeviceDetected)
                        {
                            isHaveDevice = hid.isDeviceDetected;                            
                            if(mode == 3)
                                this.picBackImage.Image = Alvovo.Properties.Resources.greenMain;
                            if (mode == 2)
                                this.picBackImage.Image = Alvovo.Properties.Resources.blueMain;
                            if (mode == 1)
                                this.picBackImage.Image = Alvovo.Properties.Resources.redMain;
                            picBackImage.SendToBack();                          
                            SetHelpInHaveDevice();
                        }
                        else
                        {
                            // A removal closes the gate again right after it was opened above, so
                            // only a later arrival lets a sync-end report through.
                            haveReceive = false;                            
                            isHaveDevice = hid.isDeviceDetected;                            
                            this.picBackImage.Image = Alvovo.Properties.Resources.notFind;
                            picBackImage.BringToFront(); 
                            // The side windows are closed and replaced with new ones, so none of
                            // their state survives a removal, and they stay hidden until opened
                            // again.
                            if (alvovoLeft != null)
                            {
                                alvovoLeft.Close();
                                alvovoRight.Close();
                                alvovoLeft = null;
                                alvovoRight = null;
                                _openFlag = false;
                                alvovoRight = new AlvovoRight();
                                alvovoLeft = new AlvovoLeft();
                                CommonClass.CreateControlRegion(alvovoLeft, Alvovo.Properties.Resources.left, true);
                                CommonClass.CreateControlRegion(alvovoRight, Alvovo.Properties.Resources.right, true);
                            }
                            SetHelpInNoDevice();
                        }

                    }
                }

                // A private message: LParam 101 restores the window and brings it forward, and 100
                // ends the process in the same way as the tray exit item.
                if (m.Msg == 0x465)
                {
                    if (m.LParam.ToInt32() == 101)
                    {
                        this.ShowInTaskbar = true;
                        this.WindowState = FormWindowState.Normal;
                        this.BringToFront();
                        this.Activate();
                        IntPtr foreHwnd = FileIO.GetForegroundWindow();
                        Int32 currentThreadID = FileIO.GetCurrentThreadId();
                        Int32 foreHwndThreadID = FileIO.GetWindowThreadProcessId(foreHwnd, IntPtr.Zero);
                        FileIO.AttachThreadInput(currentThreadID, foreHwndThreadID, true);                        
                        FileIO.BringWindowToTop(this.Handle);
                        FileIO.AttachThreadInput(currentThreadID, foreHwndThreadID, false);
                    }
                    if (m.LParam.ToInt32() == 100)
                    {
                        notifyIcon.Visible = false;
                        Process.GetCurrentProcess().Kill();
                    }
                }
                // Every message reaches base.WndProc unless a step above throws; any exception
                // here is swallowed.
                base.WndProc(ref m);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// No-device look: the three header buttons that stay usable are raised above the notFind
        /// image and drawn in the plain style on a dark background.
        /// </summary>
        private void SetHelpInNoDevice()
        {
            btnHelp.BringToFront();
            btn_close.BringToFront();
            btn_mini.BringToFront();

            btnHelp.NormalImage = Alvovo.Properties.Resources.HelpNormal;
            btnHelp.HoverImage = Alvovo.Properties.Resources.HelpHover;
            btn_mini.NormalImage = Alvovo.Properties.Resources.MinNormal;
            btn_mini.HoverImage = Alvovo.Properties.Resources.MinHover;
            btn_close.NormalImage = Alvovo.Properties.Resources.CloseNormal;
            btn_close.HoverImage = Alvovo.Properties.Resources.CloseHover;
            btnHelp.BackColor = Color.FromArgb(36,36,36);
            btn_mini.BackColor = Color.FromArgb(36,36,36);
            btn_close.BackColor = Color.FromArgb(36,36,36);
        }

        /// <summary>
        /// Device look: the same buttons get back their header images. The background colour set
        /// for the no-device look is left as it is.
        /// </summary>
        private void SetHelpInHaveDevice()
        {
            btnHelp.BringToFront();
            btn_close.BringToFront();
            btn_mini.BringToFront();
            btnHelp.NormalImage = Alvovo.Properties.Resources.HelpHead;
            btnHelp.HoverImage = Alvovo.Properties.Resources.HelpBack;
            btn_mini.NormalImage = Alvovo.Properties.Resources.minHead;
            btn_mini.HoverImage = Alvovo.Properties.Resources.minBack;
            btn_close.NormalImage = Alvovo.Properties.Resources.maxHead;
            btn_close.HoverImage = Alvovo.Properties.Resources.maxBack;
        }

        /// <summary>
        /// 测试UI界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Opens a Form2 owned by this window, so it stays in front of it.
            Form2 form = new Form2();
            form.Owner = this;
            form.Show();
            form.BringToFront();
        }

        private void timerClear_Tick(object sender, EventArgs e)
        {
            // Runs every 5 seconds on the UI thread.
            CommonClass.ClearMemory();
        }

        /// <summary>
        /// Applies the first language list to tooltips and labels. The list needs at least 24
        /// entries, since index 23 is read; a shorter non-empty list throws during Load. Index 8
        /// serves both command bars and index 15 both delete controls.
        /// </summary>
        private void LoadLanguage()
        {
            liLanArr = commonClass.GetLanguageList();
            List<string> lan = liLanArr[0];
            if (lan != null && lan.Count != 0)
            {
                btnHelp.ToolTipText = lan[1];
                btn_mini.ToolTipText = lan[2];
                btn_close.ToolTipText = lan[3];
                btnHome.ToolTipText = lan[5];
                btnTopSetCommand.ToolTipText = lan[6];
                btnAlvovoMySet.ToolTipText = lan[7];
                btnSetCommand.ToolTipText = lan[8];
                btnSetCommandOther.ToolTipText = lan[8];
                btnOne.ToolTipText = lan[9];
                btnTwo.ToolTipText = lan[10];
                btnThree.ToolTipText = lan[11];
                label3.Text = lan[12];
                lbtext.Text = lan[13];
                label1.Text = lan[14];
                btnCommandDelete.ToolTipText = lan[15];
                toolStripMenuItem1.Text = lan[15];
                btnCommandAdd.ToolTipText = lan[16];
                toolStripEdit.Text = lan[17];
                label2.Text = lan[18];
                btnImport.ToolTipText = lan[19];
                btnOut.ToolTipText = lan[20];
                btnPrint.ToolTipText = lan[21];
                btnCreateConfig.ToolTipText = lan[22];
                ConfigOne.ToolTipText = lan[23];
            }
        }

        private void LannerioStart_Shown(object sender, EventArgs e)
        {
            // The window hides as soon as it is first shown, so the program starts in the tray and
            // the tray icon brings it up.
            this.Hide();
        }

        /// <summary>
        /// After confirmation it deletes every G-key command from the profile named by sendConfig,
        /// reloads the selected profile's commands into the shared list, sends the same report as
        /// Config_ClickCommon and refreshes the side panels. hid.liGCmdWholeEntity is left empty.
        /// </summary>
        private void picRestore_Click(object sender, EventArgs e)
        {
            string caption = "提示";
            string message = "该操作将清空该配置文件下所有G键的命令,是否继续?";
            if (QQMessageBox.Show(this, message, caption, QQMessageBoxIcon.Question, QQMessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                liCmdWholeEntity.Clear();
                hid.liGCmdWholeEntity.Clear();
                commonClass.DeleteAllGKeyCmdData(sendConfig);
                List<CmdWholeEntity> liCmd = commonClass.GetCommandFromXml(this.selectedConfig.Tag.ToString(), true);
                foreach (var cmd in liCmd)
                {
                    liCmdWholeEntity.Add(cmd);
                }
                if (this.selectedConfig.Tag != null)
                {
                    hid.SetDataOut(new byte[] { 6, 13, 9, 1, 2, 3, 0, 0 });
                }
                alvovoLeft.ChangeBack();
                alvovoRight.ChangeBack();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds and places every control and wires its events. btn_close only hides the window,
        /// while the tray menu's exit item ends the process. The three command-setting buttons
        /// share btnSetCommand_Click and all eight tiles share Config_MouseDown. ConfigOne gets the
        /// Tag "dataBase" and is selected from the start.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LannerioStart));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.picBackImage = new System.Windows.Forms.PictureBox();
            this.lbPro = new System.Windows.Forms.Label();
            this.picturePro = new System.Windows.Forms.PictureBox();
            this.timerClear = new System.Windows.Forms.Timer(this.components);
            this.vScrollBarEx = new CSharpWin.VScrollBarEx();
            this.btnTopSetCommand = new ControlExs.PictureBoxEx();
            this.panelBack = new ControlExs.PanelEx();
            this.lbtext = new System.Windows.Forms.Label();
            this.btnDrop = new ControlExs.ImageButton();
            this.btn_close = new ControlExs.PictureBoxEx();
            this.btn_mini = new ControlExs.PictureBoxEx();
            this.btnHelp = new ControlExs.PictureBoxEx();
            this.btnPrint = new ControlExs.ImageButton();
            this.btnImport = new ControlExs.ImageButton();
            this.btnAlvovoMySet = new ControlExs.PictureBoxEx();
            this.btnCommandAdd = new ControlExs.ImageButton();
            this.btnOut = new ControlExs.ImageButton();
            this.btnCommandDelete = new ControlExs.ImageButton();
            this.btnHome = new ControlExs.PictureBoxEx();
            this.picBack = new ControlExs.PanelEx();
            this.btnCreateConfig = new ControlExs.ImageButton();
            this.ConfigOne = new ControlExs.PictureBoxEx();
            this.ConfigTwo = new ControlExs.PictureBoxEx();
            this.ConfigThree = new ControlExs.PictureBoxEx();
            this.ConfigFour = new ControlExs.PictureBoxEx();
            this.ConfigSeven = new ControlExs.PictureBoxEx();
            this.ConfigSix = new ControlExs.PictureBoxEx();
            this.ConfigEight = new ControlExs.PictureBoxEx();
            this.ConfigFive = new ControlExs.PictureBoxEx();
            this.outerPanel = new ControlExs.PanelEx();
            this.plCommand = new ControlExs.PanelEx();
            this.btnSetCommand = new ControlExs.PictureBoxEx();
            this.btnSetCommandOther = new ControlExs.PictureBoxEx();
            this.btnTwo = new ControlExs.PictureBoxEx();
            this.btnOne = new ControlExs.PictureBoxEx();
            this.btnThree = new ControlExs.PictureBoxEx();
            this.picRestore = new ControlExs.PictureBoxEx();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuMain = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.ToolStripMenuItemMax = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemMin = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.简体中文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOperate = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigMenu = new CRD.WinUI.Misc.ContextMenuStrip(this.components);
            this.toolEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.lbVersion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picBackImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTopSetCommand)).BeginInit();
            this.panelBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDrop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_mini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAlvovoMySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCommandAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCommandDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHome)).BeginInit();
            this.picBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreateConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigSeven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigSix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigEight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigFive)).BeginInit();
            this.outerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetCommandOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRestore)).BeginInit();
            this.contextMenuMain.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.MenuOperate.SuspendLayout();
            this.ConfigMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.label1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(25, 531);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "命令库";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.label2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DarkGray;
            this.label2.Location = new System.Drawing.Point(579, 532);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 57;
            this.label2.Text = "配置文件";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(20, 16, 20);
            this.label3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label3.Location = new System.Drawing.Point(639, 423);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 62;
            this.label3.Text = "驱动语言";
            this.label3.Visible = false;
            // 
            // picBackImage
            // 
            this.picBackImage.BackColor = System.Drawing.Color.FromArgb(20, 16, 20);
            this.picBackImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBackImage.Image = Alvovo.Properties.Resources.redMain;
            this.picBackImage.Location = new System.Drawing.Point(0, 0);
            this.picBackImage.Name = "picBackImage";
            this.picBackImage.Size = new System.Drawing.Size(838, 710);
            this.picBackImage.TabIndex = 71;
            this.picBackImage.TabStop = false;
            this.picBackImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LannerioStart_MouseDown);
            // 
            // lbPro
            // 
            this.lbPro.AutoSize = true;
            this.lbPro.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.lbPro.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lbPro.Location = new System.Drawing.Point(740, 577);
            this.lbPro.Name = "lbPro";
            this.lbPro.Size = new System.Drawing.Size(17, 12);
            this.lbPro.TabIndex = 87;
            this.lbPro.Text = "22";
            this.lbPro.Visible = false;
            // 
            // picturePro
            // 
            this.picturePro.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.picturePro.Image = ((System.Drawing.Image)(resources.GetObject("picturePro.Image")));
            this.picturePro.Location = new System.Drawing.Point(730, 539);
            this.picturePro.Name = "picturePro";
            this.picturePro.Size = new System.Drawing.Size(37, 37);
            this.picturePro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picturePro.TabIndex = 93;
            this.picturePro.TabStop = false;
            this.picturePro.Visible = false;
            // 
            // timerClear
            // 
            this.timerClear.Interval = 5000;
            this.timerClear.Tick += new System.EventHandler(this.timerClear_Tick);
            // 
            // vScrollBarEx
            // 
            this.vScrollBarEx.Location = new System.Drawing.Point(522, 559);
            this.vScrollBarEx.Name = "vScrollBarEx";
            this.vScrollBarEx.Size = new System.Drawing.Size(17, 130);
            this.vScrollBarEx.TabIndex = 60;
            this.vScrollBarEx.Visible = false;
            this.vScrollBarEx.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarEx_Scroll);
            // 
            // btnTopSetCommand
            // 
            this.btnTopSetCommand.DownImage = null;
            this.btnTopSetCommand.HoverBackColor = System.Drawing.Color.Empty;
            this.btnTopSetCommand.HoverImage = Alvovo.Properties.Resources.DefineBack;
            this.btnTopSetCommand.Image = Alvovo.Properties.Resources.DefineHead;
            this.btnTopSetCommand.IsSmall = false;
            this.btnTopSetCommand.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnTopSetCommand.Location = new System.Drawing.Point(571, 10);
            this.btnTopSetCommand.Name = "btnTopSetCommand";
            this.btnTopSetCommand.NormalImage = Alvovo.Properties.Resources.DefineHead;
            this.btnTopSetCommand.Size = new System.Drawing.Size(35, 34);
            this.btnTopSetCommand.TabIndex = 81;
            this.btnTopSetCommand.TabStop = false;
            this.btnTopSetCommand.ToolTipText = "自定义";
            this.btnTopSetCommand.Click += new System.EventHandler(this.btnSetCommand_Click);
            this.btnTopSetCommand.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnTopSetCommand.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // panelBack
            // 
            this.panelBack.BackColor = System.Drawing.Color.FromArgb(41, 39, 41);
            this.panelBack.BackgroundImage = Alvovo.Properties.Resources.text;
            this.panelBack.Controls.Add(this.lbtext);
            this.panelBack.Controls.Add(this.btnDrop);
            this.panelBack.Location = new System.Drawing.Point(702, 418);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(107, 20);
            this.panelBack.TabIndex = 59;
            this.panelBack.Visible = false;
            this.panelBack.Click += new System.EventHandler(this.btnDrop_Click);
            // 
            // lbtext
            // 
            this.lbtext.ForeColor = System.Drawing.Color.White;
            this.lbtext.Location = new System.Drawing.Point(3, 4);
            this.lbtext.Name = "lbtext";
            this.lbtext.Size = new System.Drawing.Size(82, 15);
            this.lbtext.TabIndex = 0;
            this.lbtext.Text = "简体中文";
            this.lbtext.Click += new System.EventHandler(this.btnDrop_Click);
            // 
            // btnDrop
            // 
            this.btnDrop.BackColor = System.Drawing.Color.Transparent;
            this.btnDrop.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDrop.DownImage = null;
            this.btnDrop.HoverImage = null;
            this.btnDrop.IsSmall = false;
            this.btnDrop.Location = new System.Drawing.Point(89, 3);
            this.btnDrop.Name = "btnDrop";
            this.btnDrop.NormalImage = Alvovo.Properties.Resources.btn;
            this.btnDrop.Size = new System.Drawing.Size(15, 15);
            this.btnDrop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnDrop.TabIndex = 1;
            this.btnDrop.TabStop = false;
            this.btnDrop.ToolTipText = null;
            this.btnDrop.Click += new System.EventHandler(this.btnDrop_Click);
            this.btnDrop.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnDrop.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btn_close
            // 
            this.btn_close.DownImage = null;
            this.btn_close.HoverBackColor = System.Drawing.Color.Empty;
            this.btn_close.HoverImage = Alvovo.Properties.Resources.maxBack;
            this.btn_close.Image = Alvovo.Properties.Resources.maxHead;
            this.btn_close.IsSmall = false;
            this.btn_close.LeaveBackColor = System.Drawing.Color.Empty;
            this.btn_close.Location = new System.Drawing.Point(803, 10);
            this.btn_close.Name = "btn_close";
            this.btn_close.NormalImage = Alvovo.Properties.Resources.maxHead;
            this.btn_close.Size = new System.Drawing.Size(30, 30);
            this.btn_close.TabIndex = 85;
            this.btn_close.TabStop = false;
            this.btn_close.ToolTipText = "关闭";
            this.btn_close.Click += new System.EventHandler(this.btn_Minclose_Click);
            // 
            // btn_mini
            // 
            this.btn_mini.DownImage = null;
            this.btn_mini.HoverBackColor = System.Drawing.Color.Empty;
            this.btn_mini.HoverImage = Alvovo.Properties.Resources.minBack;
            this.btn_mini.Image = Alvovo.Properties.Resources.minHead;
            this.btn_mini.IsSmall = false;
            this.btn_mini.LeaveBackColor = System.Drawing.Color.Empty;
            this.btn_mini.Location = new System.Drawing.Point(764, 10);
            this.btn_mini.Name = "btn_mini";
            this.btn_mini.NormalImage = Alvovo.Properties.Resources.minHead;
            this.btn_mini.Size = new System.Drawing.Size(30, 30);
            this.btn_mini.TabIndex = 84;
            this.btn_mini.TabStop = false;
            this.btn_mini.ToolTipText = "最小化";
            this.btn_mini.Click += new System.EventHandler(this.btn_mini_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.DownImage = null;
            this.btnHelp.HoverBackColor = System.Drawing.Color.Empty;
            this.btnHelp.HoverImage = Alvovo.Properties.Resources.HelpBack;
            this.btnHelp.Image = Alvovo.Properties.Resources.HelpHead;
            this.btnHelp.IsSmall = false;
            this.btnHelp.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnHelp.Location = new System.Drawing.Point(682, 10);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.NormalImage = Alvovo.Properties.Resources.HelpHead;
            this.btnHelp.Size = new System.Drawing.Size(35, 34);
            this.btnHelp.TabIndex = 83;
            this.btnHelp.TabStop = false;
            this.btnHelp.ToolTipText = "帮助";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.btnHelp.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnHelp.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrint.DownImage = null;
            this.btnPrint.HoverImage = Alvovo.Properties.Resources.printTwo;
            this.btnPrint.IsSmall = false;
            this.btnPrint.Location = new System.Drawing.Point(672, 552);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.NormalImage = Alvovo.Properties.Resources.printOne;
            this.btnPrint.Size = new System.Drawing.Size(44, 30);
            this.btnPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnPrint.TabIndex = 50;
            this.btnPrint.TabStop = false;
            this.btnPrint.ToolTipText = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.btnImport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnImport.DownImage = null;
            this.btnImport.HoverImage = Alvovo.Properties.Resources.inputTwo;
            this.btnImport.IsSmall = false;
            this.btnImport.Location = new System.Drawing.Point(594, 552);
            this.btnImport.Name = "btnImport";
            this.btnImport.NormalImage = Alvovo.Properties.Resources.inputOne;
            this.btnImport.Size = new System.Drawing.Size(31, 30);
            this.btnImport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnImport.TabIndex = 48;
            this.btnImport.TabStop = false;
            this.btnImport.ToolTipText = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnImport.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnImport.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btnAlvovoMySet
            // 
            this.btnAlvovoMySet.DownImage = null;
            this.btnAlvovoMySet.HoverBackColor = System.Drawing.Color.Empty;
            this.btnAlvovoMySet.HoverImage = Alvovo.Properties.Resources.SetBack;
            this.btnAlvovoMySet.Image = Alvovo.Properties.Resources.SetHead;
            this.btnAlvovoMySet.IsSmall = false;
            this.btnAlvovoMySet.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnAlvovoMySet.Location = new System.Drawing.Point(633, 10);
            this.btnAlvovoMySet.Name = "btnAlvovoMySet";
            this.btnAlvovoMySet.NormalImage = Alvovo.Properties.Resources.SetHead;
            this.btnAlvovoMySet.Size = new System.Drawing.Size(35, 34);
            this.btnAlvovoMySet.TabIndex = 82;
            this.btnAlvovoMySet.TabStop = false;
            this.btnAlvovoMySet.ToolTipText = "设置";
            this.btnAlvovoMySet.Click += new System.EventHandler(this.btnAlvovoMySet_Click);
            this.btnAlvovoMySet.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnAlvovoMySet.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btnCommandAdd
            // 
            this.btnCommandAdd.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.btnCommandAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCommandAdd.DownImage = null;
            this.btnCommandAdd.HoverImage = Alvovo.Properties.Resources.addHover;
            this.btnCommandAdd.IsSmall = false;
            this.btnCommandAdd.Location = new System.Drawing.Point(517, 529);
            this.btnCommandAdd.Name = "btnCommandAdd";
            this.btnCommandAdd.NormalImage = Alvovo.Properties.Resources.addNormal;
            this.btnCommandAdd.Size = new System.Drawing.Size(22, 19);
            this.btnCommandAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnCommandAdd.TabIndex = 46;
            this.btnCommandAdd.TabStop = false;
            this.btnCommandAdd.ToolTipText = "添加";
            this.btnCommandAdd.Click += new System.EventHandler(this.btnCommandAdd_Click);
            this.btnCommandAdd.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnCommandAdd.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btnOut
            // 
            this.btnOut.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.btnOut.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOut.DownImage = null;
            this.btnOut.HoverImage = Alvovo.Properties.Resources.OutTwo;
            this.btnOut.IsSmall = false;
            this.btnOut.Location = new System.Drawing.Point(633, 552);
            this.btnOut.Name = "btnOut";
            this.btnOut.NormalImage = Alvovo.Properties.Resources.OutOne;
            this.btnOut.Size = new System.Drawing.Size(31, 30);
            this.btnOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnOut.TabIndex = 49;
            this.btnOut.TabStop = false;
            this.btnOut.ToolTipText = "导出";
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            this.btnOut.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnOut.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btnCommandDelete
            // 
            this.btnCommandDelete.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.btnCommandDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCommandDelete.DownImage = null;
            this.btnCommandDelete.HoverImage = Alvovo.Properties.Resources.delHover;
            this.btnCommandDelete.IsSmall = false;
            this.btnCommandDelete.Location = new System.Drawing.Point(487, 529);
            this.btnCommandDelete.Name = "btnCommandDelete";
            this.btnCommandDelete.NormalImage = Alvovo.Properties.Resources.delNormal;
            this.btnCommandDelete.Size = new System.Drawing.Size(22, 19);
            this.btnCommandDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnCommandDelete.TabIndex = 45;
            this.btnCommandDelete.TabStop = false;
            this.btnCommandDelete.ToolTipText = "删除";
            this.btnCommandDelete.Click += new System.EventHandler(this.btnCommandDelete_Click);
            this.btnCommandDelete.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnCommandDelete.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btnHome
            // 
            this.btnHome.DownImage = null;
            this.btnHome.HoverBackColor = System.Drawing.Color.Empty;
            this.btnHome.HoverImage = Alvovo.Properties.Resources.HomeBack;
            this.btnHome.Image = Alvovo.Properties.Resources.HomeHead;
            this.btnHome.IsSmall = false;
            this.btnHome.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnHome.Location = new System.Drawing.Point(511, 10);
            this.btnHome.Name = "btnHome";
            this.btnHome.NormalImage = Alvovo.Properties.Resources.HomeHead;
            this.btnHome.Size = new System.Drawing.Size(35, 34);
            this.btnHome.TabIndex = 79;
            this.btnHome.TabStop = false;
            this.btnHome.ToolTipText = "主页";
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            this.btnHome.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnHome.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.FromArgb(79, 79, 81);
            this.picBack.Controls.Add(this.btnCreateConfig);
            this.picBack.Controls.Add(this.ConfigOne);
            this.picBack.Controls.Add(this.ConfigTwo);
            this.picBack.Controls.Add(this.ConfigThree);
            this.picBack.Controls.Add(this.ConfigFour);
            this.picBack.Controls.Add(this.ConfigSeven);
            this.picBack.Controls.Add(this.ConfigSix);
            this.picBack.Controls.Add(this.ConfigEight);
            this.picBack.Controls.Add(this.ConfigFive);
            this.picBack.Location = new System.Drawing.Point(579, 598);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(238, 92);
            this.picBack.TabIndex = 63;
            // 
            // btnCreateConfig
            // 
            this.btnCreateConfig.BackColor = System.Drawing.Color.FromArgb(79, 79, 81);
            this.btnCreateConfig.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCreateConfig.DownImage = null;
            this.btnCreateConfig.HoverImage = Alvovo.Properties.Resources.addTwo;
            this.btnCreateConfig.IsSmall = false;
            this.btnCreateConfig.Location = new System.Drawing.Point(10, 28);
            this.btnCreateConfig.Name = "btnCreateConfig";
            this.btnCreateConfig.NormalImage = Alvovo.Properties.Resources.addOne;
            this.btnCreateConfig.Size = new System.Drawing.Size(36, 35);
            this.btnCreateConfig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnCreateConfig.TabIndex = 49;
            this.btnCreateConfig.TabStop = false;
            this.btnCreateConfig.ToolTipText = "新建配置文件";
            this.btnCreateConfig.Click += new System.EventHandler(this.btnCreateConfig_Click);
            this.btnCreateConfig.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnCreateConfig.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // ConfigOne
            // 
            this.ConfigOne.BackColor = System.Drawing.Color.DimGray;
            this.ConfigOne.BackgroundImage = Alvovo.Properties.Resources.picFile;
            this.ConfigOne.DownImage = null;
            this.ConfigOne.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigOne.HoverImage = Alvovo.Properties.Resources.DefaultTwo;
            this.ConfigOne.Image = Alvovo.Properties.Resources.DefaultOne;
            this.ConfigOne.IsSmall = false;
            this.ConfigOne.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigOne.Location = new System.Drawing.Point(54, 6);
            this.ConfigOne.Name = "ConfigOne";
            this.ConfigOne.NormalImage = Alvovo.Properties.Resources.DefaultOne;
            this.ConfigOne.Size = new System.Drawing.Size(40, 40);
            this.ConfigOne.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigOne.TabIndex = 72;
            this.ConfigOne.TabStop = false;
            this.ConfigOne.Tag = "dataBase";
            this.ConfigOne.ToolTipText = "默认配置文件";
            this.ConfigOne.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // ConfigTwo
            // 
            this.ConfigTwo.BackColor = System.Drawing.Color.DimGray;
            this.ConfigTwo.DownImage = null;
            this.ConfigTwo.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigTwo.HoverImage = null;
            this.ConfigTwo.IsSmall = false;
            this.ConfigTwo.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigTwo.Location = new System.Drawing.Point(97, 6);
            this.ConfigTwo.Name = "ConfigTwo";
            this.ConfigTwo.NormalImage = null;
            this.ConfigTwo.Size = new System.Drawing.Size(40, 40);
            this.ConfigTwo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigTwo.TabIndex = 73;
            this.ConfigTwo.TabStop = false;
            this.ConfigTwo.ToolTipText = null;
            this.ConfigTwo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // ConfigThree
            // 
            this.ConfigThree.BackColor = System.Drawing.Color.DimGray;
            this.ConfigThree.DownImage = null;
            this.ConfigThree.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigThree.HoverImage = null;
            this.ConfigThree.IsSmall = false;
            this.ConfigThree.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigThree.Location = new System.Drawing.Point(140, 6);
            this.ConfigThree.Name = "ConfigThree";
            this.ConfigThree.NormalImage = null;
            this.ConfigThree.Size = new System.Drawing.Size(40, 40);
            this.ConfigThree.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigThree.TabIndex = 74;
            this.ConfigThree.TabStop = false;
            this.ConfigThree.ToolTipText = null;
            this.ConfigThree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // ConfigFour
            // 
            this.ConfigFour.BackColor = System.Drawing.Color.DimGray;
            this.ConfigFour.DownImage = null;
            this.ConfigFour.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigFour.HoverImage = null;
            this.ConfigFour.IsSmall = false;
            this.ConfigFour.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigFour.Location = new System.Drawing.Point(184, 6);
            this.ConfigFour.Name = "ConfigFour";
            this.ConfigFour.NormalImage = null;
            this.ConfigFour.Size = new System.Drawing.Size(40, 40);
            this.ConfigFour.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigFour.TabIndex = 75;
            this.ConfigFour.TabStop = false;
            this.ConfigFour.ToolTipText = null;
            this.ConfigFour.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // ConfigSeven
            // 
            this.ConfigSeven.BackColor = System.Drawing.Color.DimGray;
            this.ConfigSeven.DownImage = null;
            this.ConfigSeven.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigSeven.HoverImage = null;
            this.ConfigSeven.IsSmall = false;
            this.ConfigSeven.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigSeven.Location = new System.Drawing.Point(140, 49);
            this.ConfigSeven.Name = "ConfigSeven";
            this.ConfigSeven.NormalImage = null;
            this.ConfigSeven.Size = new System.Drawing.Size(40, 40);
            this.ConfigSeven.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigSeven.TabIndex = 87;
            this.ConfigSeven.TabStop = false;
            this.ConfigSeven.ToolTipText = null;
            this.ConfigSeven.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // ConfigSix
            // 
            this.ConfigSix.BackColor = System.Drawing.Color.DimGray;
            this.ConfigSix.DownImage = null;
            this.ConfigSix.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigSix.HoverImage = null;
            this.ConfigSix.IsSmall = false;
            this.ConfigSix.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigSix.Location = new System.Drawing.Point(97, 49);
            this.ConfigSix.Name = "ConfigSix";
            this.ConfigSix.NormalImage = null;
            this.ConfigSix.Size = new System.Drawing.Size(40, 40);
            this.ConfigSix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigSix.TabIndex = 86;
            this.ConfigSix.TabStop = false;
            this.ConfigSix.Tag = "dataBase";
            this.ConfigSix.ToolTipText = "默认配置文件";
            this.ConfigSix.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // ConfigEight
            // 
            this.ConfigEight.BackColor = System.Drawing.Color.DimGray;
            this.ConfigEight.DownImage = null;
            this.ConfigEight.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigEight.HoverImage = null;
            this.ConfigEight.IsSmall = false;
            this.ConfigEight.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigEight.Location = new System.Drawing.Point(184, 49);
            this.ConfigEight.Name = "ConfigEight";
            this.ConfigEight.NormalImage = null;
            this.ConfigEight.Size = new System.Drawing.Size(40, 40);
            this.ConfigEight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigEight.TabIndex = 88;
            this.ConfigEight.TabStop = false;
            this.ConfigEight.ToolTipText = null;
            this.ConfigEight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // ConfigFive
            // 
            this.ConfigFive.BackColor = System.Drawing.Color.DimGray;
            this.ConfigFive.DownImage = null;
            this.ConfigFive.HoverBackColor = System.Drawing.Color.Empty;
            this.ConfigFive.HoverImage = null;
            this.ConfigFive.IsSmall = false;
            this.ConfigFive.LeaveBackColor = System.Drawing.Color.Empty;
            this.ConfigFive.Location = new System.Drawing.Point(54, 49);
            this.ConfigFive.Name = "ConfigFive";
            this.ConfigFive.NormalImage = null;
            this.ConfigFive.Size = new System.Drawing.Size(40, 40);
            this.ConfigFive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ConfigFive.TabIndex = 76;
            this.ConfigFive.TabStop = false;
            this.ConfigFive.ToolTipText = null;
            this.ConfigFive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
            // 
            // outerPanel
            // 
            this.outerPanel.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.outerPanel.Controls.Add(this.plCommand);
            this.outerPanel.Location = new System.Drawing.Point(19, 557);
            this.outerPanel.Name = "outerPanel";
            this.outerPanel.Size = new System.Drawing.Size(499, 132);
            this.outerPanel.TabIndex = 53;
            // 
            // plCommand
            // 
            this.plCommand.AutoScroll = true;
            this.plCommand.BackColor = System.Drawing.Color.FromArgb(37, 36, 38);
            this.plCommand.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.plCommand.Location = new System.Drawing.Point(0, 0);
            this.plCommand.Name = "plCommand";
            this.plCommand.Size = new System.Drawing.Size(530, 132);
            this.plCommand.TabIndex = 52;
            // 
            // btnSetCommand
            // 
            this.btnSetCommand.BackColor = System.Drawing.Color.Transparent;
            this.btnSetCommand.BackgroundImage = Alvovo.Properties.Resources.RedLeft;
            this.btnSetCommand.DownImage = null;
            this.btnSetCommand.HoverBackColor = System.Drawing.Color.Empty;
            this.btnSetCommand.HoverImage = null;
            this.btnSetCommand.IsSmall = false;
            this.btnSetCommand.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnSetCommand.Location = new System.Drawing.Point(87, 194);
            this.btnSetCommand.Name = "btnSetCommand";
            this.btnSetCommand.NormalImage = null;
            this.btnSetCommand.Size = new System.Drawing.Size(37, 142);
            this.btnSetCommand.TabIndex = 10;
            this.btnSetCommand.TabStop = false;
            this.btnSetCommand.ToolTipText = "命令设置";
            this.btnSetCommand.Click += new System.EventHandler(this.btnSetCommand_Click);
            this.btnSetCommand.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnSetCommand.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btnSetCommandOther
            // 
            this.btnSetCommandOther.BackColor = System.Drawing.Color.Transparent;
            this.btnSetCommandOther.BackgroundImage = Alvovo.Properties.Resources.RedRight;
            this.btnSetCommandOther.DownImage = null;
            this.btnSetCommandOther.HoverBackColor = System.Drawing.Color.Empty;
            this.btnSetCommandOther.HoverImage = null;
            this.btnSetCommandOther.IsSmall = false;
            this.btnSetCommandOther.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnSetCommandOther.Location = new System.Drawing.Point(714, 194);
            this.btnSetCommandOther.Name = "btnSetCommandOther";
            this.btnSetCommandOther.NormalImage = null;
            this.btnSetCommandOther.Size = new System.Drawing.Size(37, 142);
            this.btnSetCommandOther.TabIndex = 54;
            this.btnSetCommandOther.TabStop = false;
            this.btnSetCommandOther.ToolTipText = "命令设置";
            this.btnSetCommandOther.Click += new System.EventHandler(this.btnSetCommand_Click);
            this.btnSetCommandOther.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnSetCommandOther.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btnTwo
            // 
            this.btnTwo.BackColor = System.Drawing.Color.Transparent;
            this.btnTwo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTwo.BackgroundImage")));
            this.btnTwo.DownImage = null;
            this.btnTwo.HoverBackColor = System.Drawing.Color.Empty;
            this.btnTwo.HoverImage = null;
            this.btnTwo.IsSmall = false;
            this.btnTwo.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnTwo.Location = new System.Drawing.Point(74, 459);
            this.btnTwo.Name = "btnTwo";
            this.btnTwo.NormalImage = null;
            this.btnTwo.Size = new System.Drawing.Size(62, 60);
            this.btnTwo.TabIndex = 12;
            this.btnTwo.TabStop = false;
            this.btnTwo.ToolTipText = "M2模式";
            this.btnTwo.Click += new System.EventHandler(this.btnTwo_Click);
            this.btnTwo.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnTwo.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btnOne
            // 
            this.btnOne.BackColor = System.Drawing.Color.Transparent;
            this.btnOne.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOne.BackgroundImage")));
            this.btnOne.DownImage = null;
            this.btnOne.HoverBackColor = System.Drawing.Color.Empty;
            this.btnOne.HoverImage = null;
            this.btnOne.IsSmall = false;
            this.btnOne.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnOne.Location = new System.Drawing.Point(12, 459);
            this.btnOne.Name = "btnOne";
            this.btnOne.NormalImage = null;
            this.btnOne.Size = new System.Drawing.Size(62, 60);
            this.btnOne.TabIndex = 11;
            this.btnOne.TabStop = false;
            this.btnOne.ToolTipText = "M1模式";
            this.btnOne.Click += new System.EventHandler(this.btnOne_Click);
            this.btnOne.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnOne.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // btnThree
            // 
            this.btnThree.BackColor = System.Drawing.Color.Transparent;
            this.btnThree.BackgroundImage = Alvovo.Properties.Resources.redModeThree;
            this.btnThree.DownImage = null;
            this.btnThree.HoverBackColor = System.Drawing.Color.Empty;
            this.btnThree.HoverImage = null;
            this.btnThree.IsSmall = false;
            this.btnThree.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnThree.Location = new System.Drawing.Point(140, 461);
            this.btnThree.Name = "btnThree";
            this.btnThree.NormalImage = null;
            this.btnThree.Size = new System.Drawing.Size(62, 60);
            this.btnThree.TabIndex = 13;
            this.btnThree.TabStop = false;
            this.btnThree.ToolTipText = "M3模式";
            this.btnThree.Click += new System.EventHandler(this.btnThree_Click);
            this.btnThree.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.btnThree.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // picRestore
            // 
            this.picRestore.BackColor = System.Drawing.Color.FromArgb(20, 16, 20);
            this.picRestore.DownImage = null;
            this.picRestore.HoverBackColor = System.Drawing.Color.Empty;
            this.picRestore.HoverImage = Alvovo.Properties.Resources.RestoreTwo;
            this.picRestore.Image = Alvovo.Properties.Resources.RestoreOne;
            this.picRestore.IsSmall = false;
            this.picRestore.LeaveBackColor = System.Drawing.Color.Empty;
            this.picRestore.Location = new System.Drawing.Point(731, 473);
            this.picRestore.Name = "picRestore";
            this.picRestore.NormalImage = Alvovo.Properties.Resources.RestoreOne;
            this.picRestore.Size = new System.Drawing.Size(95, 26);
            this.picRestore.TabIndex = 94;
            this.picRestore.TabStop = false;
            this.picRestore.ToolTipText = null;
            this.picRestore.Click += new System.EventHandler(this.picRestore_Click);
            this.picRestore.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.picRestore.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuMain;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "G10X";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // contextMenuMain
            // 
            this.contextMenuMain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.contextMenuMain.IsMarginColor = false;
            this.contextMenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemMax,
            this.ToolStripMenuItemMin,
            this.ToolStripMenuItemClose});
            this.contextMenuMain.Name = "contextMenuMain";
            this.contextMenuMain.Size = new System.Drawing.Size(107, 70);
            // 
            // ToolStripMenuItemMax
            // 
            this.ToolStripMenuItemMax.ForeColor = System.Drawing.Color.White;
            this.ToolStripMenuItemMax.Name = "ToolStripMenuItemMax";
            this.ToolStripMenuItemMax.Size = new System.Drawing.Size(106, 22);
            this.ToolStripMenuItemMax.Text = "最大化";
            this.ToolStripMenuItemMax.Click += new System.EventHandler(this.ToolStripMenuItemMax_Click);
            // 
            // ToolStripMenuItemMin
            // 
            this.ToolStripMenuItemMin.ForeColor = System.Drawing.Color.White;
            this.ToolStripMenuItemMin.Name = "ToolStripMenuItemMin";
            this.ToolStripMenuItemMin.Size = new System.Drawing.Size(106, 22);
            this.ToolStripMenuItemMin.Text = "最小化";
            this.ToolStripMenuItemMin.Click += new System.EventHandler(this.btn_mini_Click);
            // 
            // ToolStripMenuItemClose
            // 
            this.ToolStripMenuItemClose.ForeColor = System.Drawing.Color.White;
            this.ToolStripMenuItemClose.Name = "ToolStripMenuItemClose";
            this.ToolStripMenuItemClose.Size = new System.Drawing.Size(106, 22);
            this.ToolStripMenuItemClose.Text = "退出";
            this.ToolStripMenuItemClose.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // contextMenu
            // 
            this.contextMenu.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.contextMenu.IsMarginColor = false;
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.简体中文ToolStripMenuItem,
            this.toolStripMenuItem2});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.ShowImageMargin = false;
            this.contextMenu.Size = new System.Drawing.Size(112, 48);
            this.contextMenu.Click += new System.EventHandler(this.contextMenu_Click);
            // 
            // 简体中文ToolStripMenuItem
            // 
            this.简体中文ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.简体中文ToolStripMenuItem.Name = "简体中文ToolStripMenuItem";
            this.简体中文ToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.简体中文ToolStripMenuItem.Text = "简体中文   ";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(111, 22);
            this.toolStripMenuItem2.Text = "English";
            // 
            // MenuOperate
            // 
            this.MenuOperate.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MenuOperate.IsMarginColor = false;
            this.MenuOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripEdit});
            this.MenuOperate.Name = "MenuOperate";
            this.MenuOperate.Size = new System.Drawing.Size(95, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(94, 22);
            this.toolStripMenuItem1.Text = "删除";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.btnCommandDelete_Click);
            // 
            // toolStripEdit
            // 
            this.toolStripEdit.ForeColor = System.Drawing.Color.White;
            this.toolStripEdit.Name = "toolStripEdit";
            this.toolStripEdit.Size = new System.Drawing.Size(94, 22);
            this.toolStripEdit.Text = "修改";
            this.toolStripEdit.Click += new System.EventHandler(this.toolStripEdit_Click);
            // 
            // ConfigMenu
            // 
            this.ConfigMenu.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ConfigMenu.IsMarginColor = true;
            this.ConfigMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolEdit,
            this.toolDelete,
            this.toolDefault});
            this.ConfigMenu.Name = "ConfigMenu";
            this.ConfigMenu.ShowCheckMargin = true;
            this.ConfigMenu.ShowImageMargin = false;
            this.ConfigMenu.Size = new System.Drawing.Size(153, 92);
            // 
            // toolEdit
            // 
            this.toolEdit.ForeColor = System.Drawing.Color.White;
            this.toolEdit.Name = "toolEdit";
            this.toolEdit.Size = new System.Drawing.Size(152, 22);
            this.toolEdit.Text = "编辑";
            this.toolEdit.Click += new System.EventHandler(this.toolEdit_Click);
            // 
            // toolDelete
            // 
            this.toolDelete.ForeColor = System.Drawing.Color.White;
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Size = new System.Drawing.Size(152, 22);
            this.toolDelete.Text = "删除";
            this.toolDelete.Click += new System.EventHandler(this.toolDelete_Click);
            // 
            // toolDefault
            // 
            this.toolDefault.CheckOnClick = true;
            this.toolDefault.ForeColor = System.Drawing.Color.White;
            this.toolDefault.Name = "toolDefault";
            this.toolDefault.Size = new System.Drawing.Size(152, 22);
            this.toolDefault.Text = "默认";
            this.toolDefault.Visible = false;
            this.toolDefault.Click += new System.EventHandler(this.toolDefault_Click);
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.BackColor = System.Drawing.Color.Transparent;
            this.lbVersion.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbVersion.ForeColor = System.Drawing.Color.FromArgb(139, 198, 63);
            this.lbVersion.Location = new System.Drawing.Point(170, 28);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(33, 12);
            this.lbVersion.TabIndex = 95;
            this.lbVersion.Text = "V1.0";
            // 
            // LannerioStart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.BackgroundImage = Alvovo.Properties.Resources.redMain;
            this.ClientSize = new System.Drawing.Size(838, 710);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.picRestore);
            this.Controls.Add(this.lbPro);
            this.Controls.Add(this.picturePro);
            this.Controls.Add(this.vScrollBarEx);
            this.Controls.Add(this.btnTopSetCommand);
            this.Controls.Add(this.panelBack);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_mini);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnAlvovoMySet);
            this.Controls.Add(this.btnCommandAdd);
            this.Controls.Add(this.btnOut);
            this.Controls.Add(this.btnCommandDelete);
            this.Controls.Add(this.btnHome);
            this.Controls.Add(this.picBack);
            this.Controls.Add(this.outerPanel);
            this.Controls.Add(this.btnSetCommand);
            this.Controls.Add(this.btnSetCommandOther);
            this.Controls.Add(this.btnTwo);
            this.Controls.Add(this.btnOne);
            this.Controls.Add(this.btnThree);
            this.Controls.Add(this.picBackImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LannerioStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "G10X驱动设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LannerioStart_FormClosed);
            this.Load += new System.EventHandler(this.LannerioStart_Load);
            this.Shown += new System.EventHandler(this.LannerioStart_Shown);
            this.LocationChanged += new System.EventHandler(this.LannerioStart_LocationChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.LannerioStart_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LannerioStart_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LannerioStart_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.picBackImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTopSetCommand)).EndInit();
            this.panelBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnDrop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_mini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAlvovoMySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCommandAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCommandDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHome)).EndInit();
            this.picBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCreateConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigSeven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigSix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigEight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigFive)).EndInit();
            this.outerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSetCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetCommandOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRestore)).EndInit();
            this.contextMenuMain.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            this.MenuOperate.ResumeLayout(false);
            this.ConfigMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ControlExs.PictureBoxEx btnSetCommand;
        private ControlExs.PictureBoxEx btnOne;
        private ControlExs.PictureBoxEx btnTwo;
        private ControlExs.PictureBoxEx btnThree;
        private ControlExs.ImageButton btnCommandDelete;
        private ControlExs.ImageButton btnCommandAdd;
        private ControlExs.ImageButton btnImport;
        private ControlExs.ImageButton btnOut;
        private ControlExs.ImageButton btnPrint;
        /// <summary>
        /// Holds nothing but library tiles, because GetCommandPosition and ChangePosition place
        /// tiles by the control count and index.
        /// </summary>
        private ControlExs.PanelEx plCommand;
        private ControlExs.PanelEx outerPanel;
        private ControlExs.PictureBoxEx btnSetCommandOther;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private ControlExs.ImageButton btnCreateConfig;
        private ControlExs.PanelEx panelBack;
        private System.Windows.Forms.Label lbtext;
        private ControlExs.ImageButton btnDrop;
        private CRD.WinUI.Misc.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem 简体中文ToolStripMenuItem;
        private CRD.WinUI.Misc.ContextMenuStrip contextMenuMain;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemMax;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemMin;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemClose;
        /// <summary>
        /// A separate scroll bar that ScrollBar, vScrollBarEx_Scroll and imageButton_GotFocus keep
        /// in step with plCommand by hand.
        /// </summary>
        private CSharpWin.VScrollBarEx vScrollBarEx;
        private System.Windows.Forms.Label label3;
        private CRD.WinUI.Misc.ContextMenuStrip MenuOperate;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripEdit;
        /// <summary>
        /// The default profile tile, fixed to dataBase. ResetConfig and LoadConfig never fill it.
        /// </summary>
        private ControlExs.PictureBoxEx ConfigOne;
        private ControlExs.PictureBoxEx ConfigTwo;
        private ControlExs.PictureBoxEx ConfigThree;
        private ControlExs.PictureBoxEx ConfigFour;
        private ControlExs.PictureBoxEx ConfigFive;
        private ControlExs.PictureBoxEx btnHome;
        private ControlExs.PictureBoxEx btnTopSetCommand;
        private ControlExs.PictureBoxEx btnAlvovoMySet;
        private ControlExs.PictureBoxEx btnHelp;
        private ControlExs.PictureBoxEx btn_mini;
        private ControlExs.PictureBoxEx btn_close;
        private System.Windows.Forms.PictureBox picBackImage;
        private CRD.WinUI.Misc.ContextMenuStrip ConfigMenu;
        private System.Windows.Forms.ToolStripMenuItem toolEdit;
        private System.Windows.Forms.ToolStripMenuItem toolDefault;
        private System.Windows.Forms.ToolStripMenuItem toolDelete;
        private ControlExs.PanelEx picBack;
        private ControlExs.PictureBoxEx ConfigEight;
        private ControlExs.PictureBoxEx ConfigSeven;
        private ControlExs.PictureBoxEx ConfigSix;
        /// <summary>
        /// Progress label and picture, shown only between SetVisible(1) and SetVisible(2).
        /// </summary>
        private System.Windows.Forms.Label lbPro;
        private System.Windows.Forms.PictureBox picturePro;
        private System.Windows.Forms.Timer timerClear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private ControlExs.PictureBoxEx picRestore;
        private System.Windows.Forms.Label lbVersion;
    }
}
