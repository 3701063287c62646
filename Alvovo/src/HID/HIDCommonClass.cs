using Alvovo;
using HIDClass.Entity;
using KeyboardStandIn;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GenericHid
{
    /// <summary>
    /// The HID layer: finds the keyboard, sends 8-byte output reports and decodes its input reports.
    /// Byte 0 is the report id 6; input reports carry CmdID, Mode, Gnumber, CmdDetail and three
    /// data bytes. CmdID 0 reports are stored assignments and are collected in licmdContent and
    /// _liGCmdWholeEntity; 5 (the keyboard announces itself) is raised as HaveReceiveDataEventByte;
    /// the others are raised as HaveReceiveDataEvent.
    /// </summary>
    public class HIDCommonClass
    {
        public delegate void HaveReceiveDataHandler(CmdContentEntity entity);

        public delegate void HaveReceiveByteDataHandler(byte[] data);

        public event HaveReceiveDataHandler HaveReceiveDataEvent;

        public event HaveReceiveByteDataHandler HaveReceiveDataEventByte;

        private Keyboard device = null;

        /// <summary>
        /// The raw bytes of the assignment being read, continued while Mode and Gnumber stay the same.
        /// </summary>
        private List<byte> readingContent = new List<byte>();

        public IntPtr frmMainHandle;

        public bool isDeviceDetected = false;

        /// <summary>
        /// Set once the keyboard has reported the end of its assignments (CmdID 4).
        /// </summary>
        public bool _isSyncEnd = false;

        public List<CmdContentEntity> licmdContent = new List<CmdContentEntity>();

        public List<CmdWholeEntity> _liGCmdWholeEntity = new List<CmdWholeEntity>();

        /// <summary>
        /// The G-key assignments read from the keyboard, and the ones to send after a clear request.
        /// </summary>
        public List<CmdWholeEntity> liGCmdWholeEntity
        {
            get { return _liGCmdWholeEntity; }
        }

        /// <summary>
        /// Looks for the keyboard and opens it. An opened keyboard announces itself.
        /// </summary>
        public void FindMyDevice()
        {
            if (device == null)
            {
                device = Keyboard.Find();
                if (device != null)
                {
                    device.InputReport += ReceiveReport;
                    device.Open();
                }
            }
            isDeviceDetected = device != null;
        }

        /// <summary>
        /// Device-change messages make the layer look for the keyboard again.
        /// </summary>
        public void OnDeviceChange(Message m)
        {
            FindMyDevice();
        }

        public void SetDataOut(byte[] data)
        {
            if (device != null)
                device.Write(data);
        }

        /// <summary>
        /// Sends one G-key assignment: 6,13,1,mode,g,type,length,0, then 6,13,2 with five bytes of
        /// the UTF-8 content per report.
        /// </summary>
        public void SendDataToDevice(CmdWholeEntity entity)
        {
            string content = entity.CmdContent.Count > 0 ? entity.CmdContent[0].Content : string.Empty;
            byte[] bytes = Encoding.UTF8.GetBytes(content ?? string.Empty);
            int length = Math.Min(bytes.Length, 255);
            SetDataOut(new byte[] { 6, 13, 1, (byte)entity.mode, (byte)entity.gNumber, (byte)entity.cmdType, (byte)length, 0 });
            for (int i = 0; i < length; i += 5)
            {
                byte[] report = new byte[] { 6, 13, 2, 0, 0, 0, 0, 0 };
                Array.Copy(bytes, i, report, 3, Math.Min(5, length - i));
                SetDataOut(report);
            }
        }

        private void ReceiveReport(byte[] data)
        {
            if (data.Length < 8 || data[0] != 6)
                return;
            CmdContentEntity entity = new CmdContentEntity();
            entity.CmdID = data[1];
            entity.Mode = data[2];
            entity.Gnumber = data[3];
            entity.CmdDetail = data[4];
            if (entity.CmdID == 5)
            {
                if (HaveReceiveDataEventByte != null)
                    HaveReceiveDataEventByte(data);
                return;
            }
            if (entity.CmdID == 0)
            {
                ReadAssignment(entity, data);
                return;
            }
            if (entity.CmdID == 4)
                _isSyncEnd = true;
            if (entity.CmdID == 1)
                WriteInLog("G键:" + entity.CmdDetail + "," + entity.Mode + "," + entity.Gnumber, 0);
            if (HaveReceiveDataEvent != null)
                HaveReceiveDataEvent(entity);
        }

        /// <summary>
        /// A report on the same mode and G key as the last one continues its content.
        /// </summary>
        private void ReadAssignment(CmdContentEntity entity, byte[] data)
        {
            licmdContent.Add(entity);
            CmdWholeEntity whole = _liGCmdWholeEntity.Count == 0 ? null : _liGCmdWholeEntity[_liGCmdWholeEntity.Count - 1];
            if (whole == null || whole.mode != entity.Mode || whole.gNumber != entity.Gnumber)
            {
                whole = new CmdWholeEntity();
                whole.mode = entity.Mode;
                whole.gNumber = entity.Gnumber;
                whole.cmdType = entity.CmdDetail;
                whole.CmdContent.Add(new CmdContentEntity { Mode = entity.Mode, Gnumber = entity.Gnumber, CmdDetail = entity.CmdDetail });
                _liGCmdWholeEntity.Add(whole);
                readingContent.Clear();
            }
            for (int i = 5; i < 8 && data[i] != 0; i++)
                readingContent.Add(data[i]);
            whole.CmdContent[0].Content = Encoding.UTF8.GetString(readingContent.ToArray());
        }

        /// <summary>
        /// Appends a dated line to the day's file in the log folder beside the data.
        /// </summary>
        public static void WriteInLog(string text, int type)
        {
            try
            {
                string folder = CommonClass.IsHighSystemVersion()
                    ? Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\G10XDriver\\log\\"
                    : AppDomain.CurrentDomain.BaseDirectory + "log\\";
                Directory.CreateDirectory(folder);
                File.AppendAllText(folder + DateTime.Now.ToString("yyyy-MM-dd") + ".log",
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + type + "] " + text + Environment.NewLine, Encoding.UTF8);
            }
            catch (Exception)
            {
            }
        }
    }
}
