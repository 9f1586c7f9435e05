using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FendaTec.Tests
{
    /// <summary>
    /// Drives the program as a user would, on the test's own thread: starts the stand-in server once,
    /// points Program.apiUrl at it, and answers every modal dialog the program opens.
    /// </summary>
    public static class Ui
    {
        static RemitServer.Server server;
        static Timer closer;
        static readonly HashSet<Form> answering = new HashSet<Form>();

        /// <summary>The text of every dialog answered so far (caption and the texts of its labels).</summary>
        public static readonly List<string> Dialogs = new List<string>();
        /// <summary>What a modal dialog answers: Yes/OK when true. A test may set its own handler that acts on the dialog.</summary>
        public static Func<Form, bool> Answer = f => true;

        public static RemitServer.Server Server
        {
            get
            {
                if (server == null)
                {
                    // A fresh working folder (the local database lives there) before Program starts.
                    var dir = Path.Combine(Path.GetTempPath(), "fendatec-tests-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(dir);
                    Environment.CurrentDirectory = dir;
                    var seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
                    server = new RemitServer.Server(seed).Start();
                    Program.apiUrl = server.Url;
                }
                return server;
            }
        }

        /// <summary>Starts answering dialogs (a WinForms timer on this thread, so it runs inside modal loops too).</summary>
        public static void Start()
        {
            var s = Server;
            if (closer != null) return;
            closer = Closer();
        }

        static Timer Closer()
        {
            var t = new Timer { Interval = 100 };
            t.Tick += (o, e) => CloseDialogs();
            t.Start();
            return t;
        }

        static void CloseDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || f.IsDisposed || !f.Visible || answering.Contains(f)) continue;
                answering.Add(f);
                // Mono's message box draws its text itself: read it from the form.
                var boxText = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                Dialogs.Add(f.Text + ": " + (boxText != null ? boxText.GetValue(f) + " " : "") + string.Join(" ", All(f).Where(c => c is Label || c is TextBox).Select(c => c.Text)));
                bool yes;
                // A timer does not tick again inside its own Tick: another one answers the dialogs the answer opens.
                using (Closer()) yes = Answer(f);
                answering.Remove(f);
                if (!f.IsDisposed && f.Visible && f.DialogResult == DialogResult.None) f.DialogResult = yes ? DialogResult.Yes : DialogResult.No;
            }
        }

        /// <summary>Every control of a form, nested ones included.</summary>
        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (var y in All(x)) yield return y;
            }
        }

        /// <summary>Pumps messages until the condition holds (false after the time runs out).</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (condition()) return true;
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>Pumps messages for a while (lets threads started by a handler come back).</summary>
        public static void Pump(int ms = 300) { WaitFor(() => false, ms); }

        /// <summary>Calls a form's private handler, as the control it is wired to would.</summary>
        public static object Invoke(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (m == null) throw new MissingMethodException(target.GetType().Name, method);
            return m.Invoke(target, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { target, EventArgs.Empty } : args);
        }

        /// <summary>A control or field of a form by name.</summary>
        public static T Get<T>(object target, string name) where T : class
        {
            var f = target.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (f == null) throw new MissingFieldException(target.GetType().Name, name);
            return f.GetValue(target) as T;
        }
    }
}
