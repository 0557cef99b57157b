using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Selvorio.Tools.ALXB10Tool.Tests
{
    /// <summary>
    /// Starts two pseudo terminal pairs (COM5 served by the module stand-in, COM7 by nothing),
    /// the stand-in itself and one MainForm on its own UI thread, as Program does, for all tests.
    /// </summary>
    [SetUpFixture]
    public class ToolFixture
    {
        public const string Model = "ALX-B102";
        public const string Firmware = "2.1.7";
        public const string Mac = "02:1A:2B:3C:4D:5E";
        public static readonly string ReceivedImage = Path.GetFullPath("received.bin");
        public static MainForm Form;
        private static Process standIn;
        private static Process[] ptyPairs;

        [SetUp]
        public void Start()
        {
            // Each socat pair joins two raw pseudo terminals without echo, so bytes written at the
            // COM name come out at the DEV name and the other way round.
            ptyPairs = new Process[] { StartProcess("socat", "pty,raw,echo=0,link=COM5 pty,raw,echo=0,link=DEV5"),
                StartProcess("socat", "pty,raw,echo=0,link=COM7 pty,raw,echo=0,link=DEV7") };
            Ui.WaitFor(() => File.Exists("DEV5") && File.Exists("COM7"));
            StartStandIn();
            Thread ui = new Thread(() =>
            {
                Application.EnableVisualStyles();
                Form = new MainForm();
                Application.Run(Form);
            });
            // A background thread does not keep the test process alive, and Windows Forms needs an
            // STA thread for its UI.
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Ui.WaitFor(() => Form != null && Form.IsHandleCreated && Form.Visible);
        }

        [TearDown]
        public void Stop()
        {
            StopStandIn();
            foreach (Process pair in ptyPairs)
            {
                pair.Kill();
            }
        }

        public static void StartStandIn()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/ModuleStandIn/bin/Debug/ModuleStandIn.exe");
            standIn = StartProcess("mono", string.Format("\"{0}\" --serial DEV5 --model {1} --firmware {2} --mac {3} --image-out \"{4}\"", exe, Model, Firmware, Mac, ReceivedImage));
            Assert.AreEqual("module stand-in ready", standIn.StandardOutput.ReadLine());
        }

        public static void StopStandIn()
        {
            standIn.Kill();
            standIn.WaitForExit();
        }

        private static Process StartProcess(string file, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments);
            // Redirecting standard output requires UseShellExecute to be false.
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            return Process.Start(info);
        }
    }

    /// <summary>
    /// Drives the main window and the dialogs it opens, each on the thread that owns it.
    /// </summary>
    public static class Ui
    {
        public static void WaitFor(Func<bool> condition)
        {
            // Fails the test after 15 seconds, polling every 20 ms.
            DateTime deadline = DateTime.Now.AddSeconds(15);
            while (!condition())
            {
                Assert.IsTrue(DateTime.Now < deadline, "timed out");
                Thread.Sleep(20);
            }
        }

        public static T Get<T>(this Form form, Func<T> read)
        {
            // Invoke runs the read on the form's own thread and blocks until it returns.
            return (T)form.Invoke(read);
        }

        public static void Do(this Form form, Action action)
        {
            form.Invoke(action);
        }

        public static T Find<T>(this Form form, string name) where T : Control
        {
            // Searches all nested controls; [0] throws when no control has that name.
            return form.Get(() => (T)form.Controls.Find(name, true)[0]);
        }

        /// <summary>
        /// Clicks without waiting, as the click may open a modal dialog: a button by PerformClick,
        /// another control by its Click event.
        /// </summary>
        public static void Press(this Form form, string name)
        {
            form.BeginInvoke((Action)(() =>
            {
                Control control = form.Controls.Find(name, true)[0];
                if (control is IButtonControl)
                {
                    ((IButtonControl)control).PerformClick();
                }
                else
                {
                    // OnClick is protected on Control, so reflection raises Click on controls such
                    // as picture boxes.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
                }
            }));
        }

        public static T WaitForForm<T>() where T : Form
        {
            T found = null;
            // found is assigned inside the condition, so the form that satisfied it is the one
            // returned.
            WaitFor(() => (found = OpenForms().OfType<T>().FirstOrDefault()) != null && found.IsHandleCreated && found.Visible);
            return found;
        }

        /// <summary>
        /// Waits for the tool's message box, clicks the button with that title and gives the text.
        /// </summary>
        public static string Answer(string button = "OK")
        {
            Form box = WaitForForm<Utilities.MessageBoxEX>();
            string text = box.Get(() => box.Controls.Find("messageLabel", true)[0].Text);
            // Buttons are searched one level down, among the children of the box's top-level
            // controls, and clicked by BeginInvoke so the test thread does not wait on the box's
            // own thread.
            box.BeginInvoke((Action)(() => box.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Button>()).First(b => b.Text == button).PerformClick()));
            WaitFor(() => !OpenForms().Contains(box));
            return text;
        }

        private static Form[] OpenForms()
        {
            while (true)
            {
                try
                {
                    // Application.OpenForms can change while another thread enumerates it, which
                    // throws InvalidOperationException, so the copy is retried until it succeeds.
                    return Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                }
            }
        }
    }
}
