using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The form tests share one UI thread and the program's files: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SunnyUIDemo.Tests
{
    /// <summary>
    /// One STA thread with a message loop, on which the tests create and drive the forms.
    /// </summary>
    static class Ui
    {
        private static readonly Control host = StartHost();

        private static Control StartHost()
        {
            Control control = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return control;
        }

        public static T Run<T>(Func<T> func) => (T)host.Invoke(func);

        public static void Run(Action action) => host.Invoke(action);

        /// <summary>
        /// Queues an action that blocks, such as a modal dialog, without waiting for it.
        /// </summary>
        public static void Post(Action action) => host.BeginInvoke(action);

        public static void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 20000, "Timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The first open form of that type, from any thread, or null.
        /// </summary>
        public static T OpenForm<T>(Func<T, bool> match = null) where T : Form
        {
            try
            {
                return Application.OpenForms.OfType<T>().FirstOrDefault(f => match == null || match(f));
            }
            catch (InvalidOperationException)
            {
                return null; // The list changed while it was read.
            }
        }

        public static void WaitForTip(string text) => WaitFor(() => OpenForm<Form>(f => f.Text == text) != null, "the note \"" + text + "\"");

        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();
    }
}
