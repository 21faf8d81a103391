/*
 * Helpers that let a test drive forms from its own thread, keeping them responsive by pumping that
 * thread's message queue while it waits.
 */
namespace YewTubeDownloader.Tests
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>Shows, clicks and waits on forms on the test's own thread, pumping its messages.</summary>
    internal static class FormTests
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too; Single throws unless exactly one control has the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control control)
        {
            // Calls the protected OnClick through reflection, so any control's Click handlers can
            // be raised.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        public static bool PumpUntil(Func<bool> done, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // Checked once more after the loop, so a condition met during the last pump still
            // counts.
            return done();
        }

        public static T[] Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().ToArray();
        }

        public static void CloseAll()
        {
            // Copied to an array first, since disposing a form removes it from OpenForms while it
            // is being walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
        }
    }
}
