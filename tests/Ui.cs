/*
 * Drives an MDIMain window from xUnit tests with no user present. The constructor shows the main
 * form and starts a 30 ms timer whose Tick finds each new modal window, logs it to Seen and hands
 * it the next queued answer. Tests queue answers with Answer (built by Number, Color or any
 * lambda), then run MDIMain members by name through Click or Call, which pump messages and rethrow
 * the first error an answer raised. The assembly attribute runs tests one at a time because
 * Application.OpenForms is shared by the whole process, so parallel tests would pick up each
 * other's dialogs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HCW_Modify;
using HCW_Modify.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HCW_Modify.Tests
{
    /// <summary>
    /// Starts an MDIMain and runs its menu handlers as a click would. Every modal window that
    /// opens is answered by the next queued answer, or closed when none is left; Seen records
    /// each one's title and texts.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        public readonly MDIMain Main = new MDIMain();
        public readonly List<string> Seen = new List<string>();
        /// <summary>
        /// Answers are used first in, first out, one per modal window in the order the windows are
        /// found.
        /// </summary>
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// A modal window stays open and visible over several ticks until its answer runs, so this
        /// set keeps it from being answered twice.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 30 };
        /// <summary>
        /// Holds only the first exception an answer throws; Call rethrows it.
        /// </summary>
        Exception error;

        public Ui()
        {
            // Shown opens the process's first argument, which here is the test assembly.
            Main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Main, "MDIMain_Shown");
            Main.Show();
            timer.Tick += Tick;
            timer.Start();
        }

        public void Answer(params Action<Form>[] actions)
        {
            foreach (Action<Form> action in actions) answers.Enqueue(action);
        }

        void Tick(object sender, EventArgs e)
        {
            // Only one window is taken per tick, so a dialog opened by an answer is handled on a
            // later tick.
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
            if (form == null) return;
            answered.Add(form);
            Seen.Add(form.Text + ": " + string.Join(" ", All(form).Select(c => c.Text)));
            // With the queue empty, Close ends a modal window's ShowDialog with
            // DialogResult.Cancel.
            Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : f => f.Close();
            // Answered outside Tick, since Mono fires no tick while one runs and an answer may
            // open another modal window.
            form.BeginInvoke((MethodInvoker)delegate
            {
                try
                {
                    answer(form);
                }
                catch (Exception ex)
                {
                    // Closing the form ends its ShowDialog, so the handler that opened it returns
                    // instead of waiting forever.
                    error = error ?? ex;
                    form.Close();
                }
            });
        }

        /// <summary>
        /// Walks depth first and yields each control before its children.
        /// </summary>
        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control)) yield return child;
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // First throws when nothing matches, and inside an answer that exception is stored in
            // error.
            return All(form).OfType<T>().First(c => c.Name == name);
        }

        public static void Press(Form form, string text)
        {
            All(form).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        // Answers an InputInt with a number, a Picker with a colour (null cancels either).
        public static Action<Form> Number(int? value)
        {
            return form =>
            {
                if (value == null) { Press(form, "Cancel"); return; }
                Find<NumericUpDown>(form, "valueUpDown").Value = value.Value;
                Press(form, "OK");
            };
        }

        public static Action<Form> Color(int hue, int chroma, int white)
        {
            return form =>
            {
                Find<NumericUpDown>(form, "HueUpDown").Value = hue;
                Find<NumericUpDown>(form, "ChromaUpDown").Value = chroma;
                Find<NumericUpDown>(form, "WhiteUpDown").Value = white;
                Press(form, "OK");
            };
        }

        // A click on an image window, as Blank_Form receives it.
        public static void ClickImage(Form form, int x, int y)
        {
            // The handler is private, so it is called through reflection with the form as sender
            // and a single left click at (x, y); DoEvents then runs whatever the click queued.
            typeof(Blank_Form).GetMethod("Blank_Form_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            Application.DoEvents();
        }

        public void Click(string handler)
        {
            // The null and EventArgs.Empty become the sender and e arguments of an event handler.
            Call(handler, null, EventArgs.Empty);
        }

        public object Call(string method, params object[] args)
        {
            try
            {
                // An unknown name makes GetMethod return null, so the call fails with
                // NullReferenceException.
                return Main.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(Main, args);
            }
            catch (TargetInvocationException ex)
            {
                // Unwrapping the exception lets tests assert on the handler's own exception type.
                throw ex.InnerException;
            }
            finally
            {
                Application.DoEvents();
                // Throwing here replaces any exception already leaving the try block, so an
                // answer's error takes precedence.
                if (error != null) throw error;
            }
        }

        public T Get<T>(string field)
        {
            return (T)Main.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(Main);
        }

        // A new working image of the given pixels, as a palette menu item makes it.
        public void Image(Color[,] pixels)
        {
            Main.CloseForms();
            // Pixels are indexed [x, y], so dimension 0 is the width and dimension 1 is the
            // height.
            Main.current_image.AllocateBitmap(pixels.GetLength(0), pixels.GetLength(1));
            for (int x = 0; x < pixels.GetLength(0); x++)
                for (int y = 0; y < pixels.GetLength(1); y++)
                    Main.current_image.SetPixel(x, y, pixels[x, y]);
            // Going through Call means any dialog it opens is answered and its errors surface.
            Call("ReadyModified");
        }

        public static Color[,] Fill(int width, int height, Color color)
        {
            Color[,] pixels = new Color[width, height];
            for (int x = 0; x < width; x++)
                for (int y = 0; y < height; y++)
                    pixels[x, y] = color;
            return pixels;
        }

        public static string Png(Color[,] pixels)
        {
            // The file gets a fresh name in the temp directory, and the caller is left to delete
            // it.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (Bitmap bitmap = new Bitmap(pixels.GetLength(0), pixels.GetLength(1)))
            {
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        bitmap.SetPixel(x, y, pixels[x, y]);
                bitmap.Save(file, ImageFormat.Png);
            }
            return file;
        }

        public Color Pixel(int x, int y)
        {
            return Main.current_image.GetPixel(x, y);
        }

        public void Dispose()
        {
            // With no answers left, any dialog raised while the main form closes is just closed by
            // the still running timer.
            answers.Clear();
            Main.Close();
            Application.DoEvents();
            timer.Dispose();
            Main.Dispose();
        }
    }
}
