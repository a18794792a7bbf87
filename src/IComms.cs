/*
 * Transport contract: open, send text or bytes, close, and receive each incoming byte as a char
 * via onComms.
 */
using System;

namespace EdgeBlender
{
    public enum CommsType
    {
        NONE,
        SERIAL,
        ETHERNET
    }

    public delegate void onCommsDelegate(char c);

    interface IComms
    {
        void send(String s);
        void send(byte[] b, int len);
        bool open(String s);
        void close();

        event onCommsDelegate onComms;

    }
}
