using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalviRo.Tests
{
    /// <summary>
    /// Test helper: one UI thread with its own message loop, shared by all tests. The test thread
    /// drives the forms through Call (waits for the result) and Post (for a step that opens a modal
    /// window), waits for windows, and answers message boxes as a user would.
    /// </summary>
    public static class Ui
    {
        private static Form marshal;
        private static Exception failure;

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                Application.ThreadException += (s, e) => failure = e.Exception;
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                marshal = new Form();
                IntPtr handle = marshal.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        public static T Call<T>(Func<T> function)
        {
            return (T)marshal.Invoke(function);
        }

        public static void Do(Action action)
        {
            marshal.Invoke(action);
        }

        /// <summary>Runs the step later on the UI thread, so that a modal window it opens doesn't block the test.</summary>
        public static void Post(Action action)
        {
            marshal.BeginInvoke(action);
        }

        /// <summary>Waits until the function, run on the UI thread, gives a value; fails after the timeout.</summary>
        public static T WaitFor<T>(Func<T> function, int timeoutMs = 30000) where T : class
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                if (failure != null)
                {
                    Exception e = failure;
                    failure = null;
                    throw new Exception("UI thread failed", e);
                }
                T value = Call(function);
                if (value != null)
                    return value;
                Thread.Sleep(100);
            }
            throw new TimeoutException("Not reached in time: " + function.Method);
        }

        public static TForm WaitForForm<TForm>(int timeoutMs = 30000) where TForm : Form
        {
            return WaitFor(() => Application.OpenForms.OfType<TForm>().LastOrDefault(f => f.Visible && !f.IsDisposed), timeoutMs);
        }

        /// <summary>Waits for a message box, presses the button with the given text and returns the message.</summary>
        public static string Answer(string button = "OK", int timeoutMs = 30000)
        {
            Form box = WaitFor(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible), timeoutMs);
            return Call(() =>
            {
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
                return text;
            });
        }

        /// <summary>A field of a form or control, whatever its access.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Runs a private method of a form, as its button or event would.</summary>
        public static void Raise(object owner, string method, params object[] arguments)
        {
            owner.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, arguments);
        }
    }
}
