/*
 * Keeps a local copy of one scaler output channel's settings and queues them as read or write
 * messages to its Scaler. Each setting has a slot index shared by the command, value, toWrite and
 * toRead arrays. Setters store the value and flag the slot, then call the Scaler's
 * sendNextMessage. This class's sendNextMessage puts one pending slot on the wire per call, writes
 * before reads. Replies come back through handleMessage, which matches the command code to a slot
 * and stores the decoded number.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace EdgeBlender
{
    public class Channel
    {
        /// <summary>
        /// Slot indices into command, value, toWrite and toRead; MSG_MAX is the slot count and
        /// sizes the arrays.
        /// </summary>
        const int MSG_RESTOADJ = 0;
        const int MSG_RESOLUTION = 1;
        const int MSG_SOURCE = 2;
        const int MSG_GET_SOURCE = 3;
        const int MSG_IN_H_START = 4;
        const int MSG_IN_V_START = 5;
        const int MSG_IN_H_SIZE = 6;
        const int MSG_IN_V_SIZE = 7;
        const int MSG_OUT_H_START = 8;
        const int MSG_OUT_V_START = 9;
        const int MSG_OUT_H_SIZE = 10;
        const int MSG_OUT_V_SIZE = 11;
        const int MSG_ASPECT = 12;
        const int MSG_EDGE_BLEND = 13;
        const int MSG_EB_GUIDES = 14;
        const int MSG_EB_SIZE_H = 15;
        const int MSG_EB_SIZE_V = 16;
        const int MSG_EB_GAMMA_H = 17;
        const int MSG_EB_GAMMA_V = 18;
        const int MSG_EB_COMP_CTR = 19;
        const int MSG_EB_COMP_SIDE = 20;
        const int MSG_OUTPUT_TYPE = 21;
        const int MSG_FADE = 22;
        const int MSG_LED = 23;
        const int MSG_MAX = 24;

        public Scaler scaler;
        public int scalerID;
        public char channelID;

        /// <summary>
        /// Protocol command code for each slot, in the same order as the MSG_ constants, so
        /// command[i] is the code for slot i; it has exactly MSG_MAX entries and its codes are all
        /// distinct, so handleMessage maps a code back to a single slot.
        /// </summary>
        int[] command = new int[] {
            129,
            131,
            130,
            248,
            539,
            541,
            540,
            542,
            543,
            545,
            544,
            546,
            258,
            384,
            399,
            395,
            396,
            392,
            397,
            408,
            413,
            226,
            299,
            300
        };
        /// <summary>
        /// Last value set locally or received from the device, one per slot.
        /// </summary>
        int[] value = new int[MSG_MAX];
        /// <summary>
        /// Pending-work flags per slot; sendNextMessage clears one flag for each message it sends.
        /// </summary>
        bool[] toWrite = new bool[MSG_MAX];
        bool[] toRead = new bool[MSG_MAX];

        /// <summary>
        /// Registers itself in the scaler's channel array: 'A' goes to slot 0 and 'B' to slot 1,
        /// while any other letter is stored as channelID but left unregistered.
        /// </summary>
        public Channel(Scaler sc, int scid, char ch)
        {
            this.scaler = sc;
            this.scalerID = scid;
            switch (ch)
            {
                case 'A':
                    this.scaler.channel[0] = this;
                    break;
                case 'B':
                    this.scaler.channel[1] = this;
                    break;
            }
            this.channelID = ch;
        }

        /// <summary>
        /// Queues a read of every slot below MSG_FADE, so the fade and LED slots are left out.
        /// </summary>
        public void readAll()
        {
            for (int i = 0; i < MSG_FADE; ++i)
                this.toRead[i] = true;
            this.scaler.sendNextMessage();
        }

        /// <summary>
        /// Queues a write of every slot below MSG_FADE with whatever is currently held in value,
        /// leaving fade and LED out.
        /// </summary>
        public void writeAll()
        {
            for (int i = 0; i < MSG_FADE; ++i)
                this.toWrite[i] = true;
            this.scaler.sendNextMessage();
        }

        /// <summary>
        /// item must lie in 0 to MSG_MAX-1 or the array access throws; the value is stored before
        /// the send, so a reply to an earlier read cannot overwrite it while the write is pending.
        /// </summary>
        public void writeValue(int item, int val)
        {
            Console.WriteLine("B4 " + item + ":" + this.value[item] + ":" + this.toWrite[item]);
            this.value[item] = val;
            this.toWrite[item] = true;
            Console.WriteLine("AF " + item + ":" + this.value[item] + ":" + this.toWrite[item]);
            this.scaler.sendNextMessage();
        }

        /// <summary>
        /// Queues only a read of the input-source slot; its reply updates the static
        /// inputResolution in handleMessage.
        /// </summary>
        public void readInputResolution()
        {
            this.toRead[MSG_GET_SOURCE] = true;
            this.scaler.sendNextMessage();
        }

        public int outputResolution
        {
            get
            {
                return this.value[MSG_RESOLUTION];
            }
            set
            {
                this.writeValue(MSG_RESOLUTION, value);
            }
        }

        public int source
        {
            get
            {
                return value[MSG_SOURCE];
            }
            set
            {
                // In dual mode YUV and DVI are replaced by RGB before storing, so the getter
                // returns RGB rather than the value that was assigned.
                int converted = value;
                if (this.scaler.dual)
                {   // only allow non-channel-specific gamma settings
                    if (converted == Video.YUV ||
                        converted == Video.DVI)
                        converted = Video.RGB;
                }
                this.writeValue(MSG_SOURCE, converted);
            }
        }


        public int restoadjust
        {
            get
            {
                return value[MSG_RESTOADJ];
            }
            set
            {
                this.writeValue(MSG_RESTOADJ, value);
            }
        }
        public int inHStart
        {
            get
            {
                return value[MSG_IN_H_START];
            }
            set
            {
                this.writeValue(MSG_IN_H_START, value);
            }
        }
        public int inVStart
        {
            get
            {
                return this.value[MSG_IN_V_START];
            }
            set
            {
                this.writeValue(MSG_IN_V_START, value);
            }
        }
        public int inHSize
        {
            get
            {
                return this.value[MSG_IN_H_SIZE];
            }
            set
            {
                this.writeValue(MSG_IN_H_SIZE, value);
            }
        }
        public int inVSize
        {
            get
            {
                return this.value[MSG_IN_V_SIZE];
            }
            set
            {
                this.writeValue(MSG_IN_V_SIZE, value);
            }
        }
        public int outHStart
        {
            get
            {
                return this.value[MSG_OUT_H_START];
            }
            set
            {
                this.writeValue(MSG_OUT_H_START, value);
            }
        }
        public int outVStart
        {
            get
            {
                return this.value[MSG_OUT_V_START];
            }
            set
            {
                this.writeValue(MSG_OUT_V_START, value);
            }
        }
        public int outHSize
        {
            get
            {
                return this.value[MSG_OUT_H_SIZE];
            }
            set
            {
                this.writeValue(MSG_OUT_H_SIZE, value);
            }
        }
        public int outVSize
        {
            get
            {
                return this.value[MSG_OUT_V_SIZE];
            }
            set
            {
                this.writeValue(MSG_OUT_V_SIZE, value);
            }
        }
        public int aspect
        {
            get
            {
                return this.value[MSG_ASPECT];
            }
            set
            {
                this.writeValue(MSG_ASPECT, value);
            }
        }
        public int edgeBlend
        {
            get
            {
                return this.value[MSG_EDGE_BLEND];
            }
            set
            {
                this.writeValue(MSG_EDGE_BLEND, value);
            }
        }
        public int guides
        {
            get
            {
                return this.value[MSG_EB_GUIDES];
            }
            set
            {
                this.writeValue(MSG_EB_GUIDES, value);
            }
        }
        public int ebHSize
        {
            get
            {
                return this.value[MSG_EB_SIZE_H];
            }
            set
            {
                // Logs the new value before it is queued.
                Console.WriteLine("H Set " + value);
                this.writeValue(MSG_EB_SIZE_H, value);
            }
        }
        public int ebVSize
        {
            get
            {
                return this.value[MSG_EB_SIZE_V];
            }
            set
            {
                this.writeValue(MSG_EB_SIZE_V, value);
            }
        }
        public int ebHGamma
        {
            get
            {
                return this.value[MSG_EB_GAMMA_H];
            }
            set
            {
                this.writeValue(MSG_EB_GAMMA_H, value);
            }
        }
        public int ebVGamma
        {
            get
            {
                return this.value[MSG_EB_GAMMA_V];
            }
            set
            {
                this.writeValue(MSG_EB_GAMMA_V, value);
            }
        }
        public int ebCompCorner
        {
            get
            {
                return this.value[MSG_EB_COMP_CTR];
            }
            set
            {
                this.writeValue(MSG_EB_COMP_CTR, value);
            }
        }
        public int ebCompSide
        {
            get
            {
                return this.value[MSG_EB_COMP_SIDE];
            }
            set
            {
                this.writeValue(MSG_EB_COMP_SIDE, value);
            }
        }

        public int outputType
        {
            get
            {
                return value[MSG_OUTPUT_TYPE];
            }
            set
            {
                this.writeValue(MSG_OUTPUT_TYPE, value);
            }
        }

        /// <summary>
        /// Sends fade 0 and LED 0, blocks the calling thread for 500 ms, then sends fade 1 and LED
        /// 100. Both steps flag two slots but trigger the sender once each, so any later slots go
        /// out on further sendNextMessage calls.
        /// </summary>
        public void identify()
        {   // strobe fade & LED
            // off
            value[MSG_FADE] = 0;
            this.toWrite[MSG_FADE] = true;
            value[MSG_LED] = 0;
            this.toWrite[MSG_LED] = true;
            this.scaler.sendNextMessage();
            Thread.Sleep(500);
            // on
            value[MSG_FADE] = 1;
            this.toWrite[MSG_FADE] = true;
            value[MSG_LED] = 100;
            this.toWrite[MSG_LED] = true;
            this.scaler.sendNextMessage();
        }

        // true if there is another message to send (response pending)
        public bool sendNextMessage()
        {
            // Scans slots in index order and sends the first pending write, so lower slots go
            // first, and all writes go before any read.
            for (var i = 0; i < MSG_MAX; ++i)
                if (this.toWrite[i])
                {
                    Console.WriteLine("SB4 " + i + ":" + this.value[i] + ":" + this.toWrite[i]);
                    // The flag is cleared before sending, so a value set again during the send is
                    // flagged again rather than lost.
                    this.toWrite[i] = false;
                    // Every message carries the current source value along with the command code
                    // and channel letter.
                    this.scaler.sendWriteMessage(command[i], source, this.channelID, this.value[i]);
                    Console.WriteLine("SAF " + i + ":" + this.value[i] + ":" + this.toWrite[i]);

                    // Returns after one message; the caller must call again for the rest of the
                    // queue.
                    return true;
                }

            // Reads are considered only once no slot has a pending write.
            for (var i = 0; i < MSG_MAX; ++i)
                if (this.toRead[i])
                {
                    this.scaler.sendReadMessage(command[i], this.source, this.channelID);
                    this.toRead[i] = false;

                    return true;
                }
            return false;
        }

        /// <summary>
        /// Looks up the slot whose command code equals cmd; codes that match no slot are ignored.
        /// </summary>
        public void handleMessage(int cmd, byte[] b)
        {
            for (var i = 0; i < MSG_MAX; ++i)
                if (cmd == command[i])
                {
                    // While a local write is still queued, the reply is not stored, so the value
                    // waiting to be sent is not replaced by the device's older one.
                    if (!this.toWrite[i])
                    {   // not yet?
                        // Bytes 5 to 7 form a 24-bit big-endian number, so b must hold at least
                        // eight bytes; for example bytes 1, 2, 3 give 65536 + 512 + 3 = 66051.
                        value[i] = (b[5] << 16) + (b[6] << 8) + b[7];
                    }
                    // The source-query slot also copies its value into inputResolution, even when
                    // the stored value was kept because a write was pending.
                    if (i == MSG_GET_SOURCE)
                        inputResolution = value[i];
                    return;
                }
        }

        /// <summary>
        /// Static, so a single value is shared by all channels and holds the last source-query
        /// reply from any of them.
        /// </summary>
        public static int inputResolution;
    }
}
