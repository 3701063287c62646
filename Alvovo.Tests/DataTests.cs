/*
 * Exercises the command store and profile loading behind the main window. TwoCommands writes a
 * default profile file that the other test classes reuse, and the tests read it back through
 * CommonClass or a started TestApp. Stored entries carry a mode and a G key number: mode 0 entries
 * are the library tiles and higher modes hold key assignments. The tests cover loading tiles and
 * settings at start, printing the assignments to an HTML page, deleting single and all key
 * entries, and merging assignments from the keyboard into the file.
 */
using ControlExs;
using System;
using System.Collections.Generic;
using System.IO;
using HIDClass.Entity;
using Xunit;

namespace Alvovo.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Read once when the class is first used, so pic.png must sit in the test folder; profiles
        /// embed it as base64 in their RelatedPic attribute.
        /// </summary>
        public static readonly string Pic = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(TestApp.Folder, "pic.png")));

        /// <summary>Writes the default profile with a text and an open command assigned to G2 and G9 of M1.</summary>
        internal static void TwoCommands(string data)
        {
            // Each command appears twice: once with Mode 0 and GNumber 0 as a library tile, and
            // once as a mode 1 key assignment, G2 for the text and G9 for the open command.
            File.WriteAllText(Path.Combine(data, "dataBase.xml"), "<Root>" +
                "<Cmd Name=\"问候\" Type=\"2\" Mode=\"0\" GNumber=\"0\"><Content>你好，世界</Content></Cmd>" +
                "<Cmd Name=\"主页\" Type=\"5\" Mode=\"0\" GNumber=\"0\"><Content>https://example.com</Content></Cmd>" +
                "<Cmd Name=\"问候\" Type=\"2\" Mode=\"1\" GNumber=\"2\"><Content>你好，世界</Content></Cmd>" +
                "<Cmd Name=\"主页\" Type=\"5\" Mode=\"1\" GNumber=\"9\"><Content>https://example.com</Content></Cmd></Root>");
        }

        [Fact]
        public void LoadConfigFillsTilesAndReadsVoice()
        {
            using (TestApp app = new TestApp(prepareData: data =>
            {
                TwoCommands(data);
                File.WriteAllText(Path.Combine(data, "work.xml"), "<Root RelatedPic=\"" + Pic + "\" RelatedApp=\"editor\" IsLockApp=\"0\" RelatedAppPath=\"/usr/bin/editor\" />");
                // Turns sound off by rewriting the existing settings file; the replace changes
                // nothing unless that file contains <VoiceStatus>1.
                File.WriteAllText(Path.Combine(data, "globalConfig.xml"), File.ReadAllText(Path.Combine(data, "globalConfig.xml")).Replace("<VoiceStatus>1", "<VoiceStatus>0"));
            }))
            {
                Assert.Equal(new[] { "问候", "主页" }, app.Tiles());
                PictureBoxEx tile = TestApp.Get<PictureBoxEx>(app.Form, "ConfigTwo");
                // The tile's Tag is expected to be the profile file name without its extension,
                // and its tooltip the RelatedApp attribute.
                Assert.Equal("work", tile.Tag);
                Assert.Equal("editor", tile.ToolTipText);
                Assert.NotNull(tile.NormalImage);
                Assert.False(CommonClass.IsVoiceOpen);
            }
        }

        [Fact]
        public void PrintWritesTheCurrentModesKeysAndOpensThePage()
        {
            string opened = TestApp.FakeOpener();
            using (TestApp app = new TestApp(prepareData: TwoCommands))
            {
                app.Click("btnPrint_Click");
                string page = File.ReadAllText(Path.Combine(TestApp.Folder, "Template", "G键命令打印.html"));
                Assert.Contains("<td>G2</td><td>问候</td>", page);
                Assert.Contains("<td>G9</td><td>主页</td>", page);
                // Keys with no assignment in the current mode are expected to print with a
                // placeholder name, as G1 does here.
                Assert.Contains("<td>G1</td><td>未指派</td>", page);
                Assert.Contains("模式1", page);
                // The page is expected to be handed to the fake opener, which records the opened
                // path in the returned file; the test waits for that file to appear.
                TestApp.Pump(() => File.Exists(opened));
                Assert.EndsWith("G键命令打印.html", File.ReadAllText(opened).Trim());
            }
        }

        [Fact]
        public void ProfileCommandsRoundTripAndDelete()
        {
            TestApp.ResetData();
            TwoCommands(TestApp.Data);
            CommonClass common = new CommonClass();
            List<CmdWholeEntity> list = common.GetCommandFromXml("dataBase", true);
            Assert.Equal(4, list.Count);
            Assert.Equal("你好，世界", list[2].CmdContent[0].Content);
            Assert.Equal(2, list[2].gNumber);
            // With false, the entries come back without content.
            Assert.Empty(common.GetCommandFromXml("dataBase", false)[0].CmdContent);

            // list[1] is the library copy of the second command; its mode 1 copy stays in the
            // file, as the following names show.
            common.DeleteCmdData(list[1], "dataBase");
            Assert.Equal(new[] { "问候", "问候", "主页" }, common.GetCommandFromXml("dataBase", false).ConvertAll(c => c.cmdName));
            // Removes the key assignments. The library copy of the second command is already gone,
            // so one library entry with G number 0 is left.
            common.DeleteAllGKeyCmdData("dataBase");
            List<CmdWholeEntity> left = common.GetCommandFromXml("dataBase", true);
            Assert.Single(left);
            Assert.Equal(0, left[0].gNumber);
        }

        [Fact]
        public void KeyboardAssignmentsReplaceTheProfilesAndKeepTheirNames()
        {
            TestApp.ResetData();
            TwoCommands(TestApp.Data);
            CmdWholeEntity changed = new CmdWholeEntity { mode = 1, gNumber = 2, cmdType = 2 };
            changed.CmdContent.Add(new CmdContentEntity { Content = "再见" });
            CmdWholeEntity added = new CmdWholeEntity { mode = 3, gNumber = 12, cmdType = 2 };
            added.CmdContent.Add(new CmdContentEntity { Content = "新的" });
            new CommonClass().CompareLocalData(new List<CmdWholeEntity> { changed, added });

            List<CmdWholeEntity> list = new CommonClass().GetCommandFromXml("dataBase", true);
            CmdWholeEntity g2 = list.Find(c => c.mode == 1 && c.gNumber == 2);
            // The incoming entry has no name, so the merge keeps the name already stored for mode
            // 1 G2 while replacing its content.
            Assert.Equal("问候", g2.cmdName);
            Assert.Equal("再见", g2.CmdContent[0].Content);
            Assert.Equal("新的", list.Find(c => c.mode == 3 && c.gNumber == 12).CmdContent[0].Content);
            // Four entries from the file plus the new mode 3 G12 one make five; the changed key
            // replaced its entry instead of adding one.
            Assert.Equal(5, list.Count);
        }
    }
}
