using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Alvovo.Tests
{
    /// <summary>
    /// Starts the program's main window as Program.Main does, on a fresh data folder, and reaches
    /// its private handlers. A LannerioStart is never closed (closing ends the process): Dispose
    /// only stops its watcher thread and hides it.
    /// </summary>
    public sealed class TestApp : IDisposable
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string Data = Path.Combine(Folder, "dataBase");
        public readonly LannerioStart Form;
        public readonly List<string> Messages = new List<string>();
        private readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };

        /// <summary>What the next message boxes and dialogs are answered with.</summary>
        public DialogResult Answer = DialogResult.OK;

        /// <summary>Called once for each of the program's own dialogs while it is shown.</summary>
        public Action<Form> OnDialog;
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly HashSet<Form> seen = new HashSet<Form>();

        /// <summary>The path the next file dialogs choose, or null to cancel them.</summary>
        public string FileAnswer;

        public TestApp(bool keyboard = true, Action<string> prepareData = null, bool keepData = false)
        {
            if (!keepData)
                ResetData();
            if (prepareData != null)
                prepareData(Data);
            Environment.SetEnvironmentVariable("ALVOVO_KEYBOARD_ABSENT", keyboard ? null : "1");
            answerer.Tick += AnswerDialogs;
            answerer.Start();
            Form = new LannerioStart();
            Form.Show();
            if (keyboard)
                Pump(() => Get<Thread>(Form, "watcherThread") != null);
            else
                Pump(() => !Form.Visible);
        }

        public static void ResetData()
        {
            if (Directory.Exists(Data))
                Directory.Delete(Data, true);
            Directory.CreateDirectory(Data);
            foreach (string file in Directory.GetFiles(Path.Combine(Folder, "seed")))
                File.Copy(file, Path.Combine(Data, Path.GetFileName(file)));
            // The keyboard starts empty too.
            File.Delete(KeyboardStandIn.Keyboard.MemoryFile());
        }

        public static KeyboardStandIn.Keyboard Keyboard
        {
            get { return KeyboardStandIn.Keyboard.Current; }
        }

        /// <summary>Runs the window's messages until the condition holds (fails after 10 s).</summary>
        public static void Pump(Func<bool> until, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs the window's messages for a while.</summary>
        public static void Wait(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            Pump(() => DateTime.Now > end);
        }

        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, All);
                if (field != null)
                    return (T)field.GetValue(target);
                PropertyInfo property = type.GetProperty(name, All);
                if (property != null)
                    return (T)property.GetValue(target);
            }
        }

        public static void Set(object target, string name, object value)
        {
            Type type = target.GetType();
            while (type.GetField(name, All) == null)
                type = type.BaseType;
            type.GetField(name, All).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target.GetType();
            while (type.GetMethod(name, All) == null)
                type = type.BaseType;
            MethodInfo method = type.GetMethod(name, All);
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Clicks a handler of the window with empty event arguments.</summary>
        public void Click(string handler)
        {
            Call(Form, handler, Form, EventArgs.Empty);
        }

        /// <summary>A left press on the library tile with that name, which selects it.</summary>
        public ControlExs.ImageButton PressTile(string name)
        {
            ControlExs.ImageButton tile = Get<Control>(Form, "plCommand").Controls.Cast<ControlExs.ImageButton>().First(c => c.Text == name);
            Call(Form, "imageButton_MouseDown", tile, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            return tile;
        }

        /// <summary>The names on the command library's tiles, in panel order.</summary>
        public List<string> Tiles()
        {
            return Get<Control>(Form, "plCommand").Controls.Cast<Control>().Select(c => c.Text).ToList();
        }

        /// <summary>Puts an xdg-open first on PATH that records what it is asked to open, in the returned file.</summary>
        public static string FakeOpener()
        {
            string bin = Path.Combine(Folder, "fakebin");
            string opened = Path.Combine(bin, "opened.txt");
            Directory.CreateDirectory(bin);
            File.Delete(opened);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$@\" >> '" + opened + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(bin))
                Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            return opened;
        }

        public static string Log()
        {
            string log = Path.Combine(Folder, "log", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            return File.Exists(log) ? File.ReadAllText(log) : string.Empty;
        }

        /// <summary>Answers message boxes (recording their text) and file dialogs shown by a handler.</summary>
        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                seen.Add(form);
                if (!form.Visible)
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Get<string>(form, "msgbox_text"));
                    form.DialogResult = Answer;
                }
                if (form.GetType().Assembly == typeof(LannerioStart).Assembly && form.Modal && OnDialog != null && handled.Add(form))
                    form.BeginInvoke(OnDialog, form);
                if (form.GetType().Name == "DialogForm" && Get<object>(form, "owner") is FileDialog)
                {
                    object dialog = Get<object>(form, "owner");
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = FileAnswer ?? string.Empty;
                    Call(dialog, FileAnswer == null ? "OnClickCancelButton" : "OnClickOpenSaveButton", null, EventArgs.Empty);
                }
            }
        }

        public void Dispose()
        {
            answerer.Stop();
            // The watcher clears endThread when it starts, so it is also made a background thread.
            Set(Form, "endThread", true);
            Thread watcher = Get<Thread>(Form, "watcherThread");
            if (watcher != null)
                watcher.IsBackground = true;
            Set(Form, "_openFlag", false);
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
                form.Hide();
            // Mono's finalizer of a form left with an owner fails at the end of the run.
            foreach (Form form in Application.OpenForms.Cast<Form>().Concat(seen))
                GC.SuppressFinalize(form);
            Form.Hide();
            // Threads the window started (ShowChildAfter) wait for it to run their Invoke.
            Wait(300);
        }
    }
}
