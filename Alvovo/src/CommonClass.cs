using GenericHid;
using HIDClass.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Media;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace Alvovo
{
    /// <summary>
    /// 公共方法: the data folder, profile files, printing, regions and sounds.
    /// </summary>
    public class CommonClass
    {
        /// <summary>
        /// 声音开关, read from VoiceStatus in globalConfig.xml.
        /// </summary>
        public static bool IsVoiceOpen { get; set; }

        /// <summary>
        /// Windows NT 6 (Vista) or later keeps the data under the roaming AppData folder.
        /// </summary>
        public static bool IsHighSystemVersion()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6;
        }

        /// <summary>
        /// The folder of the profiles, DefaultConfig.txt and globalConfig.xml, ending in a separator.
        /// </summary>
        public static string DataFolder()
        {
            if (IsHighSystemVersion())
                return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\G10XDriver\\DataBase\\";
            return AppDomain.CurrentDomain.BaseDirectory + "dataBase\\";
        }

        public string GetConfFileName(string name)
        {
            return AppDomain.CurrentDomain.BaseDirectory + "dataBase\\" + name;
        }

        /// <summary>
        /// Files and folders of the data folder by name, or null when it does not exist.
        /// </summary>
        public FileSystemInfo[] GetConfigFile(string path)
        {
            DirectoryInfo dir = new DirectoryInfo(path);
            if (!dir.Exists)
                return null;
            return dir.GetFileSystemInfos().OrderBy(f => f.Name, StringComparer.OrdinalIgnoreCase).ToArray();
        }

        public static bool IsDir(FileSystemInfo fsinfo)
        {
            return (fsinfo.Attributes & FileAttributes.Directory) == FileAttributes.Directory;
        }

        public static bool IsUrl(string str)
        {
            return str != null && Regex.IsMatch(str.Trim(), @"^(https?://|ftp://|www\.)\S+$", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// "default|send": the default profile and the last selected one.
        /// </summary>
        public static string[] ReadDefaultConfig()
        {
            string path = DataFolder() + "DefaultConfig.txt";
            string text = File.Exists(path) ? File.ReadAllText(path, Encoding.UTF8).Trim() : string.Empty;
            string[] parts = text.Split('|');
            if (parts.Length < 2 || parts[0] == string.Empty)
                return new[] { "dataBase", "dataBase" };
            return parts;
        }

        public static void WriteDefaultConfig(string config)
        {
            File.WriteAllText(DataFolder() + "DefaultConfig.txt", config, new UTF8Encoding(false));
        }

        /// <summary>
        /// The commands of a profile file in file order. Without content the CmdContent lists stay empty.
        /// </summary>
        public List<CmdWholeEntity> GetCommandFromXml(string configName, bool withContent)
        {
            List<CmdWholeEntity> list = new List<CmdWholeEntity>();
            XmlDocument xmlDoc = LoadProfile(configName);
            if (xmlDoc == null)
                return list;
            foreach (XmlElement xe in xmlDoc.SelectNodes("//Cmd"))
            {
                CmdWholeEntity entity = new CmdWholeEntity();
                entity.cmdName = xe.GetAttribute("Name");
                entity.cmdType = int.Parse(xe.GetAttribute("Type"));
                entity.mode = int.Parse(xe.GetAttribute("Mode"));
                entity.gNumber = int.Parse(xe.GetAttribute("GNumber"));
                if (withContent)
                {
                    CmdContentEntity content = new CmdContentEntity();
                    content.Mode = entity.mode;
                    content.Gnumber = entity.gNumber;
                    content.CmdDetail = entity.cmdType;
                    XmlNode xn = xe.SelectSingleNode("Content");
                    content.Content = xn == null ? string.Empty : xn.InnerText;
                    entity.CmdContent.Add(content);
                }
                list.Add(entity);
            }
            return list;
        }

        /// <summary>
        /// Appends a command to the end of a profile file.
        /// </summary>
        public void AddCmdData(CmdWholeEntity entity, string configName)
        {
            XmlDocument xmlDoc = LoadProfile(configName);
            xmlDoc.DocumentElement.AppendChild(CreateCmdNode(xmlDoc, entity));
            SaveProfile(xmlDoc, configName);
        }

        /// <summary>
        /// Replaces the first command matching oldEntity in place.
        /// </summary>
        public void UpdateCmdData(CmdWholeEntity oldEntity, CmdWholeEntity entity, string configName)
        {
            XmlDocument xmlDoc = LoadProfile(configName);
            XmlElement xe = FindCmdNode(xmlDoc, oldEntity);
            if (xe == null)
                xmlDoc.DocumentElement.AppendChild(CreateCmdNode(xmlDoc, entity));
            else
                xmlDoc.DocumentElement.ReplaceChild(CreateCmdNode(xmlDoc, entity), xe);
            SaveProfile(xmlDoc, configName);
        }

        /// <summary>
        /// Removes the first command with the same name, type, mode and G key.
        /// </summary>
        public void DeleteCmdData(CmdWholeEntity entity, string configName)
        {
            XmlDocument xmlDoc = LoadProfile(configName);
            XmlElement xe = entity == null || xmlDoc == null ? null : FindCmdNode(xmlDoc, entity);
            if (xe != null)
            {
                xmlDoc.DocumentElement.RemoveChild(xe);
                SaveProfile(xmlDoc, configName);
            }
        }

        /// <summary>
        /// Removes every G-key assignment of a profile and keeps its library commands.
        /// </summary>
        public void DeleteAllGKeyCmdData(string configName)
        {
            XmlDocument xmlDoc = LoadProfile(configName);
            if (xmlDoc == null)
                return;
            foreach (XmlElement xe in xmlDoc.SelectNodes("//Cmd[@GNumber!='0']").Cast<XmlElement>().ToList())
                xmlDoc.DocumentElement.RemoveChild(xe);
            SaveProfile(xmlDoc, configName);
        }

        /// <summary>
        /// The keyboard's assignments replace the current profile's on the same mode and G key. A
        /// replaced assignment keeps its name, which the keyboard does not store.
        /// </summary>
        public void CompareLocalData(List<CmdWholeEntity> deviceList)
        {
            string configName = ReadDefaultConfig()[1];
            XmlDocument xmlDoc = LoadProfile(configName);
            if (xmlDoc == null || deviceList.Count == 0)
                return;
            foreach (CmdWholeEntity device in deviceList)
            {
                XmlElement local = (XmlElement)xmlDoc.SelectSingleNode("//Cmd[@Mode='" + device.mode + "' and @GNumber='" + device.gNumber + "']");
                if (local != null)
                    device.cmdName = local.GetAttribute("Name");
                else if (string.IsNullOrEmpty(device.cmdName))
                    device.cmdName = device.CmdContent.Count > 0 ? device.CmdContent[0].Content : string.Empty;
                XmlElement xe = CreateCmdNode(xmlDoc, device);
                if (local != null)
                    xmlDoc.DocumentElement.ReplaceChild(xe, local);
                else
                    xmlDoc.DocumentElement.AppendChild(xe);
            }
            SaveProfile(xmlDoc, configName);
        }

        private XmlDocument LoadProfile(string configName)
        {
            string path = DataFolder() + configName + ".xml";
            if (!File.Exists(path))
                return null;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(path);
            return xmlDoc;
        }

        private void SaveProfile(XmlDocument xmlDoc, string configName)
        {
            xmlDoc.Save(DataFolder() + configName + ".xml");
        }

        private static XmlElement FindCmdNode(XmlDocument xmlDoc, CmdWholeEntity entity)
        {
            foreach (XmlElement xe in xmlDoc.SelectNodes("//Cmd"))
            {
                if (xe.GetAttribute("Name").Trim() == (entity.cmdName ?? string.Empty).Trim()
                    && xe.GetAttribute("Type") == entity.cmdType.ToString()
                    && xe.GetAttribute("Mode") == entity.mode.ToString()
                    && xe.GetAttribute("GNumber") == entity.gNumber.ToString())
                    return xe;
            }
            return null;
        }

        private static XmlElement CreateCmdNode(XmlDocument xmlDoc, CmdWholeEntity entity)
        {
            XmlElement xe = xmlDoc.CreateElement("Cmd");
            xe.SetAttribute("Name", entity.cmdName ?? string.Empty);
            xe.SetAttribute("Type", entity.cmdType.ToString());
            xe.SetAttribute("Mode", entity.mode.ToString());
            xe.SetAttribute("GNumber", entity.gNumber.ToString());
            XmlElement content = xmlDoc.CreateElement("Content");
            content.InnerText = entity.CmdContent.Count > 0 ? entity.CmdContent[0].Content : string.Empty;
            xe.AppendChild(content);
            return xe;
        }

        /// <summary>
        /// Fills the print template with G1 to G12 ({G1} ... {G12}) and the mode ({MODE}), and
        /// returns the written page's path.
        /// </summary>
        public static string WriteFile(List<string> text)
        {
            string folder = IsHighSystemVersion()
                ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "G10XDriver", "Template")
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template");
            string page = File.ReadAllText(Path.Combine(folder, "G键命令打印模版.html"), Encoding.UTF8);
            for (int i = 0; i < 12; i++)
                page = page.Replace("{G" + (i + 1) + "}", SecurityElement.Escape(text[i]));
            page = page.Replace("{MODE}", SecurityElement.Escape(text[12]));
            string path = Path.Combine(folder, "G键命令打印.html");
            File.WriteAllText(path, page, new UTF8Encoding(false));
            return path;
        }

        /// <summary>
        /// Runs a program file, and opens a page, document, folder or web address with the
        /// system's program for it (xdg-open on Linux, where Process.Start refuses all but programs).
        /// </summary>
        public void OpenPath(string path)
        {
            try
            {
                if (Environment.OSVersion.Platform != PlatformID.Unix)
                {
                    Process.Start(path);
                    return;
                }
                try
                {
                    if (File.Exists(path))
                    {
                        Process.Start(path);
                        return;
                    }
                }
                catch (Win32Exception)
                {
                }
                Process.Start("xdg-open", "\"" + path + "\"");
            }
            catch (Exception ex)
            {
                HIDCommonClass.WriteInLog("打开失败:" + path + " " + ex.Message, 0);
            }
        }

        /// <summary>
        /// 1: the OK sound, 0: the cancel sound.
        /// </summary>
        public void PlaySound(int flag)
        {
            if (flag == 1)
                SystemSounds.Asterisk.Play();
            else
                SystemSounds.Beep.Play();
        }

        /// <summary>
        /// A rectangle of width by height with rounded corners of the given radius.
        /// </summary>
        public static GraphicsPath RegionPath(int width, int height, int radius)
        {
            int d = radius * 2;
            GraphicsPath path = new GraphicsPath();
            path.AddArc(0, 0, d, d, 180, 90);
            path.AddArc(width - d, 0, d, d, 270, 90);
            path.AddArc(width - d, height - d, d, d, 0, 90);
            path.AddArc(0, height - d, d, d, 90, 90);
            path.CloseAllFigures();
            return path;
        }

        /// <summary>
        /// Cuts the control to the opaque pixels of the bitmap, and with setBackground also shows it.
        /// </summary>
        public static void CreateControlRegion(Control control, Bitmap bitmap, bool setBackground)
        {
            Region region = new Region();
            region.MakeEmpty();
            for (int y = 0; y < bitmap.Height; y++)
            {
                int x = 0;
                while (x < bitmap.Width)
                {
                    while (x < bitmap.Width && bitmap.GetPixel(x, y).A == 0)
                        x++;
                    int start = x;
                    while (x < bitmap.Width && bitmap.GetPixel(x, y).A != 0)
                        x++;
                    if (x > start)
                        region.Union(new Rectangle(start, y, x - start, 1));
                }
            }
            control.Region = region;
            if (setBackground)
                control.BackgroundImage = bitmap;
        }

        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// The UI texts, one list per language; a line of Language\Language.txt holds one text.
        /// </summary>
        public List<List<string>> GetLanguageList()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + "Language\\Language.txt";
            List<string> lan = File.Exists(path) ? File.ReadAllLines(path, Encoding.UTF8).ToList() : new List<string>();
            return new List<List<string>> { lan };
        }
    }
}
