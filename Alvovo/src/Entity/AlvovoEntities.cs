namespace Alvovo.Entity
{
    /// <summary>
    /// 模式设置: colour and brightness of one mode as globalConfig.xml stores them.
    /// </summary>
    public class ModeSetEntity
    {
        public int mode { get; set; }
        public int colorIndex { get; set; }
        public int lightIndex { get; set; }
    }

    /// <summary>
    /// 命令: name and type (1 to 6) of a library command.
    /// </summary>
    public class CmdEntity
    {
        public string cmdName { get; set; }
        public int cmdType { get; set; }
    }

    /// <summary>
    /// 配置文件关联的程序: a profile and the process that switches to it.
    /// </summary>
    public class ConfigAppEntity
    {
        public string AppName { get; set; }
        public string ConfigFileName { get; set; }
        public bool IsLock { get; set; }
        public bool IsStart { get; set; }
    }

    /// <summary>
    /// OperateMode 0: library command. OperateType 0: add, 1: edit.
    /// </summary>
    public class OperateTypeEntity
    {
        public int OperateMode { get; set; }
        public int OperateType { get; set; }
    }
}
