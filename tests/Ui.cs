using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Avatar.Tests
{
    /// <summary>
    /// Test helper: runs the program's forms on one UI thread, starts FrmMain as Program.Main does
    /// on a settings folder of the test's own, and answers modal dialogs as a user would.
    /// </summary>
    public static class Ui
    {
        static Control invoker;
        static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        static readonly HashSet<Form> seen = new HashSet<Form>();
        static readonly Dictionary<Form, DateTime> waiting = new Dictionary<Form, DateTime>();
        /// <summary>Texts of the dialogs shown so far (caption and message).</summary>
        public static readonly List<string> Dialogs = new List<string>();
        public static string Dir;

        static void Init()
        {
            if (invoker != null) return;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                invoker = new Control();
                invoker.CreateControl();
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        public static void Run(Action action) { Run<object>(() => { action(); return null; }); }

        public static T Run<T>(Func<T> func)
        {
            Init();
            T result = default(T);
            Exception error = null;
            invoker.Invoke(new MethodInvoker(() => { try { result = func(); } catch (Exception e) { error = e; } }));
            if (error != null) throw new Exception(error.ToString());
            return result;
        }

        /// <summary>Starts the program on an empty folder (fresh = true) or on the last one (a restart).</summary>
        public static FrmMain Start(bool fresh = true)
        {
            if (fresh || Dir == null)
            {
                Dir = Path.Combine(Path.GetTempPath(), "avatar-test-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Dir);
            }
            return Run(() =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                // a new start of the program begins with its static state as the program starts it
                foreach (Type t in typeof(FrmMain).Assembly.GetTypes())
                    if (t.TypeInitializer != null && !t.ContainsGenericParameters) t.TypeInitializer.Invoke(null, null);
                DBHelper.DbFile = Path.Combine(Dir, "Avatar.db");
                IniHelper.IniFile = Path.Combine(Dir, "Avatar.ini");
                var frm = new FrmMain();
                frm.Show();
                return frm;
            });
        }

        /// <summary>Queues the answers to the next modal dialogs, in the order they open.</summary>
        public static void Answer(params Action<Form>[] actions)
        {
            lock (answers) foreach (var a in actions) answers.Enqueue(a);
        }

        /// <summary>Waits until the queued answers are used (for dialogs opened by timers).</summary>
        public static void WaitAnswered(int ms = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { lock (answers) if (answers.Count == 0) return; Thread.Sleep(50); }
            throw new TimeoutException("dialog not shown");
        }

        static void AnswerDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || seen.Contains(f)) continue;
                Action<Form> answer = null;
                lock (answers)
                {
                    if (answers.Count > 0) answer = answers.Dequeue();
                }
                // a dialog that no test expects is noted and closed, so that no test hangs on it
                if (answer == null && !waiting.ContainsKey(f)) waiting[f] = DateTime.Now;
                if (answer == null && DateTime.Now - waiting[f] < TimeSpan.FromSeconds(3)) continue;
                seen.Add(f);
                var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Dialogs.Add((answer == null ? "unexpected " : "") + f.Text + "|" + (text == null ? "" : text.GetValue(f)));
                Console.WriteLine("dialog: " + Dialogs.Last());
                // answered after the tick, so that a dialog the answer opens is answered in turn
                f.BeginInvoke(new MethodInvoker(() => (answer ?? (d => d.Close()))(f)));
            }
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (var x in All(k)) yield return x;
            }
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Raises a protected On… event method of a control, as the mouse or keyboard would.</summary>
        public static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(m => m.Name == method && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsInstanceOfType(e))
                .Invoke(c, new object[] { e });
        }

        public static void Press(Form f, string text)
        {
            All(f).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        public static Action<Form> Yes = f => Press(f, "Yes");
        public static Action<Form> Ok = f => Press(f, "OK");

        public static Action<Form> Type(string text)
        {
            return f => { All(f).OfType<TextBox>().First().Text = text; Press(f, "OK"); };
        }

        /// <summary>Answers a file dialog by typing the names into "File name:" and pressing Open/Save.</summary>
        public static Action<Form> Files(params string[] names)
        {
            return f =>
            {
                var label = All(f).OfType<Label>().First(l => l.Text == "File name:");
                var box = All(f).OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First();
                box.Text = names.Length == 1 ? names[0] : string.Join(" ", names.Select(n => "\"" + n + "\""));
                Press(f, All(f).OfType<Button>().Any(b => b.Text == "Open") ? "Open" : "Save");
            };
        }

        /// <summary>Answers a colour dialog by clicking one of its base colours.</summary>
        public static Action<Form> Colour(int index)
        {
            return f =>
            {
                var cell = All(f).Where(x => x.GetType().Name == "SmallColorControl").ElementAt(index);
                Raise(cell, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                Raise(cell, "OnClick", EventArgs.Empty);
                Raise(cell, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                Press(f, "OK");
            };
        }

        /// <summary>Waits on the test thread while the program's timers run.</summary>
        public static void Wait(int ms) { Thread.Sleep(ms); }

        public static string NewWav(string name, double seconds)
        {
            string path = Path.Combine(Dir, name);
            int rate = 8000, n = (int)(rate * seconds);
            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write("RIFF".ToCharArray()); w.Write(36 + n * 2); w.Write("WAVEfmt ".ToCharArray());
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(rate); w.Write(rate * 2);
                w.Write((short)2); w.Write((short)16); w.Write("data".ToCharArray()); w.Write(n * 2);
                for (int i = 0; i < n; i++) w.Write((short)(Math.Sin(i * 0.3) * 20000));
            }
            return path;
        }
    }
}
