// Stand-in for the drive itself (a device: not rebuilt). A console program: it listens on
// USB_HID_DEVICE (host:port, default localhost:5483), one client at a time, sends the identity
// 0x0483/0xA05A and answers each 64-byte request [0x01, cmd, len, payload] with one reply
// [0x02, cmd, len, payload], from values it stores. It uses the program's cDev records and command
// codes, so both sides share one layout. Lines typed on its console, "FIELD VALUE", set a field of
// its status record (e.g. "Position_steps 1200"). Stopping it is unplugging the drive.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using AlneTix;

namespace Drive
{
    public class Drive
    {
        const int PackSize = 59;
        const byte StateParam = 0x07, ModeParam = 0x08, ErrorParam = 0x3A;
        const byte ToggleIo = 0x76, SignalMap = 0x79, SetpointValue = 0x7E, SetpointType = 0x7F;

        readonly object sync = new object();
        Dictionary<byte, byte[]> stored = new Dictionary<byte, byte[]>
        {
            { 0x09, BitConverter.GetBytes((ushort)ParametersProperty.eSetpointMode.SP_MODBUS) },
            { 0x10, BitConverter.GetBytes(0.8f) },
            { 0x11, BitConverter.GetBytes(0.05f) },
            { 0x1D, BitConverter.GetBytes((ushort)1000) },
            { 0x1E, BitConverter.GetBytes((ushort)2000) },
            { 0x1F, BitConverter.GetBytes((ushort)3000) },
            { 0x23, BitConverter.GetBytes(100000f) },
            { 0x24, BitConverter.GetBytes(1500f) },
            { 0x25, BitConverter.GetBytes(20f) },
            { 0x26, BitConverter.GetBytes(100000f) },
            { 0x27, BitConverter.GetBytes(3000f) },
            { 0x28, BitConverter.GetBytes(50f) },
            { 0x29, BitConverter.GetBytes(1f) },
            { 0x2C, BitConverter.GetBytes(10000f) },
            { 0x2D, BitConverter.GetBytes((ushort)500) },
            { 0x32, BitConverter.GetBytes(115200u) },
            { 0x33, BitConverter.GetBytes((ushort)1) },
        };
        Dictionary<byte, byte[]> saved;
        object status = new cDev.sInfoFrame
        {
            DriverState = (ushort)ParametersProperty.eDeviceState.STATE_CONTROL,
            DriverMode = (ushort)ParametersProperty.eControllerMode.MODE_OPEN_LOOP,
            MotorSupply_mV = 24000,
            Temperature = 30,
        };
        byte[] map;
        readonly int[] setpointValues = new int[80];
        readonly byte[] setpointTypes = new byte[80];
        readonly string[] identity = { "Napęd testowy", "-", "0.1", "stub", "1" };
        TcpListener listener;
        TcpClient client;

        public Drive()
        {
            saved = new Dictionary<byte, byte[]>(stored);
            cDev.sSignalMap signals = new cDev.sSignalMap
            {
                inputs_conf = new uint[29], inputs_val = new uint[29], outputs_conf = new uint[10], outputs_val = new uint[10]
            };
            signals.inputs_conf[0] = 1u << 0;
            signals.inputs_conf[1] = 1u << 1;
            signals.outputs_conf[1] = 1u << 0;
            map = Utils.SerializeMessage(signals);
        }

