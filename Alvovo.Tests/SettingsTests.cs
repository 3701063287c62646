/*
 * Tests the settings dialog opened from the main window: the sound switch, plus a colour, a
 * brightness and an on/off state for each of the three modes. Open clicks the settings button and
 * waits for the dialog, and Press calls a dialog handler with the named control as sender. Setting
 * reads one value from globalConfig.xml with an XPath. The tests check what OK writes to that
 * file, what is sent to the keyboard as TestApp.Keyboard.Colors, and that Cancel writes and sends
 * nothing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Alvovo.Tests
{
    public class SettingsTests
    {
        private static AlvovoMySet Open(TestApp app)
        {
            app.Click("btnAlvovoMySet_Click");
            AlvovoMySet settings = TestApp.Get<AlvovoMySet>(app.Form, "alvovoMySet");
            TestApp.Pump(() => settings.Visible);
            return settings;
        }

        private static void Press(Form settings, string handler, string control)
        {
            TestApp.Call(settings, handler, TestApp.Get<Control>(settings, control), EventArgs.Empty);
        }

        private static string Setting(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(TestApp.Data, "globalConfig.xml"));
            XmlNode node = doc.SelectSingleNode(path);
            // XPaths ending in @Name select an attribute node, whose value is returned; element
            // nodes return their inner text.
            return node.NodeType == XmlNodeType.Attribute ? node.Value : node.InnerText;
        }

        private static void WriteSettings(string data, string voice, string modeOne)
        {
            // Writes a complete settings file: the voice value, the given ModeOne element, and
            // fixed ModeTwo and ModeThree elements.
            File.WriteAllText(Path.Combine(data, "globalConfig.xml"), "<Root><VoiceStatus>" + voice + "</VoiceStatus>" + modeOne +
                "<ModeTwo Color=\"2\" Light=\"4\"></ModeTwo><ModeThree Color=\"3\" Light=\"4\"></ModeThree></Root>");
        }

        [Fact]
        public void SettingsAreSavedSentAndShownAgain()
        {
            using (TestApp app = new TestApp())
            {
                AlvovoMySet settings = Open(app);
                // The radio button is checked before its click handler runs, so the handler sees
                // the new state.
                TestApp.Get<RadioButton>(settings, "rbClose").Checked = true;
                Press(settings, "rbClose_Click", "rbClose");
                TestApp.Call(settings, "plM1_MouseDown", TestApp.Get<Control>(settings, "plM1"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                ColorPicker picker = TestApp.Get<ColorPicker>(settings, "colorPicker");
                Assert.True(picker.Visible);
                // Choosing a swatch is expected to hide the picker and clear the dialog's
                // openColor flag.
                Press(picker, "panel_Click", "plBlue");
                Assert.False(picker.Visible || settings.openColor);
                TestApp.Get<CheckBox>(settings, "chkM3").Checked = true;
                Press(settings, "chkCommon_Click", "chkM3");
                // Trackbar value 2 is expected to be saved as Light 3 for mode two.
                TestApp.Get<TrackBar>(settings, "tbModeTwo").Value = 2;
                Press(settings, "btnSure_Click", "btnSure");

                // Expected: sound off, mode one colour 2 after picking blue, mode three colour 4
                // once turned on, and mode two brightness 3.
                Assert.Equal(new[] { "0", "2", "4", "3" }, new[] { Setting("//VoiceStatus"), Setting("//ModeOne/@Color"), Setting("//ModeThree/@Color"), Setting("//ModeTwo/@Light") });
                TestApp.Pump(() => TestApp.Keyboard.Colors != null);
                // Each mode is sent as one byte with colour in the high four bits and brightness
                // in the low four: mode one is 2 << 4 | 4 = 36, mode two 2 << 4 | 3 = 35, mode
                // three 4 << 4 | 4 = 68.
                Assert.Equal(new byte[] { 2 << 4 | 4, 2 << 4 | 3, 4 << 4 | 4 }, TestApp.Keyboard.Colors);

                settings = Open(app);
                Assert.True(TestApp.Get<RadioButton>(settings, "rbClose").Checked);
                // ff0075c1 is the ARGB name of the colour the mode one panel shows for the saved
                // choice.
                Assert.Equal("ff0075c1", TestApp.Get<Control>(settings, "plM1").BackColor.Name);
                Assert.True(TestApp.Get<CheckBox>(settings, "chkM3").Checked);
                Assert.Equal(2, TestApp.Get<TrackBar>(settings, "tbModeTwo").Value);
            }
        }

        [Fact]
        public void CancelSavesAndSendsNothing()
        {
            using (TestApp app = new TestApp())
            {
                string before = File.ReadAllText(Path.Combine(TestApp.Data, "globalConfig.xml"));
                AlvovoMySet settings = Open(app);
                // Cancel is expected to discard this trackbar change.
                TestApp.Get<TrackBar>(settings, "tbModeOne").Value = 0;
                Press(settings, "btnCancel_Click", "btnCancel");
                Assert.False(settings.Visible);
                Assert.Equal(before, File.ReadAllText(Path.Combine(TestApp.Data, "globalConfig.xml")));
                // Waits a fixed 200 before checking, because a send would arrive asynchronously.
                TestApp.Wait(200);
                Assert.Null(TestApp.Keyboard.Colors);
            }
        }

        [Fact]
        public void SoundStaysOffWhenOkIsPressedWithoutChangingIt()
        {
            using (TestApp app = new TestApp(prepareData: data => WriteSettings(data, "0", "<ModeOne Color=\"1\" Light=\"4\"></ModeOne>")))
            {
                Press(Open(app), "btnSure_Click", "btnSure");
                // Pressing OK without touching the sound switch keeps the saved 0.
                Assert.Equal("0", Setting("//VoiceStatus"));
            }
        }

        [Fact]
        public void OkWithNoSavedFileWritesTheShownSettings()
        {
            using (TestApp app = new TestApp(prepareData: data => File.Delete(Path.Combine(data, "globalConfig.xml"))))
            {
                Press(Open(app), "btnSure_Click", "btnSure");
                // With no settings file, OK writes the values the dialog showed: 1 for sound and
                // for mode one's colour and brightness.
                Assert.Equal(new[] { "1", "1", "1" }, new[] { Setting("//VoiceStatus"), Setting("//ModeOne/@Color"), Setting("//ModeOne/@Light") });
            }
        }

        [Fact]
        public void ModeColoursMapToTheirNumbersAndAModeTurnedBackOnGetsDefaultBrightness()
        {
            using (TestApp app = new TestApp(prepareData: data => WriteSettings(data, "1", "<ModeOne Color=\"4\" Light=\"4\"></ModeOne>")))
            {
                AlvovoMySet settings = Open(app);
                // GetModeColor maps each mode's panel colour back to its colour number; modes two
                // and three show the colours from the file.
                Assert.Equal(4, (int)TestApp.Call(settings, "GetModeColor", 1));
                Assert.Equal(2, (int)TestApp.Call(settings, "GetModeColor", 2));
                Assert.Equal(3, (int)TestApp.Call(settings, "GetModeColor", 3));
                TestApp.Get<Control>(settings, "plM2").BackColor = Color.White;
                // A white panel maps to 5.
                Assert.Equal(5, (int)TestApp.Call(settings, "GetModeColor", 2));

                // Turning mode one off is expected to save colour 1 with brightness 3, while mode
                // two keeps the white colour number 5.
                TestApp.Get<CheckBox>(settings, "chkM1").Checked = false;
                Press(settings, "chkCommon_Click", "chkM1");
                Press(settings, "btnSure_Click", "btnSure");
                Assert.Equal(new[] { "1", "3", "5" }, new[] { Setting("//ModeOne/@Color"), Setting("//ModeOne/@Light"), Setting("//ModeTwo/@Color") });
            }
        }

        [Fact]
        public void HelpOpensWithAndWithoutTheKeyboard()
        {
            // The same check runs with and without a keyboard, each in its own harness.
            foreach (bool keyboard in new[] { true, false })
            {
                using (TestApp app = new TestApp(keyboard))
                {
                    app.Click("btnHelp_Click");
                    Assert.True(TestApp.Get<Form>(app.Form, "alvovoHelp").Visible);
                }
            }
        }

        [Fact]
        public void TrayMenuOpensTheWindowAndCloseOrMinimiseHidesThePanels()
        {
            using (TestApp app = new TestApp())
            {
                app.Click("ToolStripMenuItemMax_Click");
                Assert.True(app.Form.Visible);
                Assert.Equal(FormWindowState.Normal, app.Form.WindowState);
                app.Click("btnSetCommand_Click");
                Form left = TestApp.Get<Form>(app.Form, "alvovoLeft");
                Assert.True(left.Visible);
                app.Click("btn_Minclose_Click");
                // The test waits 300 after the close click before checking that the left panel is
                // hidden.
                TestApp.Wait(300);
                Assert.False(left.Visible);
                app.Click("ToolStripMenuItemMax_Click");
                // Opening the window again brings the panels back.
                TestApp.Pump(() => left.Visible);
                app.Click("btn_mini_Click");
                // Minimising hides the panels with no wait needed.
                Assert.False(left.Visible);
            }
        }
    }
}
