/*
 * Tests the two key panels that open beside the main window, where library tiles are dropped onto
 * G keys. Each panel is a Form holding an AlvovoGKeyChild. Its labels, named lbG plus a number,
 * show the name assigned to each key in the current mode. Drop reproduces a drag by calling the
 * tile's mouse handlers and then a key label's enter handler. After each step the tests check the
 * labels, the profile file and the keyboard's assignments.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Alvovo.Tests
{
    public class PanelTests
    {
        private static AlvovoGKeyChild Child(TestApp app, string panel)
        {
            Form form = TestApp.Get<Form>(app.Form, panel);
            // The left panel's child field is childLeftForm and the right one's is childRightForm.
            return TestApp.Get<AlvovoGKeyChild>(form, panel == "alvovoLeft" ? "childLeftForm" : "childRightForm");
        }

        private static string[] Keys(TestApp app)
        {
            // Left panel labels come first, then the right panel's; comparisons with Expect assume
            // twelve labels in G1 to G12 order.
            return Child(app, "alvovoLeft").Controls.Cast<Control>().Concat(Child(app, "alvovoRight").Controls.Cast<Control>())
                .Where(c => c.Name.StartsWith("lbG")).Select(c => c.Text).ToArray();
        }

        private static string[] Expect(int key1, string name1, int key2, string name2)
        {
            // Twelve empty names, two of them filled by 1-based key number; Expect(2, a, 9, b)
            // fills indexes 1 and 8.
            string[] keys = new string[12].Select(k => string.Empty).ToArray();
            keys[key1 - 1] = name1;
            keys[key2 - 1] = name2;
            return keys;
        }

        /// <summary>Drags a library tile out of its place and lets the pointer enter a key of a panel.</summary>
        private static void Drop(TestApp app, string tile, string panel, int key)
        {
            ControlExs.ImageButton button = app.PressTile(tile);
            // The move and release carry negative Y offsets, so the pointer leaves the tile upward
            // before the drop reaches the key label.
            TestApp.Call(app.Form, "imageButton_MouseMove", button, new MouseEventArgs(MouseButtons.Left, 0, 5, -40, 0));
            TestApp.Call(app.Form, "imageButton_MouseUp", button, new MouseEventArgs(MouseButtons.Left, 1, 5, -300, 0));
            AlvovoGKeyChild child = Child(app, panel);
            // Entering a key label while a tile is dragged assigns that tile to the key.
            TestApp.Call(child, "Key_MouseEnter", child.Controls["lbG" + key], EventArgs.Empty);
        }

        private static void OpenWithTwoKeys(TestApp app)
        {
            app.Click("btnSetCommand_Click");
            // The panels are created after the click, so the right child can still be null for a
            // moment.
            TestApp.Pump(() => Child(app, "alvovoRight") != null);
            Drop(app, "问候", "alvovoLeft", 2);
            Drop(app, "主页", "alvovoRight", 9);
        }

        private static void OnlyLibrary(string data)
        {
            DataTests.TwoCommands(data);
            // Removes the key entries, so the tests start with only the two library commands and
            // no assignments.
            new CommonClass().DeleteAllGKeyCmdData("dataBase");
        }

        [Fact]
        public void PanelsOpenBesideTheWindowAndClose()
        {
            using (TestApp app = new TestApp())
            {
                app.Click("btnSetCommand_Click");
                TestApp.Pump(() => Child(app, "alvovoRight") != null && Child(app, "alvovoRight").Visible);
                Form left = TestApp.Get<Form>(app.Form, "alvovoLeft");
                Assert.True(left.Visible && Child(app, "alvovoLeft").Visible);
                Assert.Equal(left.Location, Child(app, "alvovoLeft").Location);
                // The left panel sits 110 pixels left of the main window, and its child shares its
                // location.
                Assert.Equal(app.Form.Location.X - 110, left.Location.X);
                app.Click("btnSetCommand_Click");
                // A second click on the same button hides both panels and their children.
                Assert.False(left.Visible || Child(app, "alvovoLeft").Visible || Child(app, "alvovoRight").Visible);
            }
        }

        [Fact]
        public void DroppedTilesAreAssignedSavedAndSentPerMode()
        {
            using (TestApp app = new TestApp(prepareData: OnlyLibrary))
            {
                OpenWithTwoKeys(app);
                Assert.Equal(Expect(2, "问候", 9, "主页"), Keys(app));
                var stored = new CommonClass().GetCommandFromXml("dataBase", true).Where(c => c.gNumber > 0).Select(c => c.mode + " " + c.gNumber + " " + c.cmdName);
                // Dropped keys are stored under mode 1, the mode the keyboard is in at start-up.
                Assert.Equal(new[] { "1 2 问候", "1 9 主页" }, stored);
                TestApp.Pump(() => TestApp.Keyboard.Assignments().Count == 2);
                // Sent assignments carry the type and content of the library entry that was
                // dropped.
                Assert.Equal(new[] { "1 2 2 你好，世界", "1 9 5 https://example.com" }, TestApp.Keyboard.Assignments());
                Assert.Equal(2, app.Form.hid.liGCmdWholeEntity.Count);

                Drop(app, "主页", "alvovoLeft", 2);
                // Dropping on a key that already has an assignment replaces it, so the stored
                // count of assigned keys stays 2.
                Assert.Equal(Expect(2, "主页", 9, "主页"), Keys(app));
                Assert.Equal(2, new CommonClass().GetCommandFromXml("dataBase", false).Count(c => c.gNumber > 0));

                app.Click("btnTwo_Click");
                // Mode two has no assignments, so every label is blank; switching back to mode one
                // shows them again.
                Assert.All(Keys(app), name => Assert.Equal(string.Empty, name));
                app.Click("btnOne_Click");
                Assert.Equal(Expect(2, "主页", 9, "主页"), Keys(app));
            }
            using (TestApp app = new TestApp(keepData: true))
            {
                // The start-up sync read both keys back from the keyboard.
                Assert.Equal(new[] { "1 2 https://example.com", "1 9 https://example.com" },
                    app.Form.hid.liGCmdWholeEntity.Select(c => c.mode + " " + c.gNumber + " " + c.CmdContent[0].Content));
                app.Click("btnSetCommand_Click");
                TestApp.Pump(() => Child(app, "alvovoRight") != null);
                Assert.Equal(Expect(2, "主页", 9, "主页"), Keys(app));
            }
        }

        [Fact]
        public void EnteringThePanelBackgroundEndsADrag()
        {
            using (TestApp app = new TestApp(prepareData: OnlyLibrary))
            {
                app.Click("btnSetCommand_Click");
                TestApp.Pump(() => Child(app, "alvovoRight") != null);
                ControlExs.ImageButton button = app.PressTile("问候");
                TestApp.Call(app.Form, "imageButton_MouseMove", button, new MouseEventArgs(MouseButtons.Left, 0, 200, 5, 0));
                // Entering the panel background while dragging is expected to clear the selected
                // tile.
                TestApp.Call(Child(app, "alvovoLeft"), "Child_MouseEnter", Child(app, "alvovoLeft"), EventArgs.Empty);
                Assert.Null(app.Form.GetSelectBtn());
            }
        }

        [Fact]
        public void RestoreEmptiesEveryKeyAfterItsQuestion()
        {
            using (TestApp app = new TestApp(prepareData: OnlyLibrary))
            {
                OpenWithTwoKeys(app);
                app.Answer = DialogResult.Cancel;
                app.Click("picRestore_Click");
                Assert.Equal(Expect(2, "问候", 9, "主页"), Keys(app));
                app.Answer = DialogResult.OK;
                app.Click("picRestore_Click");
                Assert.All(Keys(app), name => Assert.Equal(string.Empty, name));
                // The library entries survive the restore; only keyed entries leave the file and
                // the keyboard.
                Assert.DoesNotContain(new CommonClass().GetCommandFromXml("dataBase", false), c => c.gNumber > 0);
                Assert.Equal(new[] { "问候", "主页" }, app.Tiles());
                TestApp.Pump(() => TestApp.Keyboard.Assignments().Count == 0);
            }
        }
    }
}
