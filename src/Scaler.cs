using System;
using System.Timers;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace EdgeBlender
{
    /// <summary>
    /// Creates user event
    /// </summary>
    public delegate void userEvent();

    /// <summary>
    /// Communications interface to EBU
    /// </summary>
    public class Scaler
    {
        /// <summary>
        /// A native frame is 20 characters: 'F', nine bytes as hex (eight data bytes and the
        /// checksum) and '\r'.
        /// </summary>
        const int MAX_LENGTH = 20;
        enum ProtocolType { NONE, NATIVE, OEM };
        enum ResolutionState { IDLE, NAME, SIZE };
        const int MSG_MODE = 0;
        const int MSG_GET_SW = 1;
        const int MSG_GET_RESOLUTIONS = 2;
        const int MSG_STORE = 3;
        const int MSG_MAX = 4;

        /// <summary>
        /// Event raised when link to an EBU has been tested
        /// </summary>
        public event userEvent onTest;
        /// <summary>
        /// Event raised when EBU is available for further messages
        /// </summary>
        public event userEvent onFree;
        /// <summary>
        /// Event raised when resolution details have been read
        /// </summary>
        public event userEvent onResolution;

        /// <summary>
        /// True if communications channel busy
        /// </summary>
        public bool busy = false;

        // Properties

        /// <summary>Communications type; RS485 or Ethernet</summary>
        public CommsType commsType;
        /// <summary>Serial port</summary>
        public string port;
        /// <summary>IP address</summary>
        public int[] ipAddress = new int[4];
        /// <summary>EBU software version</summary>
        public int version;
        /// <summary>Number of resolutions available</summary>
        public int resolutions;
        /// <summary>true if dual EBU</summary>
        public bool dual;
        /// <summary>true if test passed</summary>
        public bool testOK = false;
        /// <summary>Test passed/failed string</summary>
        public string testResult = "Not tested";

        /// <summary>Stores details of available resolutions</summary>
        public string[] resDetails = new string[256];
        /// <summary>Stores widths of available resolutions</summary>
        public int[] width = new int[256];
        /// <summary>Stores heights of available resolutions</summary>
        public int[] height = new int[256];
        /// <summary>Resolution pointer</summary>
        public int resCount;
        /// <summary>Stores settings of channels</summary>
        public Channel[] channel = new Channel[2];
        /// <summary>Time out timer</summary>
        public System.Timers.Timer timer = new System.Timers.Timer();
        /// <summary>Progress of messages</summary>
        public int progress;

        #region Variables

        private int priority = 0;
        private IComms comms = null;
        private string rxMessage = "";
        private string txMessage = "";
        private ProtocolType pType = ProtocolType.NONE;
        private ResolutionState state = ResolutionState.IDLE;
        private byte[] txBytes = new byte[256];
        private byte[] rxBytes = new byte[256];

        /// <summary>
        /// The MSG_ constants index command, value, toWrite and toRead alike.
        /// </summary>
        private int[] command = new int[] { 0x109, 0xD2, 0xD8, 0xC8 };
        private int[] value = new int[MSG_MAX];
        /// <summary>
        /// Messages wait here until sendNextMessage sends them, one at a time, writes before reads.
        /// </summary>
        private bool[] toWrite = new bool[MSG_MAX], toRead = new bool[MSG_MAX];
        private int rxCount, rxLen;

        /// <summary>
        /// A test passes only once both the version and the resolution count have come back.
        /// </summary>
        private bool get_sw_ok = false, get_res_ok = false; 
        #endregion

        /// <summary>
        /// Creates the EBU interface
        /// </summary>
        /// <param name="isDual">true if Dual EBU</param>
        public Scaler(bool isDual)
        {
            timer.Elapsed += new ElapsedEventHandler(onTimer);
            // There is one timeout per message: each send starts the timer afresh for 1000 ms.
            timer.AutoReset = false;
            timer.Enabled = false;
            // The timer's Elapsed then runs on the first open form's thread, so a form must be
            // open before any Scaler is made.
            timer.SynchronizingObject = Application.OpenForms[0];
            dual=isDual;
        }
        /// <summary>
        /// Closes the EBU interface
        /// </summary>
        public void close()
        {
            // busy and the timer are reset only when a link was open.
            if (comms != null)
            {
                comms.close();
                comms = null;
                timer.Enabled = false;
                busy = false;
            }
        }
        /// <summary>
        /// Clears resolution reading function
        /// </summary>
        public void clear_res_reading()
        {
            // IDLE stops sendNextMessage from requesting further names or sizes.
            state = ResolutionState.IDLE;
            resCount = resolutions;
        }

        #region Set up messages and comms


        /// <summary>
        /// Clears the test result, closes the interface
        /// </summary>
        public void clearTest()
        {
            close();
            testOK = false;
            testResult = "Not tested.";
            if (onTest != null)
                onTest();
        }
        /// <summary>
        /// Requests the EBU version and list of resolutions
        /// </summary>
        public void test()
        {
            // Before any message goes out: a fast unit's answer may arrive while this method still runs
            testOK = false;
            testResult = "Test in progress...";
            if (onTest != null)
                onTest();
            open();
            // Reads go out in index order, the version before the resolution count. A dual unit's
            // mode write goes before both, since writes come first.
            toRead[MSG_GET_SW] = true;
            toRead[MSG_GET_RESOLUTIONS] = true;
            channel[0].aspect = 2;
            channel[0].outHSize = 2048;
            channel[0].outVSize = 2048;
            if (dual)
            {
                value[MSG_MODE] = 1;
                toWrite[MSG_MODE] = true;
                channel[1].aspect = 2;
                channel[1].outHSize = 2048;
                channel[1].outVSize = 2048;
            }
            sendNextMessage();
        }
        /// <summary>
        /// Opens the interface to the EBU
        /// </summary>
        public void open()
        {
            if (comms == null)
            {
                string commsString;
                switch (commsType)
                {
                    case CommsType.SERIAL:
                        comms = new Serial();
                        commsString = port;
                        break;
                    case CommsType.ETHERNET:
                        commsString = ipAddress[0] + "." + ipAddress[1] + "." + ipAddress[2] + "." + ipAddress[3];
                        comms = new Ethernet();
                        break;
                    default:
                        return;
                }
                // On failure comms stays null, so later sends do nothing and no timeout follows.
                if (comms.open(commsString))
                    comms.onComms += new onCommsDelegate(onComms);
                else
                {
                    comms = null;
                    testOK = false;
                    testResult = "Can't access " + commsString + ". Check that it is not already in use.";
                    if (onTest != null)
                        onTest();
                }
            }
        }
        /// <summary>
        /// Sets flag to store settings in flash
        /// </summary>
        public void store()
        {
            value[MSG_STORE] = 1;
            toWrite[MSG_STORE] = true;
            sendNextMessage();
        }
        /// <summary>
        /// True when settings have been stored
        /// </summary>
        public static bool stored = true;
        /// <summary>
        /// On timeout, assume EBU is busy, reset flag
        /// </summary>
        void onTimer(object source, ElapsedEventArgs e)
        {
            Console.WriteLine("Timeout.  Send next message.");
            // busy is cleared first, or sendNextMessage would return at once and the waiting
            // messages would stay unsent.
            busy = false;
            sendNextMessage();
            testOK = false;
            testResult = "Edge Blend Unit not responding; check that unit is powered on and connected and that the comms settings are correct.";
            if (onTest != null)
                onTest();
        }
        void onComms(char c)
        {
            switch (pType)
            {
                case ProtocolType.NONE:
                    if (c == 'F')
                    {
                        Console.WriteLine("Receiving native message");
                        rxMessage += c;
                        pType = ProtocolType.NATIVE;
                    }
                    else if (c == 'S')
                    {
                        Console.WriteLine("Receiving OEM message");
                        rxCount = 0;
                        rxBytes[rxCount++] = (byte)c;
                        pType = ProtocolType.OEM;
                    }
                    break;
                case ProtocolType.NATIVE:
                    rxMessage += c;
                    // A frame ends at '\r' or at 20 characters, whichever comes first.
                    // handleMessage reads only a frame of exactly 20 characters.
                    if ((c == '\r') || (rxMessage.Length == MAX_LENGTH))
                    {
                        handleMessage();
                        rxMessage = "";
                        pType = ProtocolType.NONE;
                    }
                    if (rxMessage.Length > MAX_LENGTH)
                    {
                        rxMessage = "";
                        pType = ProtocolType.NONE;
                    }
                    break;
                case ProtocolType.OEM:
                    // The byte after 'S' gives the frame's whole length, 'S' included, so 32 means
                    // 32 bytes. A length under 3 ends the frame at its second byte.
                    if (rxCount == 1)
                        rxLen = (byte)c;
                    rxBytes[rxCount++] = (byte)c;
                    if (rxCount >= rxLen)
                    {
                        handleOEMMessage();
                        rxCount = 0;
                        pType = ProtocolType.NONE;
                    }
                    break;
            }
        }

        #endregion

        #region Handle received messages
        /// <summary>
        /// Sorts out received native message
        /// </summary>
        void handleMessage()
        {
            int i, cmd;

            Console.WriteLine("Received: "+commsType+":" + rxMessage);
            lock (this)
            {   // the form's thread starts the timer in sendNextMessage, under the same lock
                busy = false;
                timer.Enabled = false;
            }
            bool valid = rxMessage.Length == MAX_LENGTH;
            // a frame of the right length that is not hex is line noise, not a message
            for (i = 0; valid && i < 9; i++)
                valid = byte.TryParse(rxMessage.Substring(1 + 2 * i, 2), NumberStyles.AllowHexSpecifier, null, out rxBytes[i]);
            if (valid)
            {
                // The command's top bits sit in the low nibble of byte 3. The 0x10 bit there marks
                // channel B and is masked off, so bytes 0x11, 0x09 give 0x109.
                cmd = rxBytes[4] + ((rxBytes[3] & 0x0F) << 8);
                if (cmd == command[MSG_GET_SW])
                {
                    // The version is three bytes, high first, so 0x01, 0x02, 0x03 give 66051.
                    version = (rxBytes[5] << 16) + (rxBytes[6] << 8) + rxBytes[7];
                    get_sw_ok = true;
                }
                if (cmd == command[MSG_GET_RESOLUTIONS])
                {
                    // The count is capped at 256, the size of the resolution arrays.
                    resolutions = Math.Min((rxBytes[5] << 16) + (rxBytes[6] << 8) + rxBytes[7], resDetails.Length);
                    Console.WriteLine("Total resolutions = {0}", resolutions);
                    get_res_ok = true;
                }
                if (get_sw_ok && get_res_ok)
                {
                    // Both flags are cleared so the next test waits for both answers again.
                    get_sw_ok = false;
                    get_res_ok = false;
                    testOK = true;
                    testResult = "Tested OK";
                    onTest();
                }

                // Byte 2 holds the channel letter, and anything but 'B' goes to channel A.
                if (rxBytes[2] == 'B')
                    channel[1].handleMessage(cmd, rxBytes);
                else
                    channel[0].handleMessage(cmd, rxBytes);
            }
            // An answer frees the unit, so the next waiting message can go out.
            sendNextMessage();
        }
        /// <summary>
        /// Handles received OEM message
        /// </summary>
        void handleOEMMessage()
        {
            string s = "";

            lock (this)
            {   // the form's thread starts the timer in sendNextMessage, under the same lock
                busy = false;
                timer.Enabled = false;
            }
            // Names are read first and then sizes, each for resolutions 0 to resolutions - 1.
            // progress counts both, so it ends at 2 * resolutions.
            switch (state)
            {
                case ResolutionState.IDLE:
                    break;
                case ResolutionState.NAME:
                    // The name is the 24 characters from byte 8. Padding is kept here and trimmed
                    // by the form that lists it.
                    for (int i = 0; i < 24; i++)
                        s = s + (char)rxBytes[8 + i];
                    Console.WriteLine("Resolution name: " + s);
                    resDetails[resCount] = s;
                    if (++resCount >= resolutions)
                    {
                        state = ResolutionState.SIZE;
                        resCount = 0;
                    }
                    progress++;
                    onResolution();
                    break;
                case ResolutionState.SIZE:
                    // Width and height are little-endian, so bytes 0x80, 0x07 give 1920.
                    width[resCount] = rxBytes[16] + rxBytes[17] * 256;
                    height[resCount] = rxBytes[18] + rxBytes[19] * 256;
                    if (++resCount >= resolutions)
                        state = ResolutionState.IDLE;
                    progress++;
                    onResolution();
                    break;
            }
            sendNextMessage();
        }

        #endregion

        #region Formatting and sending messages
        /// <summary>
        /// Sends the next waiting message, if there is one. Called from the form's thread and from the comms thread, so
        /// one at a time: both share the message buffers.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void sendNextMessage()
        {
            Console.WriteLine("Checking if any messages are waiting");
            // Only one message is outstanding at a time: the next waits for an answer or the
            // timeout.
            if (busy)
                return;
            Console.WriteLine("Edge Blend Unit can accept another message");
            // A part-received frame is dropped so that it does not run into the next answer.
            rxMessage = "";
            for (int i = 0; i < MSG_MAX; i++)
                if (toWrite[i])
                {
                    sendWriteMessage(command[i], 0, 'A', value[i]);
                    toWrite[i] = false;
                    return;
                }
            for (int i = 0; i < MSG_MAX; i++)
                if (toRead[i])
                {
                    sendReadMessage(command[i], 0, 'A');
                    toRead[i] = false;
                    return;
                }
            // Send next message for channel
            if (channel[priority].sendNextMessage())
            {
                // After a dual unit's channel sends, the other channel goes first next time, so
                // neither channel keeps the link to itself.
                if (dual)
                    priority = 1 - priority;
                return;
            }
            if (dual)
            {
                if (channel[1 - priority].sendNextMessage())
                    return;
            }
            // Send next message for resolution names or sizes
            if (state == ResolutionState.NAME)
            {
                requestResolutionName(resCount);
                return;
            }
            if (state == ResolutionState.SIZE)
            {
                requestResolutionSize(resCount);
                return;
            }
            // This is raised only when nothing is waiting and no answer is due.
            if (onFree != null)
                onFree();
        }

        /// <summary>
        /// Sends native read messages
        /// </summary>
        /// <param name="cmd">Command number</param>
        /// <param name="src">Source (0-3  for A0-A3)</param>
        /// <param name="ch">Channel A or B</param>
        public void sendReadMessage(int cmd, int src, char ch)
        {
            Console.WriteLine("Sending read message");
            // Read frames start with 0x84 and write frames with 0x04. Byte 3 carries 0x10 for
            // channel B plus the command's top bits, so a command must fit in 12 bits.
            txBytes[0] = 0x84;
            txBytes[1] = (byte)src;
            txBytes[2] = (byte)ch;
            if (ch == 'A')
                txBytes[3] = 0;
            else
                txBytes[3] = 0x10;
            txBytes[3] += (byte)(cmd >> 8);
            txBytes[4] = (byte)(cmd & 0xFF);
            sendBytes(5);
        }
        /// <summary>
        /// Sends native write messages
        /// </summary>
        /// <param name="cmd">Command number</param>
        /// <param name="src">Source (0-3  for A0-A3)</param>
        /// <param name="ch">Channel A or B</param>
        /// <param name="val">Data value</param>
        public void sendWriteMessage(int cmd, int src, char ch, int val)
        {
            Console.WriteLine("Sending write message");
            txBytes[0] = 0x04;
            txBytes[1] = (byte)src;
            txBytes[2] = (byte)ch;
            if (ch == 'A')
                txBytes[3] = 0;
            else
                txBytes[3] = 0x10;
            txBytes[3] += (byte)(cmd >> 8);
            txBytes[4] = (byte)cmd;
            // The value goes as three bytes, high first, so bits above the 24th are lost.
            txBytes[5] = (byte)(val >> 16);
            txBytes[6] = (byte)(val >> 8);
            txBytes[7] = (byte)val;
            sendBytes(8);
            // After any write the units no longer match what they stored.
            stored = false;
        }

        void sendBytes(int count)
        {
            // The checksum is the byte sum modulo 256. A read of 0x109 on channel A is sent as
            // "F8400410109CF\r".
            byte sum = 0;

            // With no link nothing is sent, busy stays false and no timeout starts.
            if (comms == null)
                return;
            txMessage = "F";
            for (int i = 0; i < count; i++)
            {
                sum += txBytes[i];
                txMessage += txBytes[i].ToString("X2");
            }
            txMessage = txMessage + sum.ToString("X2") + "\r";
            comms.send(txMessage);
            busy = true;
            Console.WriteLine("Sent: "+commsType+":" + txMessage);
            timer.Interval = 1000;
            timer.Enabled = true;
        }

        #endregion

        #region Resolutions

        /// <summary>
        /// Requests all available resolutions, once no other message is waiting for its answer
        /// </summary>
        public void readResolutions()
        {
            // The first request goes out only once no other message is waiting, channel messages
            // included.
            state = ResolutionState.NAME;
            resCount = 0;
            progress = 0;
            sendNextMessage();
        }
        /// <summary>
        /// Requests name of a resolution
        /// </summary>
        /// <param name="n"></param>
        void requestResolutionName(int n)
        {
            if (comms == null)
                return;
            Console.WriteLine("Requesting resoltion name {0}", n);
            txBytes[0] = (byte)'S';
            txBytes[1] = 0x07;
            txBytes[2] = 0xA2;
            txBytes[3] = 0x01;
            // The resolution number goes as one byte, 0 to 255, matching the 256-entry arrays.
            txBytes[4] = (byte)n;
            txBytes[5] = 0x00;
            txBytes[6] = 0x00;
            txBytes[7] = 0x00;
            txBytes[8] = 0x3F;
            comms.send(txBytes, 9);
            busy = true;
            timer.Interval = 1000;
            timer.Enabled = true;
        }
        /// <summary>
        /// Requests size of a resolution
        /// </summary>
        /// <param name="n">Resolution number</param>
        void requestResolutionSize(int n)
        {
            if (comms == null)
                return;
            Console.WriteLine("Requesting resoltion size {0}", n);
            txBytes[0] = (byte)'S';
            txBytes[1] = 0x07;
            txBytes[2] = 0xA2;
            txBytes[3] = 0x01;
            txBytes[4] = (byte)n;
            txBytes[5] = 0x00;
            // Byte 6 is the only difference from the name request.
            txBytes[6] = 0x01;
            txBytes[7] = 0x00;
            txBytes[8] = 0x3F;
            comms.send(txBytes, 9);
            busy = true;
            timer.Interval = 1000;
            timer.Enabled = true;
        }
        #endregion
    }
}
