// Stand-in for the keyboard with twelve G keys: it keeps its assignments in a file, as the
// keyboard keeps them in its memory across a restart, and answers the 8-byte reports of the HID
// protocol (see README) from a thread of its own.
// Settings: ALVOVO_KEYBOARD_ABSENT=1 makes it absent; ALVOVO_KEYBOARD_KEYS names a text file
// whose appended lines "mode g" press G keys; ALVOVO_KEYBOARD_MEMORY names the file of its
// assignments (keyboard.txt in the program's folder when unset). It writes what it receives to
// standard output.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace KeyboardStandIn
{
    public class Keyboard
    {
        private readonly BlockingCollection<byte[]> queue = new BlockingCollection<byte[]>();
        private readonly SortedDictionary<int, byte[]> stored = new SortedDictionary<int, byte[]>();
        private byte[] receiving;
        private int receivedLength;

        /// <summary>The keyboard last found, or null.</summary>
        public static Keyboard Current { get; private set; }

        /// <summary>Raised on the keyboard's thread for every input report.</summary>
        public event Action<byte[]> InputReport;

        public int Mode { get; private set; }

        public byte[] Colors { get; private set; }

        /// <summary>The keyboard, or null when ALVOVO_KEYBOARD_ABSENT is set.</summary>
        public static Keyboard Find()
        {
            string absent = Environment.GetEnvironmentVariable("ALVOVO_KEYBOARD_ABSENT");
            if (!string.IsNullOrEmpty(absent) && absent != "0")
                return null;
            Current = new Keyboard();
            return Current;
        }

        /// <summary>The file of the stored assignments, one "mode g type base64-content" a line.</summary>
        public static string MemoryFile()
        {
            string path = Environment.GetEnvironmentVariable("ALVOVO_KEYBOARD_MEMORY");
            return string.IsNullOrEmpty(path) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "keyboard.txt") : path;
        }

        /// <summary>Reads the stored assignments back and starts the keyboard's thread, which first announces the keyboard.</summary>
        public void Open()
        {
            string memory = MemoryFile();
            if (File.Exists(memory))
                lock (stored)
                    foreach (string line in File.ReadAllLines(memory))
                    {
                        string[] parts = line.Split(' ');
                        if (parts.Length == 4)
                            stored[int.Parse(parts[0]) << 8 | int.Parse(parts[1])] =
                                new[] { byte.Parse(parts[2]) }.Concat(Convert.FromBase64String(parts[3])).ToArray();
                    }
            Thread thread = new Thread(Run) { IsBackground = true, Name = "keyboard" };
            thread.Start();
            string keys = Environment.GetEnvironmentVariable("ALVOVO_KEYBOARD_KEYS");
            if (!string.IsNullOrEmpty(keys))
                new Thread(() => WatchKeys(keys)) { IsBackground = true, Name = "keyboard keys" }.Start();
        }

        public void Write(byte[] report)
        {
            queue.Add((byte[])report.Clone());
        }

        /// <summary>Presses a G key: the keyboard reports it with the type assigned to it in that mode.</summary>
        public void Press(int mode, int g)
        {
            queue.Add(new byte[] { 0, 1, (byte)mode, (byte)g });
        }

        /// <summary>The stored assignments as "mode g type content".</summary>
        public List<string> Assignments()
        {
            lock (stored)
                return stored.Select(p => Line(p, System.Text.Encoding.UTF8.GetString(p.Value, 1, p.Value.Length - 1))).ToList();
        }

        /// <summary>An assignment as "mode g type content".</summary>
        private static string Line(KeyValuePair<int, byte[]> assignment, string content)
        {
            return (assignment.Key >> 8) + " " + (assignment.Key & 0xff) + " " + assignment.Value[0] + " " + content;
        }

        private void Run()
        {
            Send(6, 5, 0, 0, 0, 0, 0, 0);
            foreach (byte[] report in queue.GetConsumingEnumerable())
            {
                if (report[0] == 0)
                {
                    byte[] key;
                    lock (stored)
                        stored.TryGetValue(report[2] << 8 | report[3], out key);
                    Console.WriteLine("keyboard: G" + report[3] + " pressed in M" + report[2]);
                    Send(6, 1, report[2], report[3], key == null ? 0 : key[0], 0, 0, 0);
                    continue;
                }
                Console.WriteLine("keyboard <- " + string.Join(",", report));
                if (report[0] != 6)
                    continue;
                if (report[1] == 4 && report[2] == 1)
                    SendAssignments();
                else if (report[1] == 13)
                    Command(report);
            }
        }

        private void Command(byte[] report)
        {
            switch (report[2])
            {
                case 7:
                    Mode = report[3];
                    break;
                case 8:
                    Colors = new[] { report[3], report[4], report[5] };
                    break;
                case 9:
                    lock (stored)
                    {
                        stored.Clear();
                        Save();
                    }
                    Send(6, 3, 0, 0, 9, 0, 0, 0);
                    break;
                case 1:
                    storingMode = report[3];
                    storingKey = report[4];
                    receiving = new byte[1 + report[6]];
                    receiving[0] = report[5];
                    receivedLength = 0;
                    StoreWhenComplete();
                    break;
                case 2:
                    if (receiving == null)
                        break;
                    for (int i = 3; i < 8 && receivedLength < receiving.Length - 1; i++)
                        receiving[1 + receivedLength++] = report[i];
                    StoreWhenComplete();
                    break;
            }
        }

        private int storingMode, storingKey;

        /// <summary>Once the announced length has arrived the assignment is stored and acknowledged.</summary>
        private void StoreWhenComplete()
        {
            if (receivedLength < receiving.Length - 1)
                return;
            lock (stored)
            {
                stored[storingMode << 8 | storingKey] = receiving;
                Save();
            }
            receiving = null;
            Send(6, 2, 0, 1, 0, 0, 0, 0);
        }

        /// <summary>Writes the stored assignments to the memory file; called with stored locked.</summary>
        private void Save()
        {
            File.WriteAllLines(MemoryFile(), stored.Select(p => Line(p, Convert.ToBase64String(p.Value, 1, p.Value.Length - 1))));
        }

        private void SendAssignments()
        {
            List<KeyValuePair<int, byte[]>> all;
            lock (stored)
                all = stored.ToList();
            foreach (var pair in all)
            {
                byte[] value = pair.Value;
                for (int i = 1; i == 1 || i < value.Length; i += 3)
                    Send(6, 0, pair.Key >> 8, pair.Key & 0xff, value[0], At(value, i), At(value, i + 1), At(value, i + 2));
            }
            Send(6, 4, 0, 0, 0, 0, 0, 0);
        }

        private static int At(byte[] value, int i)
        {
            return i < value.Length ? value[i] : 0;
        }

        private void Send(params int[] report)
        {
            Action<byte[]> handler = InputReport;
            if (handler != null)
                handler(report.Select(b => (byte)b).ToArray());
        }

        private void WatchKeys(string path)
        {
            long read = File.Exists(path) ? new FileInfo(path).Length : 0;
            while (true)
            {
                Thread.Sleep(200);
                if (!File.Exists(path) || new FileInfo(path).Length <= read)
                    continue;
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    stream.Seek(read, SeekOrigin.Begin);
                    string text = new StreamReader(stream).ReadToEnd();
                    read = stream.Length;
                    foreach (string line in text.Split('\n'))
                    {
                        string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        int mode, g;
                        if (parts.Length == 2 && int.TryParse(parts[0], out mode) && int.TryParse(parts[1], out g))
                            Press(mode, g);
                    }
                }
            }
        }
    }
}
