using System;
using System.Diagnostics;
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
            Assert.True(Pump(() => Form.mHidCom.OutFrames.Count == 0 && Form.mHidCom.InFrames.Count == 0));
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

        public void Dispose()
        {
            Form.Dispose();
            Drive.Stop();
        }
    }
}
