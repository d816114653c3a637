using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AlneTix.Tests
{
    /// <summary>
    /// The drive stand-in on a free loopback port, and the program's main window connected to it.
    /// </summary>
    public sealed class DriveSession : IDisposable
    {
        public Drive.Drive Drive = new Drive.Drive();
        public MainForm Form;
        public string Address;

        public DriveSession()
        {
            Address = "127.0.0.1:" + Drive.Start("127.0.0.1:0").Port;
            Environment.SetEnvironmentVariable("USB_HID_DEVICE", Address);
            StartProgram();
        }

        /// <summary>
        /// Opens a new main window and waits until it has read the drive's configuration.
        /// </summary>
        void StartProgram()
        {
            Form = new MainForm();
            Form.Show();
            Pump(() => Form.IsDeviceConnected);
            Settle();
        }

        public void RestartProgram()
        {
            Form.Dispose();
            StartProgram();
        }

        /// <summary>
        /// Waits until every queued request has been sent and its reply parsed.
        /// </summary>
        public void Settle()
        {
            Func<bool> idle = () => Form.mHidCom.OutFrames.Count == 0 && Form.mHidCom.InFrames.Count == 0;
            Assert.True(Pump(idle));
            Pump(() => false, 100);
            Assert.True(Pump(idle));
        }

        /// <summary>
        /// Runs the window's message loop until done() holds or a few seconds pass.
        /// </summary>
        public static bool Pump(Func<bool> done, int milliseconds = 8000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return done();
        }

        /// <summary>
        /// What the drive answers to a read of code.
        /// </summary>
        public byte[] Stored(byte code)
        {
            byte[] reply = Drive.Answer(new byte[] { 0x01, code, 0 });
            return reply.Skip(3).Take(reply[2]).ToArray();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Raises an event of a control the way its input does, through the protected On... method.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(control, new object[] { args });
        }

        public static void PressEnter(TextBox box, string text)
        {
            box.Text = text;
            Raise(box, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Runs action; the modal dialog it opens is handed to onDialog, which must close it.
        /// </summary>
        public static void WithDialog(Action action, Action<Form> onDialog)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    onDialog(dialog);
                };
                timer.Start();
                action();
            }
        }

        /// <summary>
        /// The text of the message box that action shows (closed at once), or null.
        /// </summary>
        public static string MessageOf(Action action)
        {
            string text = null;
            WithDialog(action, dialog =>
            {
                FieldInfo field = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                text = field == null ? dialog.Text : (string)field.GetValue(dialog);
                dialog.Close();
            });
            return text;
        }

        public void Dispose()
        {
            Form.Dispose();
            Drive.Stop();
        }
    }
}
