using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GardeVia.Tests
{
    // Opens the main window as the program does, on a tag file of the test's own, and records
    // what the stand-in unit received (it writes each call to standard output).
    public abstract class WindowTest : IDisposable
    {
        protected readonly StringWriter unit = new StringWriter();
        private readonly TextWriter console = Console.Out;
        private readonly string tagFile = Path.GetTempFileName();
        private Exception failure;
        protected Form_Main form;

        protected WindowTest()
        {
            // An exception in an event handler would end the program; here it fails the test.
            Application.ThreadException += RecordFailure;
            var settings = My.MySettingsProperty.Settings;
            settings.Setting_Thresh = null;
            settings.Setting_Delay = null;
            settings.Setting_Polarity = null;
            settings.Setting_Patterns_pos = null;
            settings.Setting_Patterns_neg = null;
        }

        protected static StringCollection Stored(params string[] values)
        {
            var collection = new StringCollection();
            collection.AddRange(values);
            return collection;
        }

        protected void Open(string tags = "")
        {
            File.WriteAllText(tagFile, tags);
            Environment.SetEnvironmentVariable("TIMETAG_FILE", tagFile);
            Console.SetOut(unit);
            form = My.MyProject.Forms.Form_Main;
            form.Show();
            Application.DoEvents();
        }

        protected void Connect()
        {
            Press(form.Btn_connect_unit);
            Assert.Equal("Disconnect", form.Btn_connect_unit.Text);
        }

        // A click as with the mouse: the button takes the focus, and the window handles its
        // messages before the next click.
        protected static void Press(params Button[] buttons)
        {
            foreach (Button button in buttons)
            {
                button.Focus();
                button.PerformClick();
                Application.DoEvents();
            }
        }

        protected static void ClickLine(TextBoxBase box, int line, int below = 0)
        {
            Point point = box.GetPositionFromCharIndex(box.GetFirstCharIndexFromLine(line));
            MethodInfo onMouseClick = typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
            onMouseClick.Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X + 2, point.Y + 2 + below, 0) });
        }

        protected static void WaitFor(Func<bool> condition)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.Elapsed.TotalSeconds < 10, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void RecordFailure(object sender, ThreadExceptionEventArgs e)
        {
            failure = failure ?? e.Exception;
        }

        public void Dispose()
        {
            Application.ThreadException -= RecordFailure;
            if (form != null)
            {
                // The quit question is a message box: the window is disposed without it.
                form.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), form, "Form1_FormClosing");
                form.Dispose();
            }
            Console.SetOut(console);
            File.Delete(tagFile);
            Assert.Null(failure);
        }
    }
}
