using System;
using System.Collections.Generic;
using System.Text;

namespace BelveTia
{
    /// <summary>
    /// A growable byte buffer for building and parsing reader packets, with the hex and CRC helpers
    /// the packets need. Multi-byte values are appended high byte first, as the reader expects.
    /// </summary>
    class Tools
    {
        private readonly List<byte> m_oBuffer = new List<byte>();

        public Tools()
        {
        }

        public Tools(byte[] data)
        {
            Append(data);
        }

        public int Length
        {
            get { return m_oBuffer.Count; }
        }

        /// <summary>
        /// Appends the ASCII bytes of the text, for example "MA" becomes 0x4D 0x41.
        /// </summary>
        public void Append(string str)
        {
            Append(Encoding.ASCII.GetBytes(str));
        }

        public void Append(byte data)
        {
            m_oBuffer.Add(data);
        }

        /// <summary>
        /// A null array appends nothing, so commands without data can pass null.
        /// </summary>
        public void Append(byte[] data)
        {
            if (data != null)
                m_oBuffer.AddRange(data);
        }

        /// <summary>
        /// High byte first: 200 (0x00C8) is appended as 0x00 0xC8.
        /// </summary>
        public void Append(UInt16 data)
        {
            m_oBuffer.Add((byte)(data >> 8));
            m_oBuffer.Add((byte)data);
        }

        public byte[] GetByteArray()
        {
            return m_oBuffer.ToArray();
        }

        public byte[] GetByteArray(int start, int count)
        {
            return m_oBuffer.GetRange(start, count).ToArray();
        }

        public byte GetAt(int index)
        {
            return m_oBuffer[index];
        }

        public void Clear()
        {
            m_oBuffer.Clear();
        }

        /// <summary>
        /// Upper-case hex pairs without separators, for example 0x30 0x0A gives "300A".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in m_oBuffer)
                sb.Append(b.ToString("X02"));
            return sb.ToString();
        }

        /// <summary>
        /// Two hex digits per byte: "0000ABCD" becomes 0x00 0x00 0xAB 0xCD. Returns null when the
        /// text is not whole hex pairs.
        /// </summary>
        public static byte[] ArgStringHexToByte(string hex)
        {
            if (hex.Length % 2 != 0)
                return null;
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                if (!byte.TryParse(hex.Substring(2 * i, 2), System.Globalization.NumberStyles.HexNumber, null, out data[i]))
                    return null;
            }
            return data;
        }

        /// <summary>
        /// CRC-16/CCITT: polynomial 0x1021, start 0xFFFF, no reflection and no final XOR. Appended
        /// high byte first after a packet, the CRC of the packet and its CRC together is 0.
        /// </summary>
        public static UInt16 Cal_CRC16(byte[] data)
        {
            UInt16 crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= (UInt16)(b << 8);
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x8000) != 0 ? (UInt16)((crc << 1) ^ 0x1021) : (UInt16)(crc << 1);
            }
            return crc;
        }

        /// <summary>
        /// True when the text is a whole number, for example the "3" of "COM3".
        /// </summary>
        public bool IsNumberic(string str)
        {
            UInt32 value;
            return UInt32.TryParse(str, out value);
        }
    }
}
