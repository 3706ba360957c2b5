/*
 * Checks rules of the library's packet layer and argument handling, mostly without the reader
 * process. ScriptedPort uses reflection to swap SerialLink's underlying port for the length of a
 * using block. It records every packet the library sends and feeds scripted reply chunks straight
 * into SerialLink's receive handler. ScriptedPort.Frame builds replies in the layout the library
 * parses, so tests can split a reply, drop its payload or break its CRC. The remaining tests use
 * the TCP link, a local listener, or the enums and tables of the two tools.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using BelveTia;
using Xunit;
using static BelveTia.Types;

namespace Tests
{
    /// <summary>
    /// Put in place of the link while it lives: keeps each packet the library sends and answers it
    /// with the chunks Answer gives, by default a success frame in one piece.
    /// </summary>
    sealed class ScriptedPort : ISerialPort
    {
        /// <summary>
        /// Reflection reaches SerialLink's private port field and the delegate behind its
        /// DataReceived event. The port is swapped in, and the delegate is invoked directly.
        /// </summary>
        static readonly FieldInfo Link = typeof(SerialLink).GetField("mSio", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly FieldInfo Handler = typeof(SerialLink).GetField("DataReceived", BindingFlags.NonPublic | BindingFlags.Instance);
        /// <summary>
        /// The port SerialLink held before, put back by Dispose. Tests wrap ScriptedPort in using
        /// so that later tests talk to the real link again.
        /// </summary>
        readonly object saved;
        public readonly List<byte[]> Sent = new List<byte[]>();
        /// <summary>
        /// By default it echoes the sent command byte, at index 2 after the 0xBB start and the type
        /// byte, in a reply whose one-byte payload is 0x00.
        /// </summary>
        public Func<byte[], byte[][]> Answer = sent => new[] { Frame(sent[2], 0x00) };

        public ScriptedPort()
        {
            PR200RcpProtocolHandler handler = PR200RcpProtocolHandler.Instance;
            saved = Link.GetValue(SerialLink.Instance);
            Link.SetValue(SerialLink.Instance, this);
        }

        /// <summary>
        /// Lays out the start byte 0xBB, type 0x01, the command, a 16-bit payload length, the
        /// payload and the 0x7E end byte, then a CRC16 over all of them. Frame(0x06, 0x41) gives BB
        /// 01 06, a length of 1, 41 and 7E, followed by the CRC.
        /// </summary>
        public static byte[] Frame(byte cmd, params byte[] payload)
        {
            Tools frame = new Tools();
            frame.Append(new byte[] { 0xBB, 0x01, cmd });
            frame.Append((UInt16)payload.Length);
            frame.Append(payload);
            frame.Append((byte)0x7E);
            frame.Append(Tools.Cal_CRC16(frame.GetByteArray()));
            return frame.GetByteArray();
        }

        public bool Send(byte[] byData)
        {
            Sent.Add(byData);
            // The handler is read on every Send, so it is whatever SerialLink has subscribed at
            // that moment. Each chunk is delivered synchronously, before Send returns true.
            EventHandler<byteEventArg> received = (EventHandler<byteEventArg>)Handler.GetValue(SerialLink.Instance);
            foreach (byte[] chunk in Answer(byData))
                received(this, new byteEventArg(chunk));
            return true;
        }

        public void Dispose() { Link.SetValue(SerialLink.Instance, saved); }
        public bool Open(string Adress) { return true; }
        public bool IsOpened() { return true; }
        public void Close() { }
        public void Flush() { }
        public void SioDataReceived(object sender, SerialDataReceivedEventArgs e) { }
        /// <summary>
        /// Subscriptions are ignored because Send itself pushes replies into SerialLink's handler.
        /// </summary>
        public event EventHandler<byteEventArg> DataReceived { add { } remove { } }
    }

    [Collection("reader")]
    public class RuleTests
    {
        readonly AsReader reader = new AsReader();

        [Fact]
        public void CrcIsCcittAndZeroOverAPacketWithItsCrc()
        {
            // 0x29B1 is the standard CRC-16/CCITT-FALSE check value for ASCII 123456789. A CRC
            // recomputed over a frame that includes its own CRC comes out 0.
            Assert.Equal(0x29B1, Tools.Cal_CRC16(Encoding.ASCII.GetBytes("123456789")));
            Assert.Equal(0, Tools.Cal_CRC16(ScriptedPort.Frame(0x06, 0x41)));
        }

        [Fact]
        public void ReplySplitOrWithoutPayloadIsReadAndABadCrcFailsTheCommand()
        {
            using (ScriptedPort port = new ScriptedPort())
            {
                RegionType region = 0;
                byte[] reply = ScriptedPort.Frame(0x06, 0x41);
                // The split after four bytes falls inside the length field, so the receiver must
                // buffer a partial header. The payload 0x41 reads back as REGION_JAPAN.
                port.Answer = sent => new[] { reply.Take(4).ToArray(), reply.Skip(4).ToArray() };
                Assert.Equal(0u, reader.GetRegion(ref region));
                Assert.Equal(RegionType.REGION_JAPAN, region);

                // A reply with no payload at all is still accepted as success for a set command.
                port.Answer = sent => new[] { ScriptedPort.Frame(sent[2]) };
                Assert.Equal(0u, reader.SetSession(SessionType.SESSION_S1));

                // Flipping every bit of the last CRC byte makes the reply fail its check, and each
                // command then returns 1.
                port.Answer = sent => { byte[] bad = ScriptedPort.Frame(sent[2], 0x00); bad[bad.Length - 1] ^= 0xFF; return new[] { bad }; };
                Assert.Equal(1u, reader.SetSession(SessionType.SESSION_S1));
                Assert.Equal(1u, reader.ReadMemory(MemBankType.MEM_USER, 0, 1, 0, new byte[] { 0x30, 0x0A }));
            }
        }

        [Fact]
        public void FirmwareVersionIsThisRepliesOrEmptyWithoutOne()
        {
            using (ScriptedPort port = new ScriptedPort())
            {
                port.Answer = sent => new[] { ScriptedPort.Frame(sent[2], Encoding.ASCII.GetBytes("Scripted firmware 2.0.0 build 7")) };
                Assert.Equal("Scripted firmware 2.0.0 build 7", reader.GetFWVersion());

                // With no valid reply, GetFWVersion gives an empty string rather than throwing.
                port.Answer = sent => { byte[] bad = ScriptedPort.Frame(sent[2], 0x00); bad[bad.Length - 1] ^= 0xFF; return new[] { bad }; };
                Assert.Equal("", reader.GetFWVersion());
            }
        }

        [Fact]
        public void PeerClosingTheTcpLinkEndsItsReceiveLoop()
        {
            // Port 0 lets the system pick a free port, read back below from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            SioTCP link = new SioTCP();
            int packets = 0;
            link.DataReceived += (sender, e) => Interlocked.Increment(ref packets);
            try
            {
                Assert.True(link.Open("127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port));
                // The accepted connection is closed at once, so the link's receive loop sees the
                // peer close. Within 300 ms that must raise no DataReceived event.
                listener.AcceptTcpClient().Close();
                Thread.Sleep(300);
                Assert.Equal(0, packets);
            }
            finally
            {
                link.Close();
                listener.Stop();
            }
        }

        [Fact]
        public void LockValuesOfAnAreaCarryThatAreasMaskBits()
        {
            // Gen2 lock payload: each area's two action bits sit 10 bits below its two mask bits.
            foreach (string area in new[] { "EPC", "TID", "USER", "KillPassword", "AccessPassword" })
            {
                // For an Open value of 0x80000 (bit 19), action is 0x200. Lock is then 0x80200,
                // Permanent_Open 0xC0100 and Permanent_Lock 0xC0300.
                int open = (int)Enum.Parse(typeof(LockValueType), "Open_" + area + "_Area");
                int action = open >> 10;
                // The low ten bits must be clear so that shifting right by 10 loses no mask bit.
                Assert.Equal(0, open & 0x3FF);
                Assert.Equal(open | action, (int)Enum.Parse(typeof(LockValueType), "Lock_" + area + "_Area"));
                Assert.Equal(open | open >> 1 | action >> 1, (int)Enum.Parse(typeof(LockValueType), "Permanent_Open_" + area + "_Area"));
                Assert.Equal(open | open >> 1 | action | action >> 1, (int)Enum.Parse(typeof(LockValueType), "Permanent_Lock_" + area + "_Area"));
            }
        }

        [Fact]
        public void PowerAndChannelKeepToTheRegionsLimits()
        {
            reader.ConnectWithTCP(StandInFixture.Address, StandInFixture.Port);
            try
            {
                Assert.Equal(0u, reader.SetRegion(RegionType.REGION_JAPAN));
                // Japan's maximum is 23, as MaxPowerFollowsTheRegion shows. So 24 is refused with
                // 1, whether given alone or only for the eighth antenna.
                Assert.Equal(1u, reader.SetTxPower(24));
                Assert.Equal(1u, reader.SetTxPower(23, 23, 23, 23, 23, 23, 23, 24));
                // Channel 23 is refused and 36 accepted in Japan; Europe and Brazil below each
                // refuse their own low channel and a power outside their limits.
                Assert.Equal(1u, reader.SetChannel(23));
                Assert.Equal(0u, reader.SetChannel(36));

                Assert.Equal(0u, reader.SetRegion(RegionType.REGION_EUROPE));
                Assert.Equal(1u, reader.SetChannel(5));
                Assert.Equal(1u, reader.SetTxPower(28));

                Assert.Equal(0u, reader.SetRegion(RegionType.REGION_BRAZIL));
                Assert.Equal(1u, reader.SetChannel(3));
                Assert.Equal(0u, reader.SetChannel(113));
                Assert.Equal(1u, reader.SetTxPower(12));
            }
            finally
            {
                // Restores the US region the other tests expect.
                reader.SetRegion(RegionType.REGION_US);
            }
        }

        [Fact]
        public void BadArgumentsReturnOneWithoutSending()
        {
            byte[] epc = { 0x30, 0x0A };
            using (ScriptedPort port = new ScriptedPort())
            {
                // Each of these is refused with 1: a 33-word read, a one-byte EPC, write data that
                // is empty or 66 bytes (33 words), a select mask that is empty or 34 bytes, and a
                // short or long EPC. port.Sent stays empty, which shows the checks run before
                // anything is sent.
                Assert.Equal(1u, reader.ReadMemory(MemBankType.MEM_USER, 0, 33, 0, epc));
                Assert.Equal(1u, reader.ReadMemory(MemBankType.MEM_USER, 0, 1, 0, new byte[1]));
                Assert.Equal(1u, reader.WriteMemory(MemBankType.MEM_USER, 0, 0, new byte[0], epc));
                Assert.Equal(1u, reader.WriteMemory(MemBankType.MEM_USER, 0, 0, new byte[66], epc));
                Assert.Equal(1u, reader.SetSelectMask(MemBankType.MEM_EPC, TargetType.SESSION_S0, ActionType.ACTION_ASLINVA_DSLINVB, 2, new byte[0]));
                Assert.Equal(1u, reader.SetSelectMask(MemBankType.MEM_EPC, TargetType.SESSION_S0, ActionType.ACTION_ASLINVA_DSLINVB, 2, new byte[34]));
                Assert.Equal(1u, reader.LockMemory(new AsReader.TagMask(), new AsReader.TagAction(), 0, new byte[1]));
                Assert.Equal(1u, reader.Kill(0, new byte[66]));
                Assert.Empty(port.Sent);
            }
        }

        [Fact]
        public void LockSelectAndQueryPackTheirBits()
        {
            using (ScriptedPort port = new ScriptedPort())
            {
                // Packets are recorded in call order, so Sent[0], Sent[1] and Sent[2] are the
                // lock, select and query commands. The default answer acknowledges each one.
                AsReader.TagMask mask = new AsReader.TagMask { epcMemoryBit1 = true, killPwdMemoryBit2 = true };
                AsReader.TagAction action = new AsReader.TagAction { epcMemoryBit1 = true, userMemoryBit1 = true };
                Assert.Equal(0u, reader.LockMemory(mask, action, 0x1234, new byte[] { 0x30, 0x0A }));
                Assert.Equal(0u, reader.SetSelectMask(MemBankType.MEM_EPC, TargetType.SESSION_S1, ActionType.ACTION_NOTHING_DSLINVB, 2, new byte[] { 0xAA, 0xBB, 0xCC, 0xDD }));
                Assert.Equal(0u, reader.SetQuery(DRType.DR_8, MType.Miller4, TRextType.Use_Pilot_Tone, SelType.SEL_ALL, SessionType.SESSION_S0, TargetABType.TARGET_A, QType.Q4));

                Assert.Equal("BB0082000B000012340002300A0840117E", Hex(port.Sent[0]));
                Assert.Equal("BB000C000B31000000202000AABBCCDD7E", Hex(port.Sent[1]));
                Assert.Equal("BB000E000250207E", Hex(port.Sent[2]));
            }
        }

        static string Hex(byte[] packet)
        {
            // Drops the two trailing CRC bytes and prints the rest as uppercase hex through Tools.
            return new Tools(packet.Take(packet.Length - 2).ToArray()).ToString();
        }

        [Fact]
        public void MaxPowerFollowsTheRegion()
        {
            Assert.Equal("23", AsReaderP51N_Demo_Tool.Device.getMaxPowerByRegion(RegionType.REGION_JAPAN));
            Assert.Equal("25", AsReaderP51N_Demo_Tool.Device.getMaxPowerByRegion(RegionType.REGION_CHINA2));
            Assert.Equal("27", AsReaderP51N_Demo_Tool.Device.getMaxPowerByRegion(RegionType.REGION_US));
        }

        [Fact]
        public void BoxActionListIsInEnumOrderForItsIndexCast()
        {
            // Row i must hold the name of (ActionType)i, so a row index picked in the list can be
            // cast straight to ActionType. The table has eight rows.
            System.Data.DataTable actions = AsReaderBox_Demo_Tool.Device.getActionList();
            Assert.Equal(8, actions.Rows.Count);
            for (int i = 0; i < actions.Rows.Count; i++)
                Assert.Equal(((ActionType)i).ToString(), actions.Rows[i]["value"]);
        }
    }
}
