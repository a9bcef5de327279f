using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one UI thread's message loop state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TordaTo.Tests
{
    /// <summary>
    /// Reaches the program's private members, pumps the message loop, and answers the modal
    /// dialogs that the program opens.
    /// </summary>
    static class TestSupport
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string name)
        {
            var type = target.GetType();
            var field = type.GetField(name, Any);
            return (T)(field != null ? field.GetValue(target) : type.GetProperty(name, Any).GetValue(target));
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Any).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            var method = target.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length);
            return method.Invoke(target, args);
        }

        /// <summary>Runs the message loop until the condition holds; false on timeout.</summary>
        public static bool PumpUntil(Func<bool> condition, int timeoutMs = 10000)
        {
            var stopwatch = Stopwatch.StartNew();
            while (!condition())
            {
                if (stopwatch.ElapsedMilliseconds > timeoutMs) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            return true;
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandChild in AllControls(child)) yield return grandChild;
            }
        }

        public static void CloseAll()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }
    }

    /// <summary>
    /// Clicks, on each modal dialog that opens while it lives, the first button whose text is the
    /// next of the given answers, and keeps the dialog captions and texts it saw.
    /// </summary>
    sealed class DialogAnswerer : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        readonly Queue<string> answers;
        public readonly List<string> Seen = new List<string>();

        public DialogAnswerer(params string[] answers)
        {
            this.answers = new Queue<string>(answers);
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    var buttons = TestSupport.AllControls(form).OfType<Button>().ToList();
                    string answer = answers.Length == 0 ? "OK" : this.answers.Count > 0 ? this.answers.Peek() : "OK";
                    var button = buttons.FirstOrDefault(b => b.Text.Replace("&", "") == answer);
                    if (button == null) continue;
                    // Mono's message box draws its text itself and keeps it in msgbox_text.
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Seen.Add(form.Text + ": " + (text != null ? text.GetValue(form) : string.Join(" ", TestSupport.AllControls(form).Select(c => c.Text))));
                    if (this.answers.Count > 0) this.answers.Dequeue();
                    button.PerformClick();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}

namespace TordaTo.Tests
{
    /// <summary>
    /// Plays the controller behind a main window whose port is not open: it runs the window's own
    /// send timer handler for each queued command and, as the receive handler does with a reply
    /// block, puts the reply lines into ReceiveCommand and releases the waits through SendCommand.
    /// Polling queries get a plain answer; every other command goes to the test's reply function
    /// (null: no answer).
    /// </summary>
    sealed class ControllerStub : IDisposable
    {
        readonly MainForm form;
        readonly Func<string, string[]> reply;
        readonly System.Threading.Thread thread;
        volatile bool running = true;
        public readonly List<string> Sent = new List<string>();
        public volatile string ActuatorNumberReply = "84";
        public volatile string ControllerTypeReply = "0";

        public ControllerStub(MainForm form, Func<string, string[]> reply)
        {
            this.form = form;
            this.reply = reply;
            thread = new System.Threading.Thread(Run) { IsBackground = true };
            thread.Start();
        }

        void Run()
        {
            while (running)
            {
                var queue = TestSupport.Get<System.Collections.Concurrent.ConcurrentQueue<SerialCommand>>(form, "SendCommandQueue");
                if (queue.Count > 0)
                {
                    TestSupport.Call(form, "OnSerialSendTimerEvent", null, null);
                    string command = TestSupport.Get<string>(form, "SendBuffer");
                    string[] lines = Polling(command) ?? reply(command);
                    if (Polling(command) == null) lock (Sent) Sent.Add(command);
                    if (lines != null)
                    {
                        TestSupport.Set(form, "ReceiveCommand", new List<string>(lines));
                        TestSupport.Set(form, "SendCommand", command);
                    }
                }
                System.Threading.Thread.Sleep(2);
            }
        }

        string[] Polling(string command)
        {
            switch (command)
            {
                case "@?POS": return new[] { "1.25", "OK" };
                case "@READ DIO": return new[] { "0000", "000000000", "OK" };
                case "@?PRM 0": return new[] { ActuatorNumberReply, "OK" };
                case "@?PRM 13": return new[] { ControllerTypeReply, "OK" };
                case "@?SRVO": return new[] { "1", "OK" };
                case "@?BRK": return new[] { "0", "OK" };
            }
            return null;
        }

        public List<string> SentCommands()
        {
            lock (Sent) return new List<string>(Sent);
        }

        public void Dispose()
        {
            running = false;
            thread.Join();
        }
    }
}
