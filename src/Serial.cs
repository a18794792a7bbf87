/*
 * Lets a serial port serve as IComms at 57600 baud, 8 data bits, no parity, one stop bit. Sends
 * are dropped while the port is closed. Received bytes are drained one by one into onComms.
 */
using System;
using System.IO.Ports;

namespace EdgeBlender
{
    class Serial : IComms
    {
        public event onCommsDelegate onComms;

        private SerialPort port = new SerialPort();

        public Serial()
        {
            port.DataReceived += new SerialDataReceivedEventHandler(port_DataReceived);
        }

        void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises DataReceived on a secondary thread, so onComms subscribers run off
            // the caller's thread.
            if(port.IsOpen)
                while (port.BytesToRead > 0)
                    onComms((Char)port.ReadByte());
        }

        public bool open(string portName)
        {
            // Closing first lets open switch ports, since PortName cannot be changed while the
            // port is open.
            close();

            try
            {
                port.BaudRate = 57600;
                port.Parity = Parity.None;
                port.DataBits = 8;
                port.StopBits = StopBits.One;
                port.PortName = portName;
                port.Open();
            }
            catch { return false; }

            return true;
        }

        public void close()
        {
            //close port if open
            if (port.IsOpen) port.Close();
        }

        public void send(String s)
        {
            if (port.IsOpen) port.Write(s);
        }

        public void send(byte[] b, int len)
        {
            if (port.IsOpen) port.Write(b, 0, len);
        }
    }


}
