// Reader stand-in: a plain stand-in for the UHF RFID reader, which is a device and is not rebuilt.
// It lets the tools and tests run on this machine: it answers the reader's command frames over TCP
// and the device search and network settings over UDP, with a list of tags given on its command
// line. It keeps its own framing and CRC code, so a fault in the library's is not hidden by sharing.
//
//   mono ReaderStandIn.exe [--address 127.0.0.2] [--port 5000] [--tags EPC[:TID[:USER]],...]
//                          [--password PW]   (device password the network settings must carry)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ReaderStandIn
{
    class Tag
    {
        // Memory banks: 0 reserved (kill and access passwords), 1 EPC (CRC, PC, EPC), 2 TID, 3 user.
        public byte[][] Banks = new byte[4][];
        public byte[] Lock = new byte[3];

        public byte[] Epc { get { return Banks[1].Skip(4).ToArray(); } }
        public uint KillPassword { get { return Word32(Banks[0], 0); } }
        public uint AccessPassword { get { return Word32(Banks[0], 4); } }

        static uint Word32(byte[] b, int i) { return (uint)(b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3]); }
    }

    static class Program
    {
        const byte NoTagDetected = 0x80, AccessPasswordFailure = 0x82, KillPasswordFailure = 0x83, MemoryOverrun = 0x03, NotSupportedCommand = 0xE0;
        const int UdpPort = 50001;

        static readonly object Gate = new object();
        static readonly List<Tag> Tags = new List<Tag>();
        // A Set is kept under its own command code; its Get is the code less one.
        static readonly Dictionary<byte, byte[]> Settings = new Dictionary<byte, byte[]>
        {
            { 0x07, new byte[] { 0x21 } },                                   // region: US
            { 0x0E, new byte[] { 0x50, 0x20 } },                             // query: DR 8, Miller4, pilot tone, Q4
            { 0x12, new byte[] { 25, 0 } },                                  // channel
            { 0x14, Words(200, 50, 10, 0xFD1C, 0, 0, 0) },                   // FH/LBT: read, idle, sense, RF level -74.0, FH, LBT, CW
            { 0x16, Words(270) },                                            // power 27.0 dBm
            { 0x19, Words(270, 270, 270, 270, 270, 270, 270, 270) },         // per-antenna power
            { 0x1F, Words(150, 150, 150, 150, 150, 150, 150, 150) },         // read times
            { 0x2F, new byte[] { 0 } },                                      // session S0
            { 0x33, new byte[] { 0xFF, 0x00, 0xFA, 0x02, 0x01 } },           // modulation M4 250 kHz
            { 0x35, new byte[] { 1, 4, 7, 2 } },                             // anti-collision: dynamic Q
        };
        static byte selectBank;
        static int selectBitAddress;
        static byte[] selectMask;
        static int selectBits;
        static volatile int inventoryRun;

        static readonly byte[] Mac = { 0x02, 0x00, 0x5E, 0x00, 0x00, 0x01 };
        static readonly Dictionary<string, string> Network = new Dictionary<string, string>();

        static void Main(string[] args)
        {
            string address = "127.0.0.2";
            int port = 5000;
            string tags = "300833B2DDD9014000000001,300833B2DDD9014000000002,300833B2DDD9014000000003";
            string password = "";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--address") address = args[i + 1];
                else if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--tags") tags = args[i + 1];
                else if (args[i] == "--password") password = args[i + 1];
            }
            foreach (string spec in tags.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                Tags.Add(MakeTag(spec, Tags.Count));
            Network["PW"] = password;
            Network["VR"] = "1.0.0";
            Network["ST"] = "0";
            Network["IM"] = "0";
            Network["LI"] = address;
            Network["SM"] = "255.0.0.0";
            Network["GW"] = address;
            Network["DS"] = address;

            IPAddress ip = IPAddress.Parse(address);
            new Thread(() => ServeUdp(ip)) { IsBackground = true }.Start();
            TcpListener listener = new TcpListener(ip, port);
            listener.Start();
            Console.WriteLine("Reader stand-in on " + address + ":" + port + " (TCP), " + address + ":" + UdpPort + " (UDP), " + Tags.Count + " tags");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => ServeTcp(client)) { IsBackground = true }.Start();
            }
        }

        static Tag MakeTag(string spec, int index)
        {
            string[] parts = spec.Split(':');
            byte[] epc = Hex(parts[0]);
            Tag tag = new Tag();
            tag.Banks[0] = new byte[8];
            int pc = (epc.Length / 2) << 11;
            tag.Banks[1] = new byte[] { 0, 0, (byte)(pc >> 8), (byte)pc }.Concat(epc).ToArray();
            tag.Banks[2] = Hex(parts.Length > 1 ? parts[1] : "E2801160" + "20000000" + (index + 1).ToString("X8"));
            tag.Banks[3] = parts.Length > 2 ? Hex(parts[2]) : new byte[16];
            return tag;
        }

        static byte[] Hex(string s)
        {
            byte[] b = new byte[s.Length / 2];
            for (int i = 0; i < b.Length; i++)
                b[i] = Convert.ToByte(s.Substring(2 * i, 2), 16);
            return b;
        }

        static byte[] Words(params int[] values)
        {
            return values.SelectMany(v => new[] { (byte)(v >> 8), (byte)v }).ToArray();
        }

        // CRC-16 with polynomial 0x1021, start 0xFFFF, no reflection and no final XOR, computed
        // from a table built here.
        static readonly ushort[] CrcTable = Enumerable.Range(0, 256).Select(n =>
        {
            int c = n << 8;
            for (int k = 0; k < 8; k++)
                c = (c & 0x8000) != 0 ? (c << 1) ^ 0x1021 : c << 1;
            return (ushort)c;
        }).ToArray();

        static ushort Crc(IList<byte> data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
                crc = (ushort)((crc << 8) ^ CrcTable[((crc >> 8) ^ data[i]) & 0xFF]);
            return crc;
        }

        static void ServeTcp(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[1024];
            try
            {
                int n;
                while ((n = stream.Read(chunk, 0, chunk.Length)) > 0)
                {
                    buffer.AddRange(chunk.Take(n));
                    byte[] frame;
                    while ((frame = NextFrame(buffer)) != null)
                        Handle(stream, frame);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("connection: " + e.Message);
            }
            inventoryRun++;
            client.Close();
        }

        // Takes one whole frame off the front of the buffer: BB, type, command, length (2 bytes),
        // payload, 7E, CRC (2 bytes). A firmware data frame (type 0x57) has no length field, so its
        // end is the 7E that the CRC after it confirms. Bytes that start no frame are dropped.
        static byte[] NextFrame(List<byte> buffer)
        {
            while (buffer.Count > 0 && buffer[0] != 0xBB)
                buffer.RemoveAt(0);
            if (buffer.Count < 8)
                return null;
            int end = -1;
            if (buffer[1] == 0x57)
            {
                for (int p = 3; p + 2 < buffer.Count && end < 0; p++)
                    if (buffer[p] == 0x7E && Crc(buffer, p + 1) == (buffer[p + 1] << 8 | buffer[p + 2]))
                        end = p;
                if (end < 0)
                    return null;
            }
            else
            {
                end = 5 + (buffer[3] << 8 | buffer[4]);
                if (buffer.Count < end + 3)
                    return null;
                if (buffer[end] != 0x7E || Crc(buffer, end + 1) != (buffer[end + 1] << 8 | buffer[end + 2]))
                {
                    Console.WriteLine("bad frame dropped");
                    buffer.RemoveAt(0);
                    return NextFrame(buffer);
                }
            }
            byte[] frame = buffer.Take(end + 3).ToArray();
            buffer.RemoveRange(0, end + 3);
            return frame;
        }

        static void Send(NetworkStream stream, byte type, byte cmd, byte[] payload)
        {
            List<byte> f = new List<byte> { 0xBB, type, cmd, (byte)(payload.Length >> 8), (byte)payload.Length };
            f.AddRange(payload);
            f.Add(0x7E);
            ushort crc = Crc(f, f.Count);
            f.Add((byte)(crc >> 8));
            f.Add((byte)crc);
            lock (stream)
                stream.Write(f.ToArray(), 0, f.Count);
        }

        static void Ok(NetworkStream s, byte cmd) { Send(s, 0x01, cmd, new byte[] { 0x00 }); }
        static void Fail(NetworkStream s, byte error) { Send(s, 0x01, 0xFF, new byte[] { error }); }

        static void Handle(NetworkStream s, byte[] frame)
        {
            if (frame[1] == 0x57)
            {
                Ok(s, 0x57);
                return;
            }
            byte cmd = frame[2];
            byte[] p = frame.Skip(5).Take(frame[3] << 8 | frame[4]).ToArray();
            lock (Gate)
            {
                switch (cmd)
                {
                    case 0x03: Send(s, 0x01, 0x03, Encoding.ASCII.GetBytes("Reader stand-in firmware 1.0.0")); return;
                    case 0x17:
                    case 0xD2:
                    case 0xB1: Ok(s, cmd); return;
                    case 0x0C: Select(p); Ok(s, cmd); return;
                    case 0x3A: Ok(s, cmd); StartInventory(s, p); return;
                    case 0x37: inventoryRun++; Ok(s, cmd); return;
                    case 0x29: Access(s, cmd, p, true); return;
                    case 0x46: Access(s, cmd, p, false); return;
                    case 0x82: Lock(s, p); return;
                    case 0x65: Kill(s, p); return;
                }
                if (Settings.ContainsKey(cmd))
                {
                    Settings[cmd] = p;
                    Ok(s, cmd);
                }
                else if (Settings.ContainsKey((byte)(cmd + 1)))
                    Send(s, 0x01, cmd, Settings[(byte)(cmd + 1)]);
                else
                    Fail(s, NotSupportedCommand);
            }
        }

        // Payload: header (target, action, bank in the low bits), 0, 0, 0, bit address, bit length,
        // 0, mask. A bit length of 0 clears the mask.
        static void Select(byte[] p)
        {
            selectBank = (byte)(p[0] & 0x07);
            selectBitAddress = p[4];
            selectBits = p[5];
            selectMask = p.Skip(7).ToArray();
        }

        static bool Selected(Tag tag)
        {
            byte[] bank = tag.Banks[selectBank];
            for (int i = 0; i < selectBits; i++)
            {
                int bit = selectBitAddress + i;
                if (bit / 8 >= bank.Length || i / 8 >= selectMask.Length)
                    return false;
                if (((bank[bit / 8] >> (7 - bit % 8)) & 1) != ((selectMask[i / 8] >> (7 - i % 8)) & 1))
                    return false;
            }
            return true;
        }

        // Payload: RSSI flag, tag limit, time limit in seconds, round limit (2 bytes), antenna mask;
        // a limit of 0 is no limit. Each round reports every selected tag on every enabled antenna.
        static void StartInventory(NetworkStream s, byte[] p)
        {
            int run = ++inventoryRun;
            int maxTags = p[1], maxSeconds = p[2], maxRounds = p[3] << 8 | p[4], antennas = p[5];
            new Thread(() =>
            {
                DateTime start = DateTime.Now;
                int reports = 0;
                try
                {
                    for (int round = 0; run == inventoryRun; round++)
                    {
                        if ((maxRounds > 0 && round >= maxRounds) || (maxSeconds > 0 && (DateTime.Now - start).TotalSeconds >= maxSeconds))
                            return;
                        for (int ant = 1; ant <= 8; ant++)
                        {
                            if ((antennas & (1 << (ant - 1))) == 0)
                                continue;
                            Tag[] tags;
                            lock (Gate)
                                tags = Tags.Where(Selected).ToArray();
                            foreach (Tag tag in tags)
                            {
                                if (run != inventoryRun || (maxTags > 0 && reports >= maxTags))
                                    return;
                                sbyte rssi = (sbyte)(-40 - 5 * Tags.IndexOf(tag) - ant);
                                Send(s, 0x02, 0x3A, new byte[] { (byte)ant, (byte)rssi }.Concat(tag.Banks[1].Skip(2)).ToArray());
                                reports++;
                            }
                        }
                        Thread.Sleep(100);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("inventory: " + e.Message);
                }
            }) { IsBackground = true }.Start();
        }

        static Tag Find(byte[] epc)
        {
            return Tags.FirstOrDefault(t => t.Epc.SequenceEqual(epc));
        }

        // Payload: access password (4), EPC length (2), EPC, bank, start word (2), word count (2),
        // and for a write the data. A read of 0 words reads to the end of the bank. A tag whose
        // access password is not 0 needs that password.
        static void Access(NetworkStream s, byte cmd, byte[] p, bool read)
        {
            uint password = (uint)(p[0] << 24 | p[1] << 16 | p[2] << 8 | p[3]);
            int epcLength = p[4] << 8 | p[5];
            Tag tag = Find(p.Skip(6).Take(epcLength).ToArray());
            int at = 6 + epcLength;
            byte bank = p[at];
            int start = 2 * (p[at + 1] << 8 | p[at + 2]);
            int count = 2 * (p[at + 3] << 8 | p[at + 4]);
            if (tag == null)
            {
                Fail(s, NoTagDetected);
                return;
            }
            if (tag.AccessPassword != 0 && tag.AccessPassword != password)
            {
                Fail(s, AccessPasswordFailure);
                return;
            }
            byte[] memory = tag.Banks[bank & 0x03];
            if (read && count == 0)
                count = memory.Length - start;
            if (start + count > memory.Length || count < 0)
            {
                Fail(s, MemoryOverrun);
                return;
            }
            if (read)
            {
                Send(s, 0x01, cmd, memory.Skip(start).Take(count).ToArray());
                return;
            }
            Array.Copy(p, at + 5, memory, start, count);
            Ok(s, cmd);
        }

        // Payload: access password (4), EPC length (2), EPC, the three lock bytes, kept per tag.
        static void Lock(NetworkStream s, byte[] p)
        {
            uint password = (uint)(p[0] << 24 | p[1] << 16 | p[2] << 8 | p[3]);
            int epcLength = p[4] << 8 | p[5];
            Tag tag = Find(p.Skip(6).Take(epcLength).ToArray());
            if (tag == null)
                Fail(s, NoTagDetected);
            else if (tag.AccessPassword != 0 && tag.AccessPassword != password)
                Fail(s, AccessPasswordFailure);
            else
            {
                tag.Lock = p.Skip(6 + epcLength).Take(3).ToArray();
                Ok(s, 0x82);
            }
        }

        // Payload: kill password (4), EPC length (2), EPC. A matching password removes the tag.
        static void Kill(NetworkStream s, byte[] p)
        {
            uint password = (uint)(p[0] << 24 | p[1] << 16 | p[2] << 8 | p[3]);
            Tag tag = Find(p.Skip(6).Take(p[4] << 8 | p[5]).ToArray());
            if (tag == null)
                Fail(s, NoTagDetected);
            else if (tag.KillPassword != password)
                Fail(s, KillPasswordFailure);
            else
            {
                Tags.Remove(tag);
                Ok(s, 0x65);
            }
        }

        // Requests and answers are "MA" + six MAC bytes + CRLF, then CRLF-ended lines of a
        // two-letter key and a value. A search (MAC FF..FF) is answered with this device's lines;
        // a request for this MAC applies IM0 with LI/SM/GW/DS, or IM1, and a reset (RT) is taken.
        static void ServeUdp(IPAddress ip)
        {
            UdpClient udp = new UdpClient();
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(ip, UdpPort));
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] request = udp.Receive(ref from);
                if (request.Length < 10 || request[0] != 'M' || request[1] != 'A')
                    continue;
                byte[] mac = request.Skip(2).Take(6).ToArray();
                string[] lines = Encoding.ASCII.GetString(request, 10, request.Length - 10).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                StringBuilder answer = new StringBuilder();
                lock (Gate)
                {
                    if (mac.All(b => b == 0xFF))
                    {
                        foreach (string key in new[] { "PW", "VR", "ST", "IM", "LI", "SM", "GW", "DS" })
                            answer.Append(key + Network[key] + "\r\n");
                    }
                    else if (mac.SequenceEqual(Mac))
                    {
                        if (!lines.Contains("PW" + Network["PW"]))
                            continue;
                        foreach (string line in lines.Where(l => l.Length > 2 && l != "IM0" && l != "IM1"))
                            if (Network.ContainsKey(line.Substring(0, 2)) && line.Substring(0, 2) != "PW")
                                Network[line.Substring(0, 2)] = line.Substring(2);
                        if (lines.Contains("IM0") || lines.Contains("IM1"))
                            Network["IM"] = lines.Contains("IM0") ? "0" : "1";
                        answer.Append("OK\r\n");
                    }
                    else
                        continue;
                }
                byte[] reply = Encoding.ASCII.GetBytes("MA").Concat(Mac).Concat(Encoding.ASCII.GetBytes("\r\n" + answer)).ToArray();
                udp.Send(reply, reply.Length, from);
            }
        }
    }
}
