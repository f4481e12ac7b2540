using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace V51_SETUP.Tests
{
    /// <summary>
    /// The program's window, built and shown as Main builds it; its private members are reached
    /// by reflection, as its own handlers reach them.
    /// </summary>
    sealed class 窗口 : IDisposable
    {
        public readonly 主窗口 Form;
        private readonly System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 5000 };
        private readonly List<Form> seen = new List<Form>();
        private readonly List<string> unexpected = new List<string>();

        public 窗口(bool resetSettings = true)
        {
            if (resetSettings) ResetSettings();
            Form = new 主窗口();
            Form.Show();
            // A message box that no test answers would hold the test inside its modal loop for
            // ever: after five seconds it is closed and reported with the next time-out.
            watchdog.Tick += (s, e) =>
            {
                Form[] open = MessageBoxes();
                foreach (Form f in open.Where(seen.Contains))
                {
                    unexpected.Add(MessageText(f));
                    f.DialogResult = DialogResult.Cancel;
                }
                seen.Clear();
                seen.AddRange(open);
            };
            watchdog.Start();
            Pump(200);
        }

        /// <summary>Puts every setting back to its default, so that no earlier run changes this one.</summary>
        public static ApplicationSettingsBase ResetSettings()
        {
            ApplicationSettingsBase s = Settings();
            foreach (SettingsProperty p in s.Properties)
                s[p.Name] = Convert.ChangeType(p.DefaultValue, p.PropertyType);
            s.Save();
            return s;
        }

        public static ApplicationSettingsBase Settings()
        {
            return (ApplicationSettingsBase)Activator.CreateInstance(typeof(主窗口).Assembly.GetType("V51_SETUP.Settings1"), true);
        }

        public T F<T>(string name)
        {
            return (T)typeof(主窗口).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(主窗口).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        public Control C(string name)
        {
            return F<Control>(name);
        }

        public object Call(string method, params object[] args)
        {
            try
            {
                return typeof(主窗口).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Single(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>A click, as the user makes it: only on an enabled button.</summary>
        public void Click(string button)
        {
            Button b = F<Button>(button);
            Assert.True(b.Enabled, button + " is disabled");
            b.PerformClick();
        }

        public string[] Log
        {
            get { return F<ListBox>("listBox操作记录").Items.Cast<string>().ToArray(); }
        }

        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public void WaitFor(Func<bool> done, int ms = 20000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.ElapsedMilliseconds > ms)
                    throw new XunitException("timed out; log: " + string.Join(" | ", Log)
                        + "; unanswered message boxes: " + string.Join(" | ", unexpected));
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Runs an action and waits until the log shows a new line holding text.</summary>
        public void Expect(string text, Action action)
        {
            int mark = Log.Length;
            action();
            WaitFor(() => Log.Skip(mark).Any(l => l.Contains(text)));
        }

        /// <summary>
        /// Runs an action during which the program shows message boxes (under Mono each is a form
        /// in Application.OpenForms), answers each with the given result and returns their texts.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in MessageBoxes())
                    if (f.DialogResult == DialogResult.None)
                    {
                        texts.Add(MessageText(f));
                        f.DialogResult = answer;
                    }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        static Form[] MessageBoxes()
        {
            return Application.OpenForms.Cast<Form>().Where(f => !(f is 主窗口) && f.Visible).ToArray();
        }

        static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        /// <summary>Opens the port at the meter with a manual baud rate and waits for the first read.</summary>
        public void Connect(Meter meter)
        {
            C("comboBox串口号").Text = meter.Path;
            F<RadioButton>("radioButton快速连接").Checked = true;
            C("comboBox波特率").Text = "9600";
            Expect("读出参数成功", () => Click("button串口开关"));
        }

        public void Dispose()
        {
            watchdog.Dispose();
            Form.Dispose();
            Pump(50);
        }
    }

    /// <summary>The meter stand-in, stubs/meter.py, on its own pseudo-terminal.</summary>
    sealed class Meter : IDisposable
    {
        public readonly string Path = "/tmp/ttyV51-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly Process process;
        private readonly List<string> lines = new List<string>();

        public Meter(params string[] options)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(System.IO.Path.Combine(dir, "stubs", "meter.py")))
                dir = System.IO.Path.GetDirectoryName(dir.TrimEnd('/'));
            ProcessStartInfo start = new ProcessStartInfo("python3", string.Join(" ",
                new[] { System.IO.Path.Combine(dir, "stubs", "meter.py"), Path }.Concat(options)))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            start.EnvironmentVariables.Remove("LD_PRELOAD");
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            Stopwatch sw = Stopwatch.StartNew();
            while (!Lines.Any(l => l.StartsWith("READY")))
            {
                Assert.True(sw.ElapsedMilliseconds < 10000, "meter.py did not start");
                Thread.Sleep(20);
            }
        }

        public string[] Lines
        {
            get { lock (lines) return lines.ToArray(); }
        }

        /// <summary>What the meter printed last after the word given, or null.</summary>
        public string Last(string word)
        {
            string line = Lines.LastOrDefault(l => l.StartsWith(word + " ") || l == word);
            return line == null ? null : line.Substring(Math.Min(line.Length, word.Length + 1));
        }

        public void Signal(string name)
        {
            Process.Start("kill", "-" + name + " " + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            Signal("CONT");
            Signal("TERM");
            process.WaitForExit(5000);
        }
    }
}
