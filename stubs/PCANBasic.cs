// Stand-in for the PCAN-Basic driver API of the PCAN USB adapter (a device, not rebuilt here).
// It holds only the members the program calls. Its one channel, handle 0x51 (PCAN_USB 1), carries
// CAN frames as UDP datagrams on 127.0.0.1: it listens on the port in PCAN_BUS_PORT (default 47001)
// and sends to the port in PCAN_PEER_PORT (default 47002), where a test or a user plays the device.
// Datagram: bytes 0-3 the ID (little-endian), byte 4 the message type, byte 5 LEN, then LEN data bytes.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using TPCANHandle = System.UInt16;

namespace Peak.Can.Basic
{
    public enum TPCANStatus : uint
    {
        PCAN_ERROR_OK = 0x00000,
        PCAN_ERROR_QRCVEMPTY = 0x00020,
        PCAN_ERROR_ILLHW = 0x01400,
        PCAN_ERROR_INITIALIZE = 0x4000000,
    }

    public enum TPCANBaudrate : ushort
    {
        PCAN_BAUD_1M,
        PCAN_BAUD_800K,
        PCAN_BAUD_500K,
        PCAN_BAUD_250K,
        PCAN_BAUD_125K,
        PCAN_BAUD_100K,
        PCAN_BAUD_50K,
        PCAN_BAUD_20K,
        PCAN_BAUD_10K,
    }

    public enum TPCANMessageType : byte
    {
        PCAN_MESSAGE_STANDARD = 0x00,
        PCAN_MESSAGE_EXTENDED = 0x02,
    }

    public enum TPCANParameter : byte
    {
        PCAN_ATTACHED_CHANNELS_COUNT,
        PCAN_ATTACHED_CHANNELS,
    }

    public enum TPCANDevice : byte
    {
        PCAN_USB = 5,
    }

    public struct TPCANMsg
    {
        public uint ID;
        public TPCANMessageType MSGTYPE;
        public byte LEN;
        public byte[] DATA;
    }

    public struct TPCANChannelInformation
    {
        public TPCANHandle channel_handle;
        public uint channel_condition;
    }

    public static class PCANBasic
    {
        public const TPCANHandle PCAN_NONEBUS = 0;
        const TPCANHandle Channel = 0x51; // PCAN_USB channel 1
        public const uint PCAN_CHANNEL_AVAILABLE = 1;

        static Socket bus;
        static IPEndPoint peer;

        static int Port(string name, int fallback)
        {
            int port;
            return int.TryParse(Environment.GetEnvironmentVariable(name), out port) ? port : fallback;
        }

        public static TPCANStatus Initialize(TPCANHandle channel, TPCANBaudrate baudrate)
        {
            if (channel != Channel)
                return TPCANStatus.PCAN_ERROR_ILLHW;
            if (bus != null)
                return TPCANStatus.PCAN_ERROR_INITIALIZE;
            bus = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            bus.Bind(new IPEndPoint(IPAddress.Loopback, Port("PCAN_BUS_PORT", 47001)));
            peer = new IPEndPoint(IPAddress.Loopback, Port("PCAN_PEER_PORT", 47002));
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Uninitialize(TPCANHandle channel)
        {
            if (channel != Channel || bus == null)
                return TPCANStatus.PCAN_ERROR_INITIALIZE;
            bus.Close();
            bus = null;
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Write(TPCANHandle channel, ref TPCANMsg msg)
        {
            if (channel != Channel || bus == null)
                return TPCANStatus.PCAN_ERROR_INITIALIZE;
            byte[] datagram = new byte[6 + msg.LEN];
            BitConverter.GetBytes(msg.ID).CopyTo(datagram, 0);
            if (!BitConverter.IsLittleEndian)
                Array.Reverse(datagram, 0, 4);
            datagram[4] = (byte)msg.MSGTYPE;
            datagram[5] = msg.LEN;
            Array.Copy(msg.DATA, 0, datagram, 6, msg.LEN);
            bus.SendTo(datagram, peer);
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Read(TPCANHandle channel, out TPCANMsg msg)
        {
            msg = new TPCANMsg();
            msg.DATA = new byte[8];
            if (channel != Channel || bus == null)
                return TPCANStatus.PCAN_ERROR_INITIALIZE;
            if (!bus.Poll(200, SelectMode.SelectRead))
                return TPCANStatus.PCAN_ERROR_QRCVEMPTY;
            byte[] datagram = new byte[64];
            int length = bus.Receive(datagram);
            msg.ID = (uint)(datagram[0] | datagram[1] << 8 | datagram[2] << 16 | datagram[3] << 24);
            msg.MSGTYPE = (TPCANMessageType)datagram[4];
            msg.LEN = datagram[5];
            Array.Copy(datagram, 6, msg.DATA, 0, Math.Max(0, Math.Min(length - 6, 8)));
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus GetValue(TPCANHandle channel, TPCANParameter parameter, out uint buffer, uint bufferLength)
        {
            // This ignores the channel and parameter and always reports 1, where PCAN-Basic
            // reports the real count of attached channels.
            buffer = 1;
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus GetValue(TPCANHandle channel, TPCANParameter parameter, TPCANChannelInformation[] buffer)
        {
            buffer[0].channel_handle = Channel;
            buffer[0].channel_condition = PCAN_CHANNEL_AVAILABLE;
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus GetErrorText(TPCANStatus error, ushort language, StringBuilder buffer)
        {
            // This gives the enum name, not the descriptive text that PCAN-Basic returns.
            buffer.Clear().Append(error.ToString());
            return TPCANStatus.PCAN_ERROR_OK;
        }
    }
}
