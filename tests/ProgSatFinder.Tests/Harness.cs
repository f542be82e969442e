using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProgSatFinder.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread, as the program does, and reads what the tuner
    /// stand-in was sent from its command log.
    /// </summary>
    static class Harness
    {
        static readonly Control s_Ui;
        public static readonly string Root = Path.GetDirectoryName(typeof(MainForm1).Assembly.Location);
        public static readonly string Ini = Path.Combine(Root, "ProgSatFinder.ini");
        public static readonly string Log = Path.Combine(Root, "Logs", "engine.log");
        public static Exception Thrown;

        static Harness()
        {
            // No sound card here, and Mono's PlaySync never returns without one: ALSA's null device.
            string conf = Path.Combine(Root, "null.asoundrc");
            File.WriteAllText(conf, "pcm.!default { type null }");
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", conf);
            ManualResetEvent ready = new ManualResetEvent(false);
            Control ui = null;
            Thread t = new Thread(() =>
            {
                ui = new Control();
                ui.CreateControl();
                ready.Set();
                for (;;)
                {
                    // What escapes the loop (under Mono, a timer tick's exception) is kept for the tests.
                    try { Application.Run(); }
                    catch (Exception e) { Thrown = e; }
                }
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.WaitOne();
            s_Ui = ui;
        }

        public static T Ui<T>(Func<T> f)
        {
            return (T)s_Ui.Invoke(f);
        }

        public static void Ui(Action a)
        {
            s_Ui.Invoke(a);
        }

        /// <summary>For what opens a modal window: returns at once.</summary>
        public static void UiLater(Action a)
        {
            s_Ui.BeginInvoke(a);
        }

        public static bool WaitFor(Func<bool> condition, int ms = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!Ui(condition))
            {
                if (DateTime.Now > end) return false;
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>The open form of that type, once it is shown.</summary>
        public static T Opened<T>() where T : Form
        {
            T form = null;
            Assert.True(WaitFor(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null), typeof(T).Name + " did not open");
            return form;
        }

        /// <summary>Clicks Options and returns the dialog once its lists are filled.</summary>
        public static OptionsForm OpenOptions(MainForm1 f)
        {
            UiLater(() => Get<Button>(f, "OptionsButton1").PerformClick());
            OptionsForm o = Opened<OptionsForm>();
            Assert.True(WaitFor(() => Get<ComboBox>(o, "LanguageComboBox1").SelectedIndex == 0));
            return o;
        }

        /// <summary>The text of the open message box with that caption (Mono's message box form).</summary>
        public static string MessageBoxText(string caption, bool close = true)
        {
            Form box = null;
            Assert.True(WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == caption && f.Visible)) != null), "no message box " + caption);
            string text = Ui(() => Get<string>(box, "msgbox_text"));
            if (close) Close(box);
            return text;
        }

        /// <summary>A field of the object's type or of a base type (AboutForm's labels are SplashForm's).</summary>
        public static T Get<T>(object o, string field)
        {
            Type t = o.GetType();
            FieldInfo f;
            while ((f = t.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)) == null) t = t.BaseType;
            return (T)f.GetValue(o);
        }

        /// <summary>
        /// A fresh start: an ini of the given lines with the command log on, no log, the shipped
        /// signal, then the main window shown.
        /// </summary>
        public static MainForm1 Start(params string[] ini)
        {
            Reset(ini);
            return Ui(() =>
            {
                MainForm1 f = new MainForm1();
                f.Show();
                return f;
            });
        }

        public static void Reset(params string[] ini)
        {
            File.WriteAllLines(Ini, new[] { "[Debug]", "EnableLogs=1", "[Params]" }.Concat(ini));
            if (File.Exists(Log)) File.Delete(Log);
            Thrown = null;
            SetSignal(78, 65);
            MyOptions.ResetDeviceID();
        }

        public static void SetSignal(int level, int quality)
        {
            File.WriteAllLines(Path.Combine(Root, "Signal.ini"), new[] { "[Signal]", "Level=" + level, "Quality=" + quality });
        }

        public static void Close(Form f)
        {
            Ui(() => f.Close());
        }

        /// <summary>The last log line of a command, with the log's time stamp cut off.</summary>
        public static string Last(string command)
        {
            string line = File.Exists(Log) ? File.ReadAllLines(Log).LastOrDefault(l => l.Contains(" " + command)) : null;
            return line == null ? "" : line.Substring(line.IndexOf(command));
        }

        /// <summary>The log lines of those commands, in the order sent, time stamps cut off.</summary>
        public static string[] Sent(params string[] commands)
        {
            return File.ReadAllLines(Log).Select(l => l.Substring(l.IndexOf(' ', l.IndexOf(' ') + 1) + 1))
                .Where(l => commands.Any(c => l.StartsWith(c + " "))).ToArray();
        }

        public static void Pick(ComboBox cb, string item)
        {
            cb.SelectedIndex = cb.Items.IndexOf(item);
        }
    }
}
