/*
 * Tests the link between the main window and TestApp.Keyboard: start-up sync, mode selection,
 * pushing a profile's key assignments with progress, and what the window does when a G key is
 * pressed. WorkProfile and SelectWork are shared helpers that ProfileTests also uses. Most effects
 * arrive asynchronously, so the tests poll with TestApp.Pump until a condition holds instead of
 * asserting straight after a click. The last test drives HIDCommonClass directly, without a
 * window, to send one long assignment and read it back.
 */
using ControlExs;
using GenericHid;
using HIDClass.Entity;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Alvovo.Tests
{
    public class HidTests
    {
        /// <summary>Adds the profile "work", whose keys are M1 G1 (text) and M2 G12 (a web address).</summary>
        internal static void WorkProfile(string data)
        {
            // The default profile is written as well, so both ConfigOne and ConfigTwo get tiles.
            // work.xml holds one library entry and two key assignments, which become the two
            // expected pushes.
            DataTests.TwoCommands(data);
            File.WriteAllText(Path.Combine(data, "work.xml"), "<Root RelatedPic=\"" + DataTests.Pic + "\" RelatedApp=\"no-such-program\" IsLockApp=\"0\" RelatedAppPath=\"/usr/bin/no-such-program\">" +
                "<Cmd Name=\"签名\" Type=\"2\" Mode=\"0\" GNumber=\"0\"><Content>此致敬礼，张三</Content></Cmd>" +
                "<Cmd Name=\"签名\" Type=\"2\" Mode=\"1\" GNumber=\"1\"><Content>此致敬礼，张三</Content></Cmd>" +
                "<Cmd Name=\"网站\" Type=\"5\" Mode=\"2\" GNumber=\"12\"><Content>https://example.org/a/long/path</Content></Cmd></Root>");
        }

        /// <summary>
        /// keys is the number of assignments the keyboard must hold before the switch counts as
        /// finished; callers that add a key pass 3.
        /// </summary>
        internal static void SelectWork(TestApp app, int keys = 2)
        {
            // A left-button press on the second profile tile selects that profile and starts the
            // push.
            TestApp.Call(app.Form, "Config_MouseDown", TestApp.Get<PictureBoxEx>(app.Form, "ConfigTwo"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // The push can end before the window has run its progress updates, which first disable
            // the profile tiles and show a percentage, then enable them again: wait for both.
            TestApp.Pump(() => TestApp.Keyboard.Assignments().Count == keys && TestApp.Get<Label>(app.Form, "lbPro").Text.EndsWith("%")
                && TestApp.Get<PictureBoxEx>(app.Form, "ConfigOne").Enabled);
        }

        [Fact]
        public void StartWithTheKeyboardSyncsAndLoadsTheDefaultProfile()
        {
            using (TestApp app = new TestApp(prepareData: DataTests.TwoCommands))
            {
                // At start-up the sync has finished, the default profile tile is selected and its
                // library commands are shown.
                Assert.True(app.Form.hid._isSyncEnd);
                Assert.Same(TestApp.Get<PictureBoxEx>(app.Form, "ConfigOne"), app.Form.selectedConfig);
                Assert.Equal(new[] { "问候", "主页" }, app.Tiles());
                Assert.True(TestApp.Get<System.Threading.Thread>(app.Form, "watcherThread").IsAlive);
                TestApp.Pump(() => TestApp.Keyboard.Mode == 1);
                // The keyboard is plugged in again (WndProc lets its sync end through): the old watcher ends.
                System.Threading.Thread first = TestApp.Get<System.Threading.Thread>(app.Form, "watcherThread");
                // The flag is set before an eight-byte report of zeros reaches the receive
                // handler; a new watcher thread is then expected to replace the first.
                TestApp.Set(app.Form, "haveReceive", true);
                TestApp.Call(app.Form, "hid_HaveReceiveByteDataEvent", new byte[8]);
                TestApp.Pump(() => TestApp.Get<System.Threading.Thread>(app.Form, "watcherThread") != first);
                // The old thread gets a longer wait of 3000 to end.
                TestApp.Pump(() => !first.IsAlive, 3000);
            }
        }

        [Fact]
        public void StartWithoutTheKeyboardShowsNotFoundUnderHelpMinimiseAndClose()
        {
            using (TestApp app = new TestApp(keyboard: false))
            {
                // With no device found, the background image is expected at child index 3. In
                // Windows Forms a lower child index is drawn in front, so help, close and minimise
                // stay above it.
                Assert.False(app.Form.hid.isDeviceDetected);
                Control picBackImage = TestApp.Get<Control>(app.Form, "picBackImage");
                Assert.Equal(3, app.Form.Controls.GetChildIndex(picBackImage));
                foreach (string name in new[] { "btnHelp", "btn_close", "btn_mini" })
                    Assert.True(app.Form.Controls.GetChildIndex(TestApp.Get<Control>(app.Form, name)) < 3);
            }
        }

        [Fact]
        public void ModeButtonsSelectTheKeyboardsMode()
        {
            using (TestApp app = new TestApp())
            {
                // Mode changes reach the keyboard asynchronously, hence the polling after each
                // click; the order 3, 2, 1 ends on the start-up mode.
                app.Click("btnThree_Click");
                TestApp.Pump(() => TestApp.Keyboard.Mode == 3);
                app.Click("btnTwo_Click");
                TestApp.Pump(() => TestApp.Keyboard.Mode == 2);
                app.Click("btnOne_Click");
                TestApp.Pump(() => TestApp.Keyboard.Mode == 1);
            }
        }

        [Fact]
        public void ProfileSwitchPushesEveryKeyWithProgress()
        {
            using (TestApp app = new TestApp(prepareData: WorkProfile))
            {
                SelectWork(app);
                // Each assignment reads mode, G number, type and content; the mode 0 library entry
                // of work.xml is not sent.
                Assert.Equal(new[] { "1 1 2 此致敬礼，张三", "2 12 5 https://example.org/a/long/path" }, TestApp.Keyboard.Assignments());
                Assert.Equal("100%", TestApp.Get<Label>(app.Form, "lbPro").Text);
                // The selected profile is saved after the default profile name, separated by a
                // bar.
                Assert.Equal("dataBase|work", File.ReadAllText(Path.Combine(TestApp.Data, "DefaultConfig.txt")));
            }
        }

        [Fact]
        public void GKeyPressesPasteTextOpenAddressesAndFoldersAndLogTheRest()
        {
            string opened = TestApp.FakeOpener();
            using (TestApp app = new TestApp(prepareData: data =>
            {
                WorkProfile(data);
                // Adds a mode 1 G11 open command whose content is the data folder path, to check
                // that folders are opened like addresses.
                File.WriteAllText(Path.Combine(data, "work.xml"), File.ReadAllText(Path.Combine(data, "work.xml")).Replace("</Root>",
                    "<Cmd Name=\"文件夹\" Type=\"5\" Mode=\"1\" GNumber=\"11\"><Content>" + data + "</Content></Cmd></Root>"));
            }))
            {
                SelectWork(app, 3);
                // The clipboard is cleared first, so only the text key can make the check pass.
                Clipboard.Clear();
                TestApp.Keyboard.Press(1, 1);
                TestApp.Pump(() => Clipboard.GetText() == "此致敬礼，张三");
                TestApp.Keyboard.Press(2, 12);
                TestApp.Pump(() => File.Exists(opened) && File.ReadAllText(opened).Contains("https://example.org/a/long/path"));
                TestApp.Keyboard.Press(1, 11);
                // The opener file is read again, so this waits for the folder path to follow the
                // address.
                TestApp.Pump(() => File.ReadAllText(opened).Contains(TestApp.Data));
                // Mode 3 G5 has no assignment and is expected only to add a log line naming mode
                // and key.
                TestApp.Keyboard.Press(3, 5);
                TestApp.Pump(() => TestApp.Log().Contains("G键:0,3,5"));
            }
        }

        [Fact]
        public void AnAssignmentLongerThanOneReportSurvivesTheRoundTrip()
        {
            TestApp.ResetData();
            HIDCommonClass hid = new HIDCommonClass();
            bool announced = false;
            // The test waits for this event after FindMyDevice before it sends anything.
            hid.HaveReceiveDataEventByte += data => announced = true;
            hid.FindMyDevice();
            TestApp.Pump(() => announced);
            CmdWholeEntity sent = new CmdWholeEntity { cmdName = "长文本", cmdType = 2, mode = 3, gNumber = 7 };
            sent.CmdContent.Add(new CmdContentEntity { Content = "第一行 line one, 第二行 line two" });
            bool acknowledged = false;
            // An acknowledgement is any received entity with CmdID 2 and Gnumber 1; the |= keeps
            // the flag true once it has been seen.
            hid.HaveReceiveDataEvent += entity => acknowledged |= entity.CmdID == 2 && entity.Gnumber == 1;
            hid.SendDataToDevice(sent);
            TestApp.Pump(() => acknowledged);
            // After this raw report is written, the test waits for the sync to end and then
            // expects exactly one entry read back.
            hid.SetDataOut(new byte[] { 6, 4, 1, 0, 0, 0, 0, 0 });
            TestApp.Pump(() => hid._isSyncEnd);
            CmdWholeEntity read = Assert.Single(hid.liGCmdWholeEntity);
            Assert.Equal(new[] { 3, 7, 2 }, new[] { read.mode, read.gNumber, read.cmdType });
            Assert.Equal("第一行 line one, 第二行 line two", read.CmdContent[0].Content);
            // More than one content chunk was received, so the text spanned several reports.
            Assert.True(hid.licmdContent.Count > 1);
        }
    }
}
