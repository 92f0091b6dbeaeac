using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using telneria;
using Xunit;

namespace Xfbz.Tests
{
    /// <summary>
    /// Starts the whole program once, through Program.Main, in a fresh user folder, and runs test
    /// code on its UI thread.
    /// </summary>
    public sealed class AppFixture
    {
        public AppFixture()
        {
            string home = Path.Combine(Path.GetTempPath(), "xfbz-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            Start();
        }

        // Mono initialises Program's static fields (its user folder among them) when it compiles a
        // method that touches Program: so this runs only after the folder variable above is set.
        private void Start()
        {
            // Mono takes Application.StartupPath from argv[0], here the test host's own folder: point it
            // at Xfbz.exe in the test output, beside the data files the program reads.
            mono_runtime_set_main_args(1, new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Xfbz.exe") });
            Thread ui = new Thread(Program.Main) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            DateTime end = DateTime.Now.AddSeconds(120);
            while (!(Program.MainWindow_NewForm != null && !Program.ifFirstRunInProccesing && Program.MainWindow_NewForm.IsHandleCreated))
            {
                Assert.True(ui.IsAlive && DateTime.Now < end, "the program did not reach its message loop");
                Thread.Sleep(100);
            }
            StartRightPane = Get(() => new[] {
                Program.MainWindow_NewForm.RichTextBox_BornInfo.Text, Program.MainWindow_NewForm.RichTextBox_JJTF.Text,
                Program.MainWindow_NewForm.RichTextBox_Taiyuan.Text, Program.MainWindow_NewForm.RichTextBox_RYSL.Text });
        }

        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// The main window's four right-pane texts as the start sequence left them, before any test ran.
        /// </summary>
        public string[] StartRightPane { get; private set; }

        /// <summary>
        /// Runs the action on the UI thread; a modal message box or a hang fails the test.
        /// </summary>
        public void Run(Action action)
        {
            Exception error = null;
            IAsyncResult result = Program.MainWindow_NewForm.BeginInvoke((Action)(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
            }));
            Assert.True(result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)), "the UI thread did not answer (a message box?)");
            if (error != null)
            {
                throw new Exception("on the UI thread", error);
            }
        }

        public T Get<T>(Func<T> func)
        {
            T value = default(T);
            Run(() => value = func());
            return value;
        }

        /// <summary>
        /// Runs the action on the UI thread and answers OK to the message boxes it raises, from inside
        /// their modal loops, so none reaches the test; true when one was answered.
        /// </summary>
        public bool ClosingMessageBoxes(Action action)
        {
            bool closed = false;
            IAsyncResult done = Program.MainWindow_NewForm.BeginInvoke(action);
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done.IsCompleted && DateTime.Now < end)
            {
                Thread.Sleep(300);
                Program.MainWindow_NewForm.BeginInvoke((Action)(() =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            form.DialogResult = DialogResult.OK;
                            closed = true;
                            return;
                        }
                    }
                }));
            }
            Assert.True(done.IsCompleted, "the UI thread did not answer");
            return closed;
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