        public static void Main()
        {
            Drive drive = new Drive();
            IPEndPoint endPoint = drive.Start(Environment.GetEnvironmentVariable("USB_HID_DEVICE") ?? "localhost:5483");
            Console.WriteLine("Napęd testowy na " + endPoint + "; wpisz POLE WARTOŚĆ, np. Position_steps 1200");
            string line;
            while ((line = Console.ReadLine()) != null)
                Console.WriteLine(drive.Command(line));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on host:port (port 0 takes a free one) and serves clients on a thread of its own.
        /// </summary>
        public IPEndPoint Start(string address)
        {
            string[] parts = address.Split(':');
            IPAddress ip = Dns.GetHostAddresses(parts[0]).First(a => a.AddressFamily == AddressFamily.InterNetwork);
            listener = new TcpListener(ip, int.Parse(parts[1]));
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            return (IPEndPoint)listener.LocalEndpoint;
        }

        public void Stop()
        {
            listener.Stop();
            if (client != null)
                client.Close();
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    client = listener.AcceptTcpClient();
                    try
                    {
                        NetworkStream stream = client.GetStream();
                        byte[] ids = BitConverter.GetBytes((ushort)0x0483).Concat(BitConverter.GetBytes((ushort)0xA05A)).ToArray();
                        stream.Write(ids, 0, ids.Length);
                        byte[] request = new byte[64];
                        while (ReadReport(stream, request))
                        {
                            byte[] reply = Answer(request);
                            stream.Write(reply, 0, reply.Length);
                        }
                    }
                    catch (IOException)
                    {
                    }
                    client.Close();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        static bool ReadReport(Stream stream, byte[] report)
        {
            for (int got = 0; got < report.Length; )
            {
                int n = stream.Read(report, got, report.Length - got);
                if (n <= 0)
                    return false;
                got += n;
            }
            return true;
        }

        /// <summary>
        /// The one reply to a request frame.
        /// </summary>
        public byte[] Answer(byte[] request)
        {
            byte cmd = request[1];
            byte len = request[2];
            byte[] payload = request.Skip(3).Take(len).ToArray();
            lock (sync)
            {
                if (RunCommand(cmd))
                    return Reply(cmd, new byte[0]);
                if (cmd >= 0x01 && cmd <= 0x04 || cmd == 0x06)
                    return Reply(cmd, Encoding.UTF8.GetBytes(identity[cmd == 0x06 ? 4 : cmd - 1]));
                if (cmd == 0x05)
                    return Reply(cmd, Enumerable.Range(1, 12).Select(i => (byte)i).ToArray());
                if (cmd == (byte)cDev.eUcmd.READ_INFORMATION_STATUS)
                    return Reply(cmd, Pack(Utils.SerializeMessage((cDev.sInfoFrame)status), payload));
                if (cmd == SignalMap)
                    return Reply(cmd, Pack(map, payload));
                if (cmd == (SignalMap | 0x80))
                    Buffer.BlockCopy(payload, 2, map, payload[0] * PackSize, payload[1]);
                else if (cmd == (ToggleIo | 0x80))
                    Toggle(BitConverter.ToUInt16(payload, 0));
                else if ((cmd & 0x7F) == SetpointValue || (cmd & 0x7F) == SetpointType)
                    return Reply(cmd, Setpoint(cmd, request));
                else if (cmd >= 0x80 && len > 0)
                    Store((byte)(cmd & 0x7F), payload);
                else if (cmd < 0x80 && len == 0)
                    return Reply(cmd, Read(cmd));
                return Reply(cmd, payload);
            }
        }

        static byte[] Reply(byte cmd, byte[] payload)
        {
            byte[] reply = new byte[64];
            reply[0] = 0x02;
            reply[1] = cmd;
            reply[2] = (byte)payload.Length;
            Buffer.BlockCopy(payload, 0, reply, 3, payload.Length);
            return reply;
        }

        /// <summary>
        /// Packet [packet, count, bytes from packet * 59] of a record, for a request [packet, bytes wanted].
        /// </summary>
        static byte[] Pack(byte[] record, byte[] request)
        {
            int packet = request.Length > 0 ? request[0] : 0;
            int wanted = request.Length > 1 ? request[1] : 0;
            int count = Math.Max(0, Math.Min(wanted, record.Length - packet * PackSize));
            return new[] { (byte)packet, (byte)count }.Concat(record.Skip(packet * PackSize).Take(count)).ToArray();
        }

        /// <summary>
        /// Runs a bare command of cDev.eUcmd; its frame carries the code without the write flag.
        /// </summary>
        bool RunCommand(byte cmd)
        {
            cDev.sInfoFrame s = (cDev.sInfoFrame)status;
            if (Is(cmd, cDev.eUcmd.POS_RESET))
                s.Position_steps = 0;
            else if (Is(cmd, cDev.eUcmd.DRIVER_STOP))
                s.DriverState = (ushort)ParametersProperty.eDeviceState.STATE_STOP;
            else if (Is(cmd, cDev.eUcmd.CLEAR_ALL_ERRORS))
                s.ErrorState = 0;
            else if (Is(cmd, cDev.eUcmd.EEPROM_SAVE))
                saved = new Dictionary<byte, byte[]>(stored);
            else if (Is(cmd, cDev.eUcmd.EEPROM_RESTORE))
                stored = new Dictionary<byte, byte[]>(saved);
            else
                return false;
            status = s;
            return true;
        }

        static bool Is(byte cmd, cDev.eUcmd code) => cmd == ((int)code & 0x7F);

        void Toggle(int n)
        {
            cDev.sInfoFrame s = (cDev.sInfoFrame)status;
            if (n < 11)
                s.Inputs ^= (ushort)(1 << n);
            else
                s.Outputs ^= (ushort)(1 << (n - 11));
            status = s;
        }

        /// <summary>
        /// Setpoint table entry: index at [3..4] and entry from [5], whatever the length byte says.
        /// </summary>
        byte[] Setpoint(byte cmd, byte[] request)
        {
            ushort index = BitConverter.ToUInt16(request, 3);
            if (cmd == (SetpointValue | 0x80))
                setpointValues[index] = BitConverter.ToInt32(request, 5);
            else if (cmd == (SetpointType | 0x80))
                setpointTypes[index] = request[5];
            byte[] entry = (cmd & 0x7F) == SetpointValue ? BitConverter.GetBytes(setpointValues[index]) : BitConverter.GetBytes((ushort)setpointTypes[index]);
            return BitConverter.GetBytes(index).Concat(entry).ToArray();
        }

        static readonly Dictionary<byte, string> StatusParams = new Dictionary<byte, string>
        {
            { StateParam, "DriverState" }, { ModeParam, "DriverMode" }, { ErrorParam, "ErrorState" },
        };

        void Store(byte code, byte[] value)
        {
            string field;
            if (StatusParams.TryGetValue(code, out field))
                typeof(cDev.sInfoFrame).GetField(field).SetValue(status, BitConverter.ToUInt16(value, 0));
            else
                stored[code] = value;
        }

        byte[] Read(byte code)
        {
            string field;
            if (StatusParams.TryGetValue(code, out field))
                return BitConverter.GetBytes((ushort)typeof(cDev.sInfoFrame).GetField(field).GetValue(status));
            byte[] value;
            return stored.TryGetValue(code, out value) ? value : new byte[4];
        }

        /// <summary>
        /// "FIELD VALUE": sets that field of the status record.
        /// </summary>
        public string Command(string line)
        {
            string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            FieldInfo field = words.Length == 2 ? typeof(cDev.sInfoFrame).GetField(words[0]) : null;
            if (field == null)
                return "Pola statusu: " + string.Join(", ", typeof(cDev.sInfoFrame).GetFields().Select(f => f.Name));
            try
            {
                lock (sync)
                    field.SetValue(status, Convert.ChangeType(words[1], field.FieldType, CultureInfo.InvariantCulture));
                return field.Name + " = " + words[1];
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                return "Błędna wartość: " + words[1];
            }
        }
    }
}
