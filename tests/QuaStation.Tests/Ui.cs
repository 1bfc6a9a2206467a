using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NASGWStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaStation.Tests
{
    /// <summary>What a user does with one window, once it is open.</summary>
    public class Step
    {
        public Func<Form, bool> Match;
        public Action<Form> Act;
    }

    /// <summary>Runs dialogs on a UI thread of their own and answers them, as a user would.</summary>
    public static class Ui
    {
        /// <summary>
        /// The one UI thread of the run: Mono's WindowsFormsSynchronizationContext posts every
        /// continuation to the thread that first made a control, as the program has only one.
        /// </summary>
        private static readonly Control marshal = StartUiThread();

        private static Control StartUiThread()
        {
            Control control = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                control = new Control();
                IntPtr handle = control.Handle;
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return control;
        }

        /// <summary>Runs show on the UI thread; every 50 ms the next step acts on the first open window it matches.</summary>
        public static void Run(Action show, params Step[] steps)
        {
            var queue = new Queue<Step>(steps);
            Exception error = null;
            bool pending = false;
            var done = new ManualResetEvent(false);
            marshal.BeginInvoke(new Action(() =>
            {
                var started = DateTime.Now;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                    if (DateTime.Now - started > TimeSpan.FromSeconds(60))
                    {
                        error = error ?? new TimeoutException("no window for step " + (steps.Length - queue.Count + 1) + "; open: " + string.Join(", ", open.Select(f => f.GetType().Name + " " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f))));
                        open.ForEach(f => f.Close());
                    }
                    Form form = queue.Count == 0 || pending ? null : open.LastOrDefault(queue.Peek().Match);
                    if (form == null)
                        return;
                    var step = queue.Dequeue();
                    pending = true;
                    // Acted on after this tick, so a dialog that the action opens runs its own loop.
                    form.BeginInvoke(new Action(() =>
                    {
                        pending = false;
                        try { step.Act(form); }
                        catch (Exception ex) { error = error ?? ex; form.Close(); }
                    }));
                };
                timer.Start();
                try { show(); }
                catch (Exception ex) { error = error ?? ex; }
                timer.Dispose();
                done.Set();
            }));
            done.WaitOne();
            if (error != null)
                throw new Exception("UI failed", error);
            Assert.True(queue.Count == 0, queue.Count + " step(s) never found their window");
        }

        /// <summary>A step for a window of type T that meets when (by default, any).</summary>
        public static Step On<T>(Action<T> act, Func<T, bool> when = null) where T : Form
        {
            return new Step { Match = f => f is T t && (when == null || when(t)), Act = f => act((T)f) };
        }

        /// <summary>A step for a message box: its text is checked (unless null), then it is answered.</summary>
        public static Step Message(string text, DialogResult answer = DialogResult.OK)
        {
            return new Step
            {
                Match = f => f.GetType().Name == "MessageBoxForm",
                Act = f =>
                {
                    if (text != null)
                        Assert.Equal(text, (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = answer;
                },
            };
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>A click, as the mouse gives it.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>A click on a CustomButton (its label takes the mouse).</summary>
        public static void Press(Control root, string name)
        {
            Click(Find<Control>(root, name).Controls[0]);
        }
    }

    /// <summary>A gateway stand-in on a free port, with its folder, and the net stand-in first on PATH.</summary>
    public class Gateway : IDisposable
    {
        public const string User = "admin";
        public const string Password = "secret";

        public readonly string Folder = Path.Combine(Path.GetTempPath(), "qs-" + Guid.NewGuid().ToString("N"));
        private readonly GatewayStub stub;

        public Gateway(bool silent, params string[] ids)
        {
            var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            int port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            probe.Close();
            stub = new GatewayStub(port, Folder, User, Password, ids, silent);

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "net")))
                dir = Path.GetDirectoryName(dir);
            string stubs = Path.Combine(dir, "stubs");
            string path = Environment.GetEnvironmentVariable("PATH");
            if (!path.StartsWith(stubs))
                Environment.SetEnvironmentVariable("PATH", stubs + ":" + path);
        }

        public string Share(string id)
        {
            return Path.Combine(Folder, id);
        }

        public void Dispose()
        {
            stub.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
