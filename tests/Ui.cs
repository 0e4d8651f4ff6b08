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
            // The windows' hosts list goes to a file of the test run, not the machine's.
            SettingsLib.ConfigurationSettings.HostsDocumentPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString(), "Hosts.xml");
            // Mono's file dialog opens on the desktop when its last folder (a test's temporary one) is
            // gone, and then refuses to save if the machine has no desktop folder.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
        }

        /// <summary>The form of the UI thread, made on first use.</summary>
        private static Form Marshal
        {
            get
            {
                lock (typeof(Ui))
                {
                    if (marshal == null)
                        Start();
                    // Application.Exit, which the administrator's window calls on closing, ends the
                    // loop and closes every form; the thread then runs a new loop with a new form.
                    while (marshal.IsDisposed)
                        Thread.Sleep(50);
                }
                return marshal;
            }
        }

        private static void Start()
        {
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                // After Application.Exit, Mono's MdiClient fails on the close of a child whose parent
                // is gone: that is Mono's own clean-up, not the program's.
                Application.ThreadException += (s, e) =>
                {
                    if (!e.Exception.StackTrace.Contains("MdiClient.ChildFormClosed"))
                        failure = e.Exception;
                };
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                while (true)
                {
                    Form form = new Form();
                    IntPtr handle = form.Handle;
                    marshal = form;
                    ready.Set();
                    Application.Run();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        public static T Call<T>(Func<T> function)
        {
            return (T)Marshal.Invoke(function);
        }

        public static void Do(Action action)
        {
            Marshal.Invoke(action);
        }

        /// <summary>Runs the step later on the UI thread, so that a modal window it opens doesn't block the test.</summary>
        public static void Post(Action action)
        {
            Marshal.BeginInvoke(action);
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

        /// <summary>
        /// Picks the path in Mono's file or folder dialog (and the file type, when given) and presses
        /// its OK, Open or Save button.
        /// </summary>
        public static void ChooseFile(string path, int fileType = -1)
        {
            Form form = WaitFor(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible));
            Post(() =>
            {
                CommonDialog dialog = Get<CommonDialog>(form, "owner");
                FolderBrowserDialog folders = dialog as FolderBrowserDialog;
                if (folders != null)
                    folders.SelectedPath = path;
                else
                {
                    if (fileType >= 0)
                        Get<ComboBox>(dialog, "fileTypeComboBox").SelectedIndex = fileType;
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                }
                Get<Button>(dialog, folders != null ? "okButton" : "openSaveButton").PerformClick();
            });
        }

        /// <summary>Closes every window the test left open, answering No to questions on the way.</summary>
        public static void CloseAll()
        {
            foreach (Form form in Call(() => Application.OpenForms.Cast<Form>().Where(f => f != marshal).Reverse().ToList()))
            {
                Post(() => { if (!form.IsDisposed) form.Close(); });
                DateTime end = DateTime.Now.AddSeconds(10);
                while (DateTime.Now < end && !Call(() => form.IsDisposed || !form.Visible))
                {
                    Form box = Call(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible));
                    if (box != null)
                        Answer(Call(() => box.Controls.OfType<Button>().Any(b => b.Text == "No")) ? "No" : "OK");
                    Thread.Sleep(100);
                }
            }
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
