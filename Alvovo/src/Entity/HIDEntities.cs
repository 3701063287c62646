using System.Collections.Generic;

namespace HIDClass.Entity
{
    /// <summary>
    /// 整条命令. cmdType: 1 key macro, 2 text, 3 mouse, 4 media, 5 open a file, folder or web
    /// address, 6 hotkey. mode 0 is a library command, 1 to 3 an assignment in M1 to M3; gNumber 0
    /// is the library, 1 to 12 a G key.
    /// </summary>
    public class CmdWholeEntity
    {
        public string cmdName { get; set; }
        public int cmdType { get; set; }
        public int mode { get; set; }
        public int gNumber { get; set; }
        public List<CmdContentEntity> CmdContent { get; set; } = new List<CmdContentEntity>();
    }

    /// <summary>
    /// 命令内容, also one report from the keyboard (CmdID, Mode, Gnumber, CmdDetail).
    /// </summary>
    public class CmdContentEntity
    {
        public int CmdID { get; set; }
        public int Mode { get; set; }
        public int Gnumber { get; set; }
        public int CmdDetail { get; set; }
        public string Content { get; set; }
    }

    public static class CmdLanSize
    {
        /// <summary>
        /// 左侧面板相对主窗口的偏移
        /// </summary>
        public static int leftPanelOffset = 110;
    }
}
