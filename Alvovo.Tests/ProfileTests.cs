/*
 * Tests profiles, the per-program command sets shown as tiles ConfigOne, ConfigTwo and so on. Each
 * profile is stored as an XML file in the data folder named after the profile. Profile builds the
 * dialog handler used for create and edit, Tile finds a profile tile by control name, and Root
 * loads a profile file's root element for attribute checks. The tests cover creation, the dialog's
 * refusals, remembering the selection across a restart, renaming, deleting after a question,
 * export and import, and switching automatically when the related program starts.
 */
using ControlExs;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Alvovo.Tests
{
    public class ProfileTests
    {
        /// <summary>
        /// Path of the program that the last test copies and starts; its file name must match the
        /// RelatedApp written into work.xml.
        /// </summary>
        private static readonly string Program = Path.Combine(TestApp.Folder, "alvovowatched");

        /// <summary>Fills the profile dialog and presses OK.</summary>
        private static Action<Form> Profile(string name, string program, bool locked = false)
        {
            return form =>
            {
                TestApp.Get<TextBox>(form, "txtName").Text = name;
                TestApp.Get<TextBox>(form, "txtApp").Text = program;
                TestApp.Get<CheckBox>(form, "chkLock").Checked = locked;
                TestApp.Call(form, "btnSure_Click", form, EventArgs.Empty);
            };
        }

        private static PictureBoxEx Tile(TestApp app, string name)
        {
            return TestApp.Get<PictureBoxEx>(app.Form, name);
        }

        private static void RightClick(TestApp app, string tile)
        {
            // A right-button press marks the tile that a following toolEdit or toolDelete click
            // acts on.
            TestApp.Call(app.Form, "Config_MouseDown", Tile(app, tile), new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        }

        private static XmlElement Root(string name)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(TestApp.Data, name + ".xml"));
            return doc.DocumentElement;
        }

        [Fact]
        public void CreatedProfilesGetTilesAndFiles()
        {
            using (TestApp app = new TestApp())
            {
                app.OnDialog = Profile("工作", "/usr/bin/editor", true);
                // The first created profile takes ConfigTwo, the tile after the default, and the
                // second takes ConfigThree.
                app.Click("btnCreateConfig_Click");
                app.OnDialog = Profile("游戏", "/usr/games/game");
                app.Click("btnCreateConfig_Click");
                Assert.Equal("工作", Tile(app, "ConfigTwo").Tag);
                // The tooltip and RelatedApp hold the program's file name, editor for
                // /usr/bin/editor, while RelatedAppPath keeps the full path.
                Assert.Equal("editor", Tile(app, "ConfigTwo").ToolTipText);
                Assert.NotNull(Tile(app, "ConfigTwo").NormalImage);
                Assert.Equal("游戏", Tile(app, "ConfigThree").Tag);
                XmlElement root = Root("工作");
                // IsLockApp is written as 1 because the lock box was ticked for this profile.
                Assert.Equal(new[] { "editor", "1", "/usr/bin/editor" }, new[] { root.GetAttribute("RelatedApp"), root.GetAttribute("IsLockApp"), root.GetAttribute("RelatedAppPath") });
                Assert.NotEmpty(Convert.FromBase64String(root.GetAttribute("RelatedPic")));
            }
        }

        [Fact]
        public void TheDialogRefusesAnEmptyNameNoProgramOrAnExistingName()
        {
            using (TestApp app = new TestApp(prepareData: HidTests.WorkProfile))
            {
                app.OnDialog = form =>
                {
                    // Each invalid fill presses OK and leaves a message in order; the existing
                    // name work comes from WorkProfile.
                    Profile("", "/usr/bin/editor")(form);
                    Profile("新的", "")(form);
                    Profile("work", "/usr/bin/editor")(form);
                    TestApp.Call(form, "btnCancel_Click", form, EventArgs.Empty);
                };
                app.Click("btnCreateConfig_Click");
                Assert.Equal(new[] { "请输入配置文件名称！", "请选择关联程序！", "该配置文件已存在！" }, app.Messages);
                // No third tile received an image, so no profile was created.
                Assert.Null(Tile(app, "ConfigThree").NormalImage);
            }
        }

        [Fact]
        public void ASelectedProfileIsRememberedAcrossARestart()
        {
            using (TestApp app = new TestApp(prepareData: HidTests.WorkProfile))
                HidTests.SelectWork(app);
            using (TestApp app = new TestApp(keepData: true))
            {
                Assert.Same(Tile(app, "ConfigTwo"), app.Form.selectedConfig);
                // Only the work profile's single library command is shown.
                Assert.Equal(new[] { "签名" }, app.Tiles());
            }
        }

        [Fact]
        public void EditingRenamesTheProfileAndKeepsItsCommands()
        {
            using (TestApp app = new TestApp(prepareData: HidTests.WorkProfile))
            {
                RightClick(app, "ConfigTwo");
                app.OnDialog = Profile("办公", "/opt/office/writer");
                app.Click("toolEdit_Click");
                // Renaming moves the profile into a new file and removes the old one.
                Assert.False(File.Exists(Path.Combine(TestApp.Data, "work.xml")));
                Assert.Equal("writer", Root("办公").GetAttribute("RelatedApp"));
                // All three entries of the old file are kept under the new name.
                Assert.Equal(3, new CommonClass().GetCommandFromXml("办公", false).Count);
                Assert.Equal("办公", Tile(app, "ConfigTwo").Tag);
                Assert.Equal("writer", Tile(app, "ConfigTwo").ToolTipText);
                Assert.Equal("writer", app.Form.liConfigApp.Single().AppName);
            }
        }

        [Fact]
        public void DeletingTheCurrentProfileAsksAndFallsBackToTheDefault()
        {
            using (TestApp app = new TestApp(prepareData: HidTests.WorkProfile))
            {
                HidTests.SelectWork(app);
                RightClick(app, "ConfigTwo");
                app.Answer = DialogResult.Cancel;
                app.Click("toolDelete_Click");
                Assert.True(File.Exists(Path.Combine(TestApp.Data, "work.xml")));
                app.Answer = DialogResult.OK;
                app.Click("toolDelete_Click");
                Assert.False(File.Exists(Path.Combine(TestApp.Data, "work.xml")));
                Assert.Null(Tile(app, "ConfigTwo").NormalImage);
                Assert.Same(Tile(app, "ConfigOne"), app.Form.selectedConfig);
                Assert.Equal(new[] { "问候", "主页" }, app.Tiles());
                // The question is shown for both the cancelled and the confirmed attempt.
                Assert.Equal(new[] { "是否删除该配置文件！", "是否删除该配置文件！" }, app.Messages);
            }
        }

        [Fact]
        public void ExportAndImportUnderANewNameOverwriteAndRefuseOtherFiles()
        {
            // The export goes to its own temporary folder, and the file is deleted first so no
            // copy from an earlier run remains.
            string exported = Path.Combine(Path.GetTempPath(), "alvovo-export", "副本.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(exported));
            File.Delete(exported);
            using (TestApp app = new TestApp(prepareData: HidTests.WorkProfile))
            {
                HidTests.SelectWork(app);
                app.FileAnswer = exported;
                app.Click("btnOut_Click");
                // The exported text equals the selected profile's file text.
                Assert.Equal(File.ReadAllText(Path.Combine(TestApp.Data, "work.xml")), File.ReadAllText(exported));

                // FileAnswer still points at the exported file, so that file is imported and the
                // new profile is named after its file name.
                app.Click("btnImport_Click");
                Assert.Equal("副本", Tile(app, "ConfigThree").Tag);
                Assert.Equal("no-such-program", Tile(app, "ConfigThree").ToolTipText);
                // The original and the imported profile each list their related program, two
                // entries in all.
                Assert.Equal(2, app.Form.liConfigApp.Count);

                app.Answer = DialogResult.Cancel;
                // Importing the same file again finds the existing name; cancelling the overwrite
                // question creates no fourth tile.
                app.Click("btnImport_Click");
                Assert.Equal("该配置文件已存在，是否覆盖原配置文件！", app.Messages.Last());
                Assert.Null(Tile(app, "ConfigFour").NormalImage);

                string text = Path.ChangeExtension(exported, ".txt");
                File.WriteAllText(text, "x");
                app.FileAnswer = text;
                app.Click("btnImport_Click");
                // A file with any other extension is refused with a message.
                Assert.Equal("只能导入xml格式的文件！", app.Messages.Last());
            }
        }

        [Fact]
        public void StartingTheRelatedProgramSwitchesToItsProfile()
        {
            // /bin/sleep is copied under the watched name and made executable, so a real process
            // with that name can run.
            File.Copy("/bin/sleep", Program, true);
            Process.Start("chmod", "+x " + Program).WaitForExit();
            using (TestApp app = new TestApp(prepareData: data =>
            {
                HidTests.WorkProfile(data);
                File.WriteAllText(Path.Combine(data, "work.xml"), File.ReadAllText(Path.Combine(data, "work.xml")).Replace("no-such-program", "alvovowatched"));
            }))
            using (Process watched = Process.Start(Program, "30"))
            {
                TestApp.Pump(() => app.Form.selectedConfig == Tile(app, "ConfigTwo"));
                watched.Kill();
                // A switch caused by the program saves the selection the same way a click does.
                Assert.Equal("dataBase|work", File.ReadAllText(Path.Combine(TestApp.Data, "DefaultConfig.txt")));
            }
        }
    }
}
