/*
 * Connects over TCP to port 10001 of the given address on a background thread and passes each
 * received byte to onComms as a char. open only stores the address and sets running. The first
 * send while no stream exists starts the control thread. That thread connects, writes the latest
 * stored txData/txLen, then reads until the peer closes, and reconnects while running is true.
 * Later sends write straight to the shared stream.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Threading;

namespace EdgeBlender
{
    class Ethernet : IComms
    {
        const int SCALER_PORT = 10001;
        /// <summary>
        /// Set by open and cleared by close; the control loop keeps reconnecting while it is true.
        /// </summary>
        private bool running = false;
        private string ipAddress;

        public event onCommsDelegate onComms;

        public bool open(string address)
        {
            ipAddress = address;
            // No connection is made here, so open always reports success.
            running = true;
            return true;
        }

        public void close()
        {
            running = false;
            // Closing the client makes a blocked Read fail, so control lands in its catch and then
            // leaves the loop once running is false.
            if (client != null) client.Close();
        }

        TcpClient client = null;
        NetworkStream stream = null;
        Thread thread = null;

        //Thread init when connection is requested
        public void control()
        {
            byte[] bytes = new byte[1000];
            while (running)
            {
                try
                {
                    Console.WriteLine("Opening connection to {0}", ipAddress);
                    client = new TcpClient(ipAddress, SCALER_PORT);
                    
                    stream = client.GetStream();

                    Console.WriteLine("byte array Length in while: " + txLen);
                    // Each new or renewed connection first sends the latest stored data, so a
                    // reconnect repeats the last message.
                    stream.Write(txData, 0, txLen);

                    while (true)
                    {
                        int len = stream.Read(bytes, 0, 1000);

                        // A zero-length read means the peer closed the connection; breaking out
                        // lets the outer loop reconnect.
                        if (len == 0)
                        {
                            Console.WriteLine("Edge Blend Unit connection dropped");
                            stream.Close();
                            break;
                        }

                        // onComms is raised on this background thread, not the caller's.
                        for (int i = 0; i < len; i++)
                            onComms((Char)bytes[i]);
                        
                    }
                }
                catch
                {
                    Console.WriteLine("Edge Blend Unit connection failed");
                    if (client != null) client.Close();
                    // Where nothing listens the connection fails at once: retrying without a pause
                    // starves the form's thread
                    Thread.Sleep(500);
                }
            }
            stream = null;
        }

        /// <summary>
        /// Latest outgoing data, written by send and read by the control thread when it connects.
        /// </summary>
        byte[] txData;
        int txLen;

        public void send(string s)
        {
            // Encoding.ASCII turns any non-ASCII character into '?'.
            txData = Encoding.ASCII.GetBytes(s);
            Console.WriteLine("string: " + s + "; txData.Length: " + txData.Length);
            send(txData, txData.Length);
        }

        public void send(byte[] b, int len)
        {
            txData = b;
            txLen = len;

            try
            {
                // While no stream exists, the first send starts the connection thread; that thread
                // sends the latest data once connected.
                if (stream == null)
                {
                    // thread is never cleared, so at most one control thread is started per
                    // instance.
                    if (thread == null)
                    {
                        thread = new Thread(new ThreadStart(control));
                        thread.Start();
                    }
                }
                else
                {
                    Console.WriteLine("byte array Length: " + txLen);
                    stream.Write(txData, 0, txLen);
                }
            }
            catch
            {
            }
        }
    }
}
