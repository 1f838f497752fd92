/*
 * Lets tests operate the real Form1 from outside. A static constructor starts one background STA
 * worker that runs queued actions in order. OnUiThread queues a body, blocks until it ends and
 * rethrows its exception on the caller, and WithForm builds a form inside such a body. The other
 * helpers find controls by name, raise clicks and mouse presses, and read or write private members
 * by reflection. Answer must be armed before the call that opens a modal dialog, so its timer
 * fires inside that dialog's own loop.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using flower;

namespace flower.Tests
{
    /// <summary>
    /// Drives the real Form1 on one long-lived STA thread, as Windows Forms wants, so that the
    /// named mutex of Form1_Load is always taken by the same thread.
    /// </summary>
    static class FormDriver
    {
        /// <summary>
        /// The single worker thread drains this queue, so actions run one at a time in the order
        /// they were added.
        /// </summary>
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static FormDriver()
        {
            var thread = new Thread(() => { foreach (var action in work.GetConsumingEnumerable()) action(); });
            // The queue is never completed, so the consuming loop never ends; running in the
            // background keeps it from holding the test process open.
            thread.IsBackground = true;
            // The apartment state must be set before Start, and Windows Forms controls and dialogs
            // need STA.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void OnUiThread(Action body)
        {
            // The queued action captures this variable, and the caller reads it after Wait, which
            // carries a failure from the worker back to the caller.
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    // The catch makes sure done.Set always runs, so a failing body never leaves
                    // the caller waiting.
                    try { body(); }
                    catch (Exception e) { error = e; }
                    done.Set();
                });
                // Only the worker drains the queue, so calling OnUiThread from inside a body would
                // wait forever.
                done.Wait();
            }
            // Capture keeps the worker-side stack trace, so a failed assertion is reported where
            // it happened.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Creates Form1 as Program does, shows it, runs the body and closes it unprompted.</summary>
        public static void WithForm(Action<Form1> body)
        {
            OnUiThread(() =>
            {
                var form = new Form1();
                form.Show();
                // Runs the messages that Show queued before the body inspects the form.
                Application.DoEvents();
                try { body(form); }
                finally
                {
                    // The body may already have closed and disposed the form, as J21-style code
                    // does.
                    if (!form.IsDisposed)
                    {
                        // notSaved is cleared before Close so the closing does not stop at the
                        // save question that J20 shows appears after a change.
                        Set(form, "notSaved", false);
                        form.Close();
                        form.Dispose();
                    }
                }
            });
        }

        public static T Get<T>(this Form1 form, string name) where T : Control
        {
            // Find searches nested containers; Single throws when the name matches no control or
            // more than one.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>A click as the user makes it: buttons through PerformClick, others through OnClick.</summary>
        public static void Push(this Form1 form, string name)
        {
            var control = form.Controls.Find(name, true).Single();
            // Check boxes, labels and panels are not Buttons, so the protected OnClick is raised
            // by reflection; the tests expect check boxes to toggle through it.
            if (control is Button button) button.PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            // Lets repaints and other messages from the click run before the caller checks the
            // result.
            Application.DoEvents();
        }

        /// <summary>
        /// ToolStripMenuItem is not a Control, so the item is read from Form1's private field
        /// instead of Controls.
        /// </summary>
        public static void Menu(this Form1 form, string item)
        {
            ((ToolStripMenuItem)typeof(Form1).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
            Application.DoEvents();
        }

        public static void MouseDown(Control control, int x, int y)
        {
            // Raises a single left press at x,y in the control's own coordinates; no DoEvents
            // follows.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        public static T Field<T>(object target, string name)
        {
            // The name must be a non-public instance field declared on the runtime type, or
            // GetField returns null and the call throws.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // Public methods are included too; GetMethod throws AmbiguousMatchException when the
            // name is overloaded.
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>The finished image as PNG bytes, to tell one drawing from another.</summary>
        public static byte[] Finished(this Form1 form)
        {
            // xUnit compares byte arrays element by element, so two calls return equal arrays when
            // their encodings match.
            return Png(form.Get<PictureBox>("complatePictureBox").Image);
        }

        public static byte[] Png(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Answers the next modal dialog from inside its own message loop: the answer gets the
        /// dialog's form, which is the newest open form.
        /// </summary>
        public static void Answer(Action<Form> answer)
        {
            // A Windows Forms timer ticks only while a message loop runs on this thread, which the
            // modal dialog's loop provides once ShowDialog starts.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Picks the newest visible modal form; a tick before the dialog appears finds none
                // and leaves the timer running.
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null) return;
                // The timer is stopped before answering, so it never fires twice, and a nested
                // Answer inside the callback arms a fresh timer for the next dialog.
                timer.Stop();
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        public static void Press(Form dialog, string text)
        {
            // The caption must match exactly, and First throws when the dialog has no such button.
            Descendants(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        /// <summary>
        /// Walks depth first, yielding each child before its own descendants, so buttons nested in
        /// panels are reached.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandChild in Descendants(child)) yield return grandChild;
            }
        }
    }
}
