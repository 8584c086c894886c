/*
 * Runs UI tests on one shared STA thread that keeps a Windows Forms message loop going, posting
 * each test body to it and waiting for the body to finish within a timeout. A timer on that thread
 * looks for a message box every 50 ms, stores its text in Messages and clicks the button named by
 * the next queued answer. Tests reach controls through their designer fields, log in with LoginAs
 * and wait with Until while messages keep pumping. Parallel runs are off for the assembly, so
 * tests take turns on this thread and these static lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.sibaja.Helper.UI.RJControls;
using id.go.torlator.sibaja.Views;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sibaja.Tests
{
    /// <summary>
    /// Runs a test on its own UI thread with a message loop, and answers each message box as a
    /// user would: the button given by Answer (Yes for a question, else OK), noting its text.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Filled on the UI thread, one entry per message box answered, and cleared at the start of
        /// each Run.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// One answer is taken per message box, in order; once the queue is empty the default
        /// applies.
        /// </summary>
        public static Queue<DialogResult> Answers = new Queue<DialogResult>();

        /// <summary>
        /// Stays null until the thread has started; after that, StartUiThread returns at once.
        /// </summary>
        private static SynchronizationContext _context;

        /// <summary>One UI thread serves every test; its loop starts again after Application.Exit.</summary>
        private static void StartUiThread()
        {
            if (_context != null) return;
            // The caller blocks until _context is set, so Run never posts to a null context.
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                _context = new WindowsFormsSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(_context);
                // This timer ticks on the UI thread, and a modal message box pumps messages, so a
                // box that is showing still gets answered.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerMessageBox();
                timer.Start();
                ready.Set();
                while (true)
                {
                    // Application.Exit (MainForm's close) ends the loop and drops the context.
                    SynchronizationContext.SetSynchronizationContext(_context);
                    // Application.Run returns after Application.Exit, and the loop then starts
                    // again with the same context.
                    Application.Run(new ApplicationContext());
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
        }

        public static void Run(Func<Task> body, int timeoutSeconds = 60)
        {
            StartUiThread();
            Exception error = null;
            var done = new ManualResetEventSlim();
            Messages.Clear();
            Answers.Clear();
            // The body and its awaits run on the UI thread, because continuations come back
            // through this context.
            _context.Post(async _ =>
            {
                try { await body(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    // Every form is disposed, even when the body failed, so the next test starts
                    // with no form open.
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                    done.Set();
                }
            }, null);
            Assert.True(done.Wait(TimeSpan.FromSeconds(timeoutSeconds)), "UI test timed out");
            // The error is wrapped in a new exception with the same message, and the original
            // becomes its inner exception.
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Waits, pumping messages, until the condition holds (10 s at most).</summary>
        public static async Task Until(Func<bool> condition, int seconds = 10)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("Condition not met in time");
                // Task.Delay gives control back to the loop, so forms keep handling messages while
                // this waits.
                await Task.Delay(50);
            }
        }

        /// <summary>
        /// Logs in through a new Login form (or the one given), as a user would, and gives the MainForm shown.
        /// </summary>
        public static async Task<MainForm> LoginAs(string userName, string password = "sibaja123", Login login = null)
        {
            login = login ?? new Login();
            login.Show();
            Find<RjTextBox>(login, "TextUser").Texts = userName;
            Find<RjTextBox>(login, "TextPassword").Texts = password;
            Find<RjButton>(login, "ButtonLogin").PerformClick();
            await Until(() => Open<MainForm>() != null);
            return Open<MainForm>();
        }

        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        /// <summary>A control of a form by its designer name.</summary>
        public static T Find<T>(Control form, string name) where T : class
        {
            // The designer field is tried first, then a search of child controls by Name; the
            // result is null when neither matches or the type differs.
            var field = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (field?.GetValue(form) ?? form.Controls.Find(name, true).FirstOrDefault()) as T;
        }

        private static void AnswerMessageBox()
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box == null) return;
            // The text comes from the private msgbox_text field, or from the window title when
            // that field is absent.
            var text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box) as string;
            Messages.Add(text ?? box.Text);
            var buttons = AllControls(box).OfType<Button>().ToList();
            // With the queue empty, a box with Yes and No buttons gets Yes, and a box with only OK
            // gets OK.
            var wanted = Answers.Count > 0 ? Answers.Dequeue()
                : buttons.Any(b => Label(b) == "Yes") ? DialogResult.Yes : DialogResult.OK;
            var button = buttons.FirstOrDefault(b => Label(b) == wanted.ToString());
            if (button != null) button.PerformClick();
            // If no button matched, or the click left the box open, setting DialogResult closes
            // the modal box.
            if (!box.IsDisposed && box.Visible) box.DialogResult = wanted;
        }

        /// <summary>
        /// For example, "&amp;Yes" becomes "Yes", which then matches DialogResult.Yes.ToString().
        /// </summary>
        private static string Label(Button button) => button.Text.Replace("&", "");

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var child in AllControls(c)) yield return child;
            }
        }
    }
}
