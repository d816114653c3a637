// Stand-in for the third-party UsbLibrary (component UsbHidPort: Windows HID reports and device
// notifications), written from its callers in MainForm. The bus is a loopback TCP endpoint set by
// USB_HID_DEVICE (host:port, default localhost:5483). The device first sends its vendor and product
// id (UInt16 little-endian each); after that every report is exactly 64 bytes, both ways.
using System;
using System.ComponentModel;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace UsbLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    /// <summary>
    /// The device matching VendorId and ProductId: reports are written to it here.
    /// </summary>
    public class SpecifiedDevice
    {
        readonly UsbHidPort m_port;

        internal SpecifiedDevice(UsbHidPort port)
        {
            m_port = port;
        }

        public void SendData(byte[] data)
        {
            if (m_port.Write(data))
                m_port.RaiseDataSend();
        }
    }

    public class UsbHidPort : Component
    {
        const int ReportSize = 64;
        const int WM_DEVICECHANGE = 0x0219;

        TcpClient m_client;
        NetworkStream m_stream;
        volatile bool m_dropped;
        System.Windows.Forms.Timer m_poll;

        public UsbHidPort(IContainer container)
        {
            container.Add(this);
        }

        public int VendorId { get; set; }
        public int ProductId { get; set; }
        public SpecifiedDevice SpecifiedDevice { get; private set; }

        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;
        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDataSend;
        public event DataRecievedEventHandler OnDataRecieved;

        /// <summary>
        /// Connects to a device that has appeared, or reports one that has gone.
        /// </summary>
        public void CheckDevicePresent()
        {
            if (m_client == null)
            {
                Connect();
            }
            else if (m_dropped)
            {
                m_client.Close();
                m_client = null;
                bool specified = SpecifiedDevice != null;
                SpecifiedDevice = null;
                if (specified)
                    OnSpecifiedDeviceRemoved?.Invoke(this, EventArgs.Empty);
                OnDeviceRemoved?.Invoke(this, EventArgs.Empty);
            }
        }

        void Connect()
        {
            string[] address = (Environment.GetEnvironmentVariable("USB_HID_DEVICE") ?? "localhost:5483").Split(':');
            TcpClient client = new TcpClient();
            byte[] ids = new byte[4];
            try
            {
                if (!client.ConnectAsync(address[0], int.Parse(address[1])).Wait(1000))
                    throw new IOException("timeout");
                client.GetStream().ReadTimeout = 1000;
                ReadReport(client.GetStream(), ids);
                client.GetStream().ReadTimeout = Timeout.Infinite;
            }
            catch (Exception)
            {
                client.Close();
                return;
            }
            m_client = client;
            m_stream = client.GetStream();
            m_dropped = false;
            OnDeviceArrived?.Invoke(this, EventArgs.Empty);
            if (BitConverter.ToUInt16(ids, 0) == VendorId && BitConverter.ToUInt16(ids, 2) == ProductId)
                SpecifiedDevice = new SpecifiedDevice(this);
            new Thread(ReadLoop) { IsBackground = true }.Start(m_stream);
            if (SpecifiedDevice != null)
                OnSpecifiedDeviceArrived?.Invoke(this, EventArgs.Empty);
        }

        static void ReadReport(Stream stream, byte[] buffer)
        {
            for (int got = 0; got < buffer.Length; )
            {
                int n = stream.Read(buffer, got, buffer.Length - got);
                if (n <= 0)
                    throw new EndOfStreamException();
                got += n;
            }
        }

        void ReadLoop(object stream)
        {
            try
            {
                while (true)
                {
                    byte[] report = new byte[ReportSize];
                    ReadReport((Stream)stream, report);
                    if (SpecifiedDevice != null)
                        OnDataRecieved?.Invoke(this, new DataRecievedEventArgs(report));
                }
            }
            catch (Exception)
            {
                m_dropped = true;
            }
        }

        internal bool Write(byte[] data)
        {
            if (m_dropped || m_stream == null)
                return false;
            try
            {
                byte[] report = new byte[ReportSize];
                Array.Copy(data, report, Math.Min(data.Length, ReportSize));
                m_stream.Write(report, 0, ReportSize);
                return true;
            }
            catch (Exception)
            {
                m_dropped = true;
                return false;
            }
        }

        internal void RaiseDataSend()
        {
            OnDataSend?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// X11 sends no device notifications, so the port looks for the device once a second on
        /// the UI thread of the window that registers here.
        /// </summary>
        public void RegisterHandle(IntPtr handle)
        {
            if (m_poll != null)
                return;
            // The window handle is never used in this stub. UsbLibrary instead registers the
            // handle with Windows for device-change notifications, and ParseMessages then reacts
            // to them.
            m_poll = new System.Windows.Forms.Timer { Interval = 1000 };
            m_poll.Tick += delegate { CheckDevicePresent(); };
            m_poll.Start();
        }

        public void ParseMessages(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE)
                CheckDevicePresent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_poll != null)
                    m_poll.Dispose();
                if (m_client != null)
                    m_client.Close();
            }
            base.Dispose(disposing);
        }
    }
}
