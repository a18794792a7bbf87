// Stand-in for Edge Blend Units (EBUs), a device that this machine lacks. Not part of the product:
// one simulated EBU per loopback address, on TCP port 10001, answering the native and OEM
// messages that Scaler.cs and Channel.cs send, from its own store of written values and its own
// list of resolutions. It prints each message it decodes.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace EdgeBlender.Stubs
{
    /// <summary>
    /// Simulated units answer only from their own store and resolution list, so they stand in for
    /// the device only as far as this code goes.
    /// </summary>
    public class EbuStub
    {
        public const int PORT = 10001;
        const int CMD_GET_SW = 0xD2, CMD_GET_RESOLUTIONS = 0xD8, CMD_GET_SOURCE = 248;

        static readonly string[] names = { "640x480", "800x600", "1024x768", "1280x720", "1280x1024", "1920x1080", "1920x1200" };
        static readonly int[,] sizes = { { 640, 480 }, { 800, 600 }, { 1024, 768 }, { 1280, 720 }, { 1280, 1024 }, { 1920, 1080 }, { 1920, 1200 } };

        /// <summary>Software version that the unit reports</summary>
        public int version = 0x000105;
        /// <summary>Index of the input's resolution in the list</summary>
        public int inputResolution = 2;

        readonly string address;
        readonly TcpListener listener;
        readonly Dictionary<int, int> store = new Dictionary<int, int>();

        public EbuStub(string address)
        {
            this.address = address;
            listener = new TcpListener(IPAddress.Parse(address), PORT);
        }

        public static void Main(string[] args)
        {
            if (args.Length == 0)
                args = new string[] { "127.0.0.1", "127.0.0.2" };
            foreach (string a in args)
                new EbuStub(a).Start();
            Console.WriteLine("EBU stand-in listening on port {0} at {1}; Ctrl+C ends it", PORT, string.Join(", ", args));
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            Thread t = new Thread(delegate()
            {
                try
                {
                    while (true)
                        serve(listener.AcceptTcpClient());
                }
                catch (SocketException) { }
            });
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        /// <summary>Stored value, as the unit holds it</summary>
        public int Value(char ch, int cmd)
        {
            int v;
            return store.TryGetValue(ch * 0x10000 + cmd, out v) ? v : 0;
        }

        void serve(TcpClient client)
        {
            Thread t = new Thread(delegate()
            {
                NetworkStream stream = client.GetStream();
                StringBuilder native = null;
                List<byte> oem = null;
                int b;
                try
                {
                    while ((b = stream.ReadByte()) >= 0)
                    {
                        if (native != null)
                        {
                            if (b != '\r')
                                native.Append((char)b);
                            else
                            {
                                reply(stream, nativeMessage(native.ToString()));
                                native = null;
                            }
                        }
                        else if (oem != null)
                        {
                            oem.Add((byte)b);
                            if (oem.Count == 9)
                            {
                                reply(stream, oemMessage(oem.ToArray()));
                                oem = null;
                            }
                        }
                        else if (b == 'F')
                            native = new StringBuilder();
                        else if (b == 'S')
                            oem = new List<byte>(new byte[] { (byte)b });
                    }
                }
                catch (Exception) { }
                client.Close();
            });
            t.IsBackground = true;
            t.Start();
        }

        static void reply(NetworkStream stream, byte[] answer)
        {
            if (answer != null)
                stream.Write(answer, 0, answer.Length);
        }

        /// <summary>Decodes "F" hex... checksum; answers a read or a write with the 20-character reply</summary>
        byte[] nativeMessage(string hex)
        {
            byte[] m = new byte[hex.Length / 2];
            byte sum = 0;
            try
            {
                for (int i = 0; i < m.Length; i++)
                    m[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            }
            catch (FormatException)
            {
                Console.WriteLine("{0}: not a native message: F{1}", address, hex);
                return null;
            }
            for (int i = 0; i < m.Length - 1; i++)
                sum += m[i];
            if (m.Length != 6 && m.Length != 9 || sum != m[m.Length - 1])
            {
                Console.WriteLine("{0}: bad length or checksum, not answered: F{1}", address, hex);
                return null;
            }
            char ch = (char)m[2];
            int cmd = ((m[3] & 0x0F) << 8) + m[4], value;
            bool write = m[0] == 0x04;
            if (write)
                store[ch * 0x10000 + cmd] = value = (m[5] << 16) + (m[6] << 8) + m[7];
            else if (cmd == CMD_GET_SW)
                value = version;
            else if (cmd == CMD_GET_RESOLUTIONS)
                value = names.Length;
            else if (cmd == CMD_GET_SOURCE)
                value = inputResolution;
            else
                value = Value(ch, cmd);
            Console.WriteLine("{0}: channel {1} command {2} (0x{2:X}) {3} {4}", address, ch, cmd, write ? "write" : "read", value);

            byte[] r = { m[0], m[1], m[2], m[3], m[4], (byte)(value >> 16), (byte)(value >> 8), (byte)value, 0 };
            StringBuilder s = new StringBuilder("F");
            for (int i = 0; i < 8; i++)
            {
                r[8] += r[i];
                s.Append(r[i].ToString("X2"));
            }
            s.Append(r[8].ToString("X2")).Append('\r');
            return Encoding.ASCII.GetBytes(s.ToString());
        }

        /// <summary>Answers S 07 A2 01 n 00 k 00 3F: k=0 the name of resolution n, k=1 its size</summary>
        byte[] oemMessage(byte[] m)
        {
            int n = m[4];
            byte[] r = new byte[32];
            r[0] = (byte)'S';
            r[1] = (byte)r.Length;
            Array.Copy(m, 2, r, 2, 6);
            if (n >= names.Length)
            {
                Console.WriteLine("{0}: no resolution {1}, not answered", address, n);
                return null;
            }
            if (m[6] == 0)
            {
                Encoding.ASCII.GetBytes(names[n].PadRight(24)).CopyTo(r, 8);
                Console.WriteLine("{0}: resolution {1} name read {2}", address, n, names[n]);
            }
            else
            {
                r[16] = (byte)sizes[n, 0];
                r[17] = (byte)(sizes[n, 0] >> 8);
                r[18] = (byte)sizes[n, 1];
                r[19] = (byte)(sizes[n, 1] >> 8);
                Console.WriteLine("{0}: resolution {1} size read {2}x{3}", address, n, sizes[n, 0], sizes[n, 1]);
            }
            return r;
        }
    }
}
