/*
 * Drives the command editor of the main window. Each test sets a dialog handler, clicks a
 * main-window handler by name, then checks the command tiles and what the default profile file
 * holds. Edit builds the handler that fills and confirms the editor. Stored reads the saved
 * commands back with their contents, so assertions see the file rather than window state. The
 * first test builds a second harness over the same data to show that tiles come back from disk
 * after a restart.
 */
using HIDClass.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Alvovo.Tests
{
    public class CommandTests
    {
        /// <summary>Fills the command editor and presses one of its buttons.</summary>
        internal static Action<Form> Edit(string name, string type, string content, string button = "btnSure_Click")
        {
            return form =>
            {
                TestApp.Get<TextBox>(form, "txtName").Text = name;
                TestApp.Get<RadioButton>(form, type).Checked = true;
                if (type == "rbHotkey")
                    TestApp.Call(form, "txtKeys_KeyDown", form, new KeyEventArgs(Keys.Control | Keys.C));
                else if (content != null)
                    TestApp.Get<TextBox>(form, "txtContent").Text = content;
                TestApp.Call(form, button, form, System.EventArgs.Empty);
            };
        }

        private static List<CmdWholeEntity> Stored()
        {
            // Passing true asks for each command's content as well; DataTests shows that false
            // leaves CmdContent empty.
            return new CommonClass().GetCommandFromXml("dataBase", true);
        }

        [Fact]
        public void AddedCommandsGetTilesAndComeBackAfterARestart()
        {
            using (TestApp app = new TestApp())
            {
                app.OnDialog = Edit("问候", "rbText", "你好");
                app.Click("btnCommandAdd_Click");
                app.OnDialog = Edit("复制", "rbHotkey", null);
                app.Click("btnCommandAdd_Click");
                Assert.Equal(new[] { "问候", "复制" }, app.Tiles());
            }
            using (TestApp app = new TestApp(keepData: true))
            {
                Assert.Equal(new[] { "问候", "复制" }, app.Tiles());
                // The hotkey command is second in the list and is expected to carry type 6, with
                // its keys saved as text.
                Assert.Equal("Ctrl+C", app.Form.liCmdWholeEntity[1].CmdContent[0].Content);
                Assert.Equal(6, app.Form.liCmdWholeEntity[1].cmdType);
            }
        }

        [Fact]
        public void EditingRenamesTheTileAndTheStoredCommand()
        {
            using (TestApp app = new TestApp(prepareData: DataTests.TwoCommands))
            {
                app.PressTile("问候");
                app.OnDialog = Edit("早安", "rbText", "早上好");
                app.Click("toolStripEdit_Click");
                Assert.Equal(new[] { "早安", "主页" }, app.Tiles());
                // Only the first stored entry, the library copy of the renamed command, is checked
                // here.
                CmdWholeEntity stored = Stored()[0];
                Assert.Equal("早安", stored.cmdName);
                Assert.Equal("早上好", stored.CmdContent[0].Content);
            }
        }

        [Fact]
        public void DeleteAsksFirstAndNeedsASelectedTile()
        {
            using (TestApp app = new TestApp(prepareData: DataTests.TwoCommands))
            {
                app.PressTile("主页");
                app.Answer = DialogResult.Cancel;
                app.Click("btnCommandDelete_Click");
                Assert.Equal(new[] { "问候", "主页" }, app.Tiles());
                app.Answer = DialogResult.OK;
                app.Click("btnCommandDelete_Click");
                Assert.Equal(new[] { "问候" }, app.Tiles());
                // Only the mode 0 library entry is checked, because the profile file also holds a
                // mode 1 key copy of this command.
                Assert.DoesNotContain(Stored(), c => c.cmdName == "主页" && c.mode == 0);
                // The deleted tile is no longer selected, so this third click is expected only to
                // show the select-first message.
                app.Click("btnCommandDelete_Click");
                Assert.Equal(new[] { "是否删除该命令！", "是否删除该命令！", "请选择要删除的命令！" }, app.Messages);
            }
        }

        [Fact]
        public void EditorRefusesEmptyNameOrContentAndItsDeleteRemovesTheCommand()
        {
            using (TestApp app = new TestApp(prepareData: DataTests.TwoCommands))
            {
                Form editor = null;
                app.OnDialog = form =>
                {
                    editor = form;
                    // Both fills run inside one dialog. A blank-space name and then an empty open
                    // target each produce one refusal, and the editor stays open until it is
                    // cancelled.
                    Edit(" ", "rbText", "x")(form);
                    Edit("名字", "rbOpen", "")(form);
                    TestApp.Call(form, "btnCancel_Click", form, System.EventArgs.Empty);
                };
                app.Click("btnCommandAdd_Click");
                Assert.Equal(new[] { "请输入命令名称！", "请输入命令内容！" }, app.Messages);
                Assert.Equal(new[] { "问候", "主页" }, app.Tiles());

                app.PressTile("主页");
                app.OnDialog = form => TestApp.Call(form, "btnDelete_Click", form, System.EventArgs.Empty);
                app.Click("toolStripEdit_Click");
                Assert.Equal(new[] { "问候" }, app.Tiles());
                // The profile file started with four entries, so three remain after the editor's
                // own delete.
                Assert.Equal(3, Stored().Count);
            }
        }
    }
}
