/*
 * Frames RCP commands, sends them over SerialLink with a CRC, and rebuilds replies from the
 * received byte stream. A frame is PREAMBLE, message type, command code, a two-byte payload
 * length, the payload, ENDMARK and two CRC bytes. SendBytePkt adds the CRC, sends, and waits up to
 * three seconds for SioDataReceived to flag a complete frame. SioDataReceived gathers bytes across
 * calls and checks each frame's CRC. It records that result and any long payload as text in public
 * fields before it raises the flag. Each frame whose type is response, notification, test or
 * capture then goes to RxRspParsed, which the constructor wires to PR200Handler.
 */
using BelveTia;
using System;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using static BelveTia.PR200RcpConstHandler;

namespace BelveTia
{
    /// <summary>
    /// Byte values for the frame markers, the message type (frame byte 1) and the command codes
    /// (frame byte 2); the handler below imports them with using static and uses them unqualified.
    /// </summary>
    class PR200RcpConstHandler
    {
        /// <summary>
        /// Every frame starts with this byte, and SioDataReceived discards any bytes received
        /// before it.
        /// </summary>
        public const byte PREAMBLE = (byte)'\xBB';
        /// <summary>
        /// Sits right after the payload, at index length + 5, followed only by the two CRC bytes;
        /// SioDataReceived drops its whole buffer when this byte is not found there.
        /// </summary>
        public const byte ENDMARK = (byte)'\x7e';
        public const byte HEADER_CMD = 0x00;

        /// <summary>
        /// Message types go in frame byte 1; ParseRxData forwards the RSP, NOTI, TEST and CAP types
        /// to RxRspParsed and ignores RCP_MSG_CMD.
        /// </summary>
        public const byte RCP_MSG_CMD = ((byte)'\x00');
        public const byte RCP_MSG_RSP = ((byte)'\x01');
        public const byte RCP_MSG_NOTI = ((byte)'\x02');
        public const byte RCP_MSG_TEST = ((byte)'\x03');
        public const byte RCP_MSG_CAP = ((byte)'\x04');

        /// <summary>
        /// Command codes go in frame byte 2, passed as nCmd to the Build methods.
        /// </summary>
        public const byte RCP_CMD_INVALID = ((byte)'\x00');
        public const byte RCP_CMD_CTL_RD_PWR = ((byte)'\x01');
        public const byte RCP_CMD_CTL_RD_CON = ((byte)'\x02');
        public const byte RCP_CMD_GET_RD_INF = ((byte)'\x03');
        public const byte RCP_CMD_GET_SIG_ST = ((byte)'\x04');
        public const byte RCP_CMD_SET_SIG_ST = ((byte)'\x05');
        public const byte RCP_CMD_GET_REGION = ((byte)'\x06');
        public const byte RCP_CMD_SET_REGION = ((byte)'\x07');
        public const byte RCP_CMD_CTL_RESET = ((byte)'\x08');
        public const byte RCP_CMD_GET_C_SEL_PARM = ((byte)'\x0b');
        public const byte RCP_CMD_SET_C_SEL_PARM = ((byte)'\x0c');
        public const byte RCP_CMD_GET_C_QRY_PARM = ((byte)'\x0d');
        public const byte RCP_CMD_SET_C_QRY_PARM = ((byte)'\x0e');
        public const byte RCP_CMD_GET_AT_RD_PARM = ((byte)'\x0f');
        public const byte RCP_CMD_SET_AT_RD_PARM = ((byte)'\x10');

        public const byte RCP_CMD_GET_CH = ((byte)'\x11');
        public const byte RCP_CMD_SET_CH = ((byte)'\x12');
        public const byte RCP_CMD_GET_FH_LBT = ((byte)'\x13');
        public const byte RCP_CMD_SET_FH_LBT = ((byte)'\x14');
        public const byte RCP_CMD_GET_MODULE_TX_PWR = ((byte)'\x15');
        public const byte RCP_CMD_SET_MODULE_TX_PWR = ((byte)'\x16');
        public const byte RCP_CMD_SET_CW = ((byte)'\x17');
        public const byte RCP_CMD_GET_MULTI_PWR = ((byte)'\x18');
        public const byte RCP_CMD_SET_MULTI_PWR = ((byte)'\x19');
        public const byte RCP_CMD_SET_ANT = ((byte)'\x1b');
        public const byte RCP_CMD_GET_MULTI_READTIME = ((byte)'\x1e');
        public const byte RCP_CMD_SET_MULTI_READTIME = ((byte)'\x1f');

        public const byte RCP_CMD_READ_C_UII = ((byte)'\x22');
        public const byte RCP_CMD_READ_C_UII_RSSI = ((byte)'\x23');
        public const byte RCP_CMD_READ_C_UII_DT = ((byte)'\x24');
        public const byte RCP_CMD_READ_C_UII_TID = ((byte)'\x25');
        public const byte RCP_CMD_READ_C_EX = ((byte)'\x26');
        public const byte RCP_CMD_READ_C_DT = ((byte)'\x29');
        public const byte RCP_CMD_READ_C_DT_EX = ((byte)'\x2A');
        public const byte RCP_CMD_READ_MAGNUS_S_SENSOR = ((byte)'\x2B');

        public const byte RCP_CMD_GET_SESSION = ((byte)'\x2e');
        public const byte RCP_CMD_SET_SESSION = ((byte)'\x2f');
        public const byte RCP_CMD_GET_HOPPING_TBL = ((byte)'\x30');
        public const byte RCP_CMD_SET_HOPPING_TBL = ((byte)'\x31');
        public const byte RCP_CMD_GET_MODULATION = ((byte)'\x32');
        public const byte RCP_CMD_SET_MODULATION = ((byte)'\x33');
        public const byte RCP_CMD_GET_ANTICOL_MODE = ((byte)'\x34');
        public const byte RCP_CMD_SET_ANTICOL_MODE = ((byte)'\x35');



        public const byte RCP_CMD_STRT_AUTO_READ = ((byte)'\x27');
        public const byte RCP_CMD_STOP_AUTO_READ = ((byte)'\x28');
        public const byte RCP_CMD_STRT_AUTO_READ_EX = ((byte)'\x36');
        public const byte RCP_CMD_STOP_AUTO_READ_EX = ((byte)'\x37');
        public const byte RCP_CMD_STRT_AUTO_READ_RSSI = ((byte)'\x38');
        public const byte RCP_CMD_STOP_AUTO_READ_RSSI = ((byte)'\x39');
        public const byte RCP_CMD_START_AUTO_READ_MULTI = ((byte)'\x3a');
        public const byte RCP_CMD_START_AUTO_READ_RFM = ((byte)'\x3b');
        public const byte RCP_CMD_START_AUTO_READ_EM = ((byte)'\x3c');

        public const byte RCP_CMD_WRIT_C_DT = ((byte)'\x46');
        public const byte RCP_CMD_BLOCKWRITE_C_DT = ((byte)'\x47');
        public const byte RCP_CMD_BLOCKERASE_C_DT = ((byte)'\x48');
        public const byte RCP_CMD_EM_TRANSPORT = ((byte)'\x4d');
        public const byte RCP_CMD_EM_BROADCASTSYNC = ((byte)'\x4e');
        public const byte RCP_CMD_EM_GETSENSORDATA = ((byte)'\x4f');
        public const byte RCP_CMD_EM_SENDSPI = ((byte)'\x50');
        public const byte RCP_CMD_EM_RESETALARMS = ((byte)'\x51');
        public const byte RCP_CMD_NXP_READPROTECT = ((byte)'\x52');
        public const byte RCP_CMD_NXP_RESET_READPROTECT = ((byte)'\x53');
        public const byte RCP_CMD_NXP_CHANGE_EAS = ((byte)'\x54');
        public const byte RCP_CMD_NXP_EAS_ALARM = ((byte)'\x55');
        public const byte RCP_CMD_NXP_CALIBRATE = ((byte)'\x56');

        public const byte RCP_CMD_KILL_RECOM_C = ((byte)'\x65');
        public const byte RCP_CMD_SET_GAIN_CTRL = 0x66;
        public const byte RCP_CMD_GET_GAIN_CTRL = 0x67;
        public const byte RCP_CMD_LOCK_C = ((byte)'\x82');
        public const byte RCP_CMD_PERMALOCK_C = ((byte)'\x83');

        public const byte RCP_CMD_SET_DOWNLOAD = ((byte)'\xB1');
        public const byte RCP_CMD_SET_DUMP = ((byte)'\xB3');

        public const byte RCP_CMD_SET_MODEM92_REG = ((byte)'\x8d');
        public const byte RCP_CMD_GET_MODEM92_REG = ((byte)'\x8e');

        public const byte RCP_CMD_GET_LAST_RST = ((byte)'\xa1');
        public const byte RCP_CMD_STRT_TEST_MOD = ((byte)'\xa2');
        public const byte RCP_CMD_STOP_TEST_MOD = ((byte)'\xa3');
        public const byte RCP_CMD_STRT_RX_TEST = ((byte)'\xa4');
        public const byte RCP_CMD_STOP_RX_TEST = ((byte)'\xa5');
        public const byte RCP_CMD_SET_MODEM_REG = ((byte)'\xa6');
        public const byte RCP_CMD_SET_RF_REG = ((byte)'\xa7');
        public const byte RCP_CMD_GET_MODEM_REG = ((byte)'\xa8');
        public const byte RCP_CMD_GET_RF_REG = ((byte)'\xa9');


        public const byte RCP_CMD_SET_BEEP_ONOFF = ((byte)'\xab');

        public const byte RCP_CMD_ISP_DUMP = ((byte)'\xb3');

        public const byte RCP_CMD_SET_ANT_PATH = ((byte)'\xb4');

        public const byte RCP_CMD_SET_LEAK_CAL_MODE = ((byte)'\xb5');

        public const byte RCP_CMD_GET_IAP_VER = ((byte)'\xB6');
        public const byte RCP_GET_TEMPERATURE = ((byte)'\xB7');
        public const byte RCP_CMD_SET_TX_OFFSET = ((byte)'\xB8');
        public const byte RCP_CMD_GET_TX_OFFSET = ((byte)'\xB9');
        public const byte RCP_CMD_SET_MOD_DEPTH = 0xBC;
        public const byte RCP_CMD_SET_MODULE_TABLE = 0xBD;
        public const byte RCP_CMD_SET_DELI = 0xBE;
        public const byte RCP_CMD_SET_MOD_BLF = 0xBF;
        public const byte RCP_CMD_GET_RX_GAIN = ((byte)'\xc0');
        public const byte RCP_CMD_SET_RX_GAIN = ((byte)'\xc1');
        public const byte RCP_CMD_GET_TX_PWR = ((byte)'\xc2');
        public const byte RCP_CMD_SET_TX_PWR = ((byte)'\xc3');
        public const byte RCP_CMD_GET_RSSI = ((byte)'\xc5');

        public const byte RCP_CMD_SCAN_RSSI = ((byte)'\xc6');

        public const byte RCP_CMD_SET_INDUCTOR = ((byte)'\xc4');
        public const byte RCP_CMD_SET_SAW_FILTER = ((byte)'\xc8');
        public const byte RCP_CMD_SET_DTC = ((byte)'\xc9');
        public const byte RCP_CMD_GET_DTC_RESULT = ((byte)'\xca');
        public const byte RCP_CMD_GET_DTC = ((byte)'\xcb');
        public const byte RCP_CMD_GET_SUPPORT_REGION = ((byte)'\xcc');
        public const byte RCP_CMD_SET_SUPPORT_REGION = ((byte)'\xcd');

        public const byte RCP_SET_INT_PARAM = ((byte)'\xd0');
        public const byte RCP_UPDATE_FLASH = ((byte)'\xd2');
        public const byte RCP_ERASE_FLASH = ((byte)'\xd3');
        public const byte RCP_GET_REGISTRY_ITEM = ((byte)'\xd4');
        public const byte RCP_SET_REGISTRY_ITEM = ((byte)'\xd5');
        public const byte RCP_GET_MSG_BUF_CNT = ((byte)'\xd8');
        public const byte RCP_SET_LT = ((byte)'\xda');
        public const byte RCP_CMD_GET_MODULE_PWR_TBL = ((byte)'\xd8');
        public const byte RCP_GET_ADC = ((byte)'\xdd');
        public const byte RCP_CMD_SET_MODULE_PWR_TBL = ((byte)'\xd9');
        public const byte RCP_CMD_GET_FB_PARAM = ((byte)'\xda');
        public const byte RCP_CMD_SET_FB_PARAM = ((byte)'\xdb');
        public const byte RCP_CMD_SET_PART_NUMBER = ((byte)'\xdc');
        public const byte RCP_CMD_CALC_DTC = ((byte)'\xdd');

        public const byte CUST_RCP_CMD_SET_READERMODE = ((byte)'\xe1');
        public const byte RCP_CMD_ATTENUATOR_CTRL = 0xE2;
        public const byte RCP_CMD_UART_BAUDRATE_CTRL = 0xE3;
        public const byte RCP_CMD_SET_OPT_FH_TABLE = 0xE4;

        public const byte RCP_CMD_GET_FH_MODE = ((byte)'\xE5');
        public const byte RCP_CMD_SET_FH_MODE = ((byte)'\xE6');
        public const byte RCP_CMD_GET_FH_MODE_REF_LEVEL = ((byte)'\xE7');
        public const byte RCP_CMD_SET_FH_MODE_REF_LEVEL = ((byte)'\xE8');

        public const byte RCP_CMD_START_READ_FAST_LEKAGE_CANCELLATION = 0xEC;
        public const byte RCP_RSP_REQUESTFAST_LEKAGE_CANCELLATION = 0xED;

        public const byte RCP_CMD_GET_LEAK_CAL_MODE = ((byte)'\xee');

        public const byte RCP_RSP_BOOTLOADER_ALARM = ((byte)'\xef');

        public const byte RCP_CMD_NACK = ((byte)'\xff');

        public const byte RCP_RSP_FAILURE = ((byte)'\xff');

        public const byte RCP_TEST_MODEM_RX = ((byte)'\x1');
        public const byte RCP_TEST_SEL_REP = ((byte)'\x2');
        public const byte RCP_TEST_MODEM_SEL_REP_E = ((byte)'\x3');
        public const byte RCP_TEST_QRY_REP = ((byte)'\x4');
        public const byte RCP_TEST_QRYREP_REP = ((byte)'\x5');

        public const byte RCP_TEST_EPC_SEL = ((byte)'\x20');
        public const byte RCP_TEST_EPC_SELQRY = ((byte)'\x21');
        public const byte RCP_TEST_EPC_QRYACK = ((byte)'\x22');
        public const byte RCP_TEST_EPC_QRYQRYREP = ((byte)'\x23');


        public const byte RCP_TEST_PKT_CAPTURE = ((byte)'\x10');
        public const byte RCP_TEST_PKT_CAP_ACK = ((byte)'\x11');
        public const byte RCP_TEST_PKT_CAP_UII = ((byte)'\x12');

        /// <summary>
        /// Unnumbered members follow the one before them, so RDR_MANFACT is 2, RDR_FREQ 3,
        /// RDR_TAG_TYPE 4 and RDR_CHIP_VER 0xA1.
        /// </summary>
        public enum InfoType : byte
        {
            RDR_MODEL = 0x00,
            RDR_SN = 0x01,
            RDR_MANFACT,
            RDR_FREQ,
            RDR_TAG_TYPE,
            RDR_FW_TIME = 0xa0,
            RDR_CHIP_VER,
        };
    }
}

namespace BelveTia
{
    /// <summary>
    /// Has a single shared instance, reached through Instance; it subscribes to SerialLink's data
    /// event and forwards parsed frames to a PR200Handler it owns.
    /// </summary>
    class PR200RcpProtocolHandler
    {
        /// <summary>
        /// Raised with the whole frame, from PREAMBLE to CRC, for each forwarded message; the
        /// constructor subscribes PR200Handler.RxRspEventReceived.
        /// </summary>
        public event EventHandler<byteEventArg> RxRspParsed;

        private static PR200RcpProtocolHandler m_oInstance = null;

        // Volatile: SendBytePktNoMsg polls it while the receive thread sets it.
        public volatile bool m_bRcpReceivedPacket = false;
        /// <summary>
        /// Set by SioDataReceived for each frame it takes; SendBytePktNoMsg clears it before
        /// sending and reads it once the received flag is up.
        /// </summary>
        public bool m_bRcpReceivedPacketCrcError = false;
        /// <summary>
        /// Holds the payload text of the last valid frame whose low length byte is above 20;
        /// shorter frames leave it unchanged.
        /// </summary>
        public String m_strRcpReceivedVersion = String.Empty;
        /// <summary>
        /// Set when the first payload byte of a valid frame is zero; this class never clears it.
        /// </summary>
        public bool m_bRcpReceivedUpdateFirmwareCrcError = false;

        /// <summary>
        /// Receive buffer kept across SioDataReceived calls, so a frame split over several reads is
        /// joined before it is checked.
        /// </summary>
        Tools m_oByteRxPkt = new Tools();

        byte[] dump_data = new byte[16];

        /// <summary>
        /// Started by SendBytePkt and stopped when a frame is taken or after 3000 ms; its elapsed
        /// handler only stops it.
        /// </summary>
        private System.Timers.Timer RxCheckTimer = new System.Timers.Timer();

        private PR200Handler pr200 = new PR200Handler();

        /// <summary>
        /// Private so every user goes through Instance; Close undoes the subscriptions made here.
        /// </summary>
        private PR200RcpProtocolHandler()
        {
            SerialLink.Instance.DataReceived += SioDataReceived;
            this.RxRspParsed += pr200.RxRspEventReceived;

            RxCheckTimer.Interval = 3000;
            RxCheckTimer.Elapsed += RxCheckTimer_Elapsed;
        }

        /// <summary>
        /// Creates the handler on first access; after Close sets it to null, the next access builds
        /// a new one that subscribes again.
        /// </summary>
        public static PR200RcpProtocolHandler Instance
        {
            get
            {
                if (m_oInstance == null)
                    m_oInstance = new PR200RcpProtocolHandler();
                return m_oInstance;
            }
        }

        /// <summary>
        /// The address format depends on SioTCP.Con_TCP: for TCP it must be host:port, split at the
        /// colon.
        /// </summary>
        public bool Open(String Adress)
        {
            return SerialLink.Instance.Open(Adress);
        }

        /// <summary>
        /// Unsubscribes first so no later bytes reach this instance, then drops the shared instance
        /// and resets SioTCP.Con_TCP, so the next SerialLink.Open takes SioVCP unless Con_TCP is
        /// set again.
        /// </summary>
        public void Close()
        {
            SerialLink.Instance.DataReceived -= SioDataReceived;
            RxCheckTimer.Elapsed -= RxCheckTimer_Elapsed;
            this.RxRspParsed -= pr200.RxRspEventReceived;

            m_oInstance = null;
            SioTCP.Con_TCP = false;
            SerialLink.Instance.Close();
        }

        public Boolean IsOpened()
        {
            return SerialLink.Instance.IsOpened();
        }

        /// <summary>
        /// The length field counts ArgByte bytes and is zero when ArgByte is null; the cast keeps
        /// only the low 16 bits of a longer length. No CRC is added here, since SendBytePktNoMsg
        /// appends it.
        /// </summary>
        public byte[] BuildCmdPacketByte(Byte nMsg, Byte nCmd, byte[] ArgByte)
        {
            Tools bb = new Tools();
            UInt16 uPacketLen;
            if (ArgByte != null)
            {
                uPacketLen = (UInt16)ArgByte.Length;
            }
            else
            {
                uPacketLen = 0;
            }
            bb.Append(PREAMBLE);
            bb.Append(nMsg); // MESSAGE TYPE
            bb.Append(nCmd);
            bb.Append(uPacketLen);
            bb.Append(ArgByte);
            bb.Append(ENDMARK);

            return bb.GetByteArray();
        }

        /// <summary>
        /// Same layout as BuildCmdPacketByte but with no length field: ArgByte follows the command
        /// byte directly.
        /// </summary>
        public byte[] BuildCmdPacketByteByUpdate(Byte nMsg, Byte nCmd, byte[] ArgByte)
        {
            Tools bb = new Tools();

            bb.Append(PREAMBLE);
            bb.Append(nMsg); // MESSAGE TYPE
            bb.Append(nCmd);
            bb.Append(ArgByte);
            bb.Append(ENDMARK);

            return bb.GetByteArray();
        }

        /// <summary>
        /// Like BuildCmdPacketByteByUpdate, except that the command part is a byte array appended
        /// as it is.
        /// </summary>
        public byte[] BuildCmdPacketBytesByUpdate(Byte nMsg, byte[] nCmd, byte[] ArgByte)
        {
            Tools bb = new Tools();

            bb.Append(PREAMBLE);
            bb.Append(nMsg); // MESSAGE TYPE
            bb.Append(nCmd);
            bb.Append(ArgByte);
            bb.Append(ENDMARK);

            return bb.GetByteArray();
        }

        /// <summary>
        /// Returns false when no reply frame arrives in time or the reply fails its CRC check.
        /// </summary>
        public Boolean SendBytePkt(byte[] pkt)
        {

            RxCheckTimer.Start();

            if (SendBytePktNoMsg(pkt) == false)
                return false;

            return true;
        }

        /// <summary>
        /// Waits on the calling thread until the receive path raises m_bRcpReceivedPacket. The
        /// reply's content arrives through RxRspParsed; this method only reports whether a frame
        /// came and passed its CRC.
        /// </summary>
        bool SendBytePktNoMsg(byte[] pkt)
        {
            Tools oPkt = new Tools();

            Int32 nTick = System.Environment.TickCount;
            Int32 nTimeOut = nTick + 3000;
            oPkt.Append(pkt);
            // The two-byte CRC covers the whole frame, PREAMBLE through ENDMARK, and is placed
            // after it.
            oPkt.Append(Tools.Cal_CRC16(pkt));

            // Both flags are cleared before the send so that a frame taken earlier cannot count as
            // this reply.
            m_bRcpReceivedPacket = false;
            m_bRcpReceivedPacketCrcError = false;

            SerialLink.Instance.Send(oPkt.GetByteArray());

            // Checks the flag again and again without sleeping until Environment.TickCount passes
            // the 3000 ms limit.
            while (nTick < nTimeOut)
            {
                if (m_bRcpReceivedPacket == true) break;

                nTick = System.Environment.TickCount;
            }

            // A frame that arrived with a bad CRC also gives false, the same as no frame at all.
            if (!m_bRcpReceivedPacket)
            {
                Console.WriteLine("write error");
                return false;
            }
            else if(m_bRcpReceivedPacketCrcError == true)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs for each chunk of received bytes, on the thread that raised SerialLink's event. It
        /// appends the chunk, drops bytes before the first PREAMBLE, then takes complete frames off
        /// the front one by one; an incomplete frame stays buffered for the next call.
        /// </summary>
        void SioDataReceived(object sender, byteEventArg e)
        {
            int rx_data_cnt = e.Data.Length;
            int position = 0;

            // An empty chunk changes nothing.
            if (rx_data_cnt == 0)
                return;

            m_oByteRxPkt.Append(e.Data);

            // With no PREAMBLE present, position ends equal to Length and the copy below keeps
            // zero bytes, emptying the buffer. Example: a buffer starting 01 02 BB gives position
            // 2, and the first two bytes are dropped.
            for (position = 0; position < m_oByteRxPkt.Length; position++)
            {
                if (m_oByteRxPkt.GetAt(position) == PREAMBLE)
                    break;
            }

            if (position != 0)
            {
                Tools new_rx_data = new Tools();

                new_rx_data.Append(m_oByteRxPkt.GetByteArray(position, m_oByteRxPkt.Length - (position)));
                m_oByteRxPkt.Clear();

                m_oByteRxPkt.Append(new_rx_data.GetByteArray());
            }

            // A frame without payload is 8 bytes: BB, type, command, two length bytes, 7E, CRC.
            while (m_oByteRxPkt.Length >= 8)
            {
                // The payload length is read big-endian from bytes 3 and 4. Example: 00 03 gives
                // 3, so ENDMARK must be at index 8, the CRC at 9 and 10, and the frame is 11
                // bytes.
                int nLenL = (m_oByteRxPkt.GetAt(3) << 8) + m_oByteRxPkt.GetAt(4);

                // Fewer bytes than the full frame means it is still arriving; the loop stops until
                // the next chunk.
                if (m_oByteRxPkt.Length >= nLenL + 8)
                {
                    if (m_oByteRxPkt.GetAt(nLenL + 5) == ENDMARK)
                    {
                        RxCheckTimer.Stop();

                        // Copies just this frame, CRC included, out of the buffer.
                        Tools oRxPkt = new Tools(m_oByteRxPkt.GetByteArray(0, nLenL + 8));
                        //cal crc
                        if (Tools.Cal_CRC16(oRxPkt.GetByteArray()) != 0)
                        {
                            // Running the CRC over the frame together with its own CRC bytes gives
                            // zero for an intact frame; any other result marks it bad, and the
                            // frame is still forwarded below.
                            m_bRcpReceivedPacketCrcError = true;
                        }
                        else
                        {
                            m_bRcpReceivedPacketCrcError = false;
                            // Byte 5 is the first payload byte; with an empty payload it is
                            // ENDMARK, which is not zero, so only frames with a payload can set
                            // this flag.
                            if (oRxPkt.GetByteArray()[5] == 0)
                            {
                                m_bRcpReceivedUpdateFirmwareCrcError = true;
                            }

                            // Only the low length byte is used here, so 256 + n payload bytes
                            // count as n. Payloads over 20 bytes are read as text, one character
                            // per byte; a 24-byte payload gives a 24-character string.
                            int payloadLength = oRxPkt.GetByteArray()[4];
                            if (payloadLength > 20)
                            {
                                byte[] data = new byte[payloadLength];
                                for (int i = 0; i < payloadLength; i++)
                                    data[i] = oRxPkt.GetByteArray()[i + 5];
                                m_strRcpReceivedVersion = ConvertAscII2String(data);
                            }
                        }
                        // Raised only now, so that a waiting sender sees this packet's CRC result
                        // and version.
                        m_bRcpReceivedPacket = true;
                        // Forwarding happens before the frame is removed from the buffer; a false
                        // result clears the buffer, dropping any frames behind this one.
                        if (Instance.ParseRxData(oRxPkt) == false)
                        {
                            m_oByteRxPkt.Clear();
                            return;
                        }

                        // Keeps only the bytes after this frame. The PREAMBLE search runs once per
                        // call, so the loop reads the length at indices 3 and 4 of whatever
                        // follows.
                        oRxPkt.Clear();
                        if (m_oByteRxPkt.Length - (nLenL + 8) > 0)
                            oRxPkt.Append(m_oByteRxPkt.GetByteArray(nLenL + 8, (m_oByteRxPkt.Length - (nLenL + 8))));

                        m_oByteRxPkt.Clear();
                        m_oByteRxPkt.Append(oRxPkt.GetByteArray());
                    }
                    else
                    {
                        // A missing ENDMARK means the framing is lost; the whole buffer is
                        // dropped, and the next chunk is searched for PREAMBLE again.
                        m_oByteRxPkt.Clear();
                        break;
                    }
                }
                else
                    break;
            }
        }

        /// <summary>
        /// Raises nothing and changes no flag.
        /// </summary>
        private void RxCheckTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            RxCheckTimer.Stop();
        }

        /// <summary>
        /// Dispatches on the message type in byte 1; other types, RCP_MSG_CMD among them, are
        /// ignored and still return true.
        /// </summary>
        public Boolean ParseRxData(Tools bb)
        {
            byte nMsg = bb.GetAt(1);
            switch (nMsg)
            {
                case RCP_MSG_RSP:
                case RCP_MSG_NOTI:
                case RCP_MSG_TEST:
                case RCP_MSG_CAP:
                    {
                        ParseMsgRspType(bb);
                        break;
                    }
            }

            return true;
        }

        /// <summary>
        /// BeginInvoke runs the handler asynchronously, so SioDataReceived goes on to the next
        /// frame without waiting; the array passed holds the whole frame, header and CRC included.
        /// </summary>
        public void ParseMsgRspType(Tools bb)
        {
            Byte[] nPkt = bb.GetByteArray();
            // EventHandler 를 호출해준다. 
            if (RxRspParsed != null)
                RxRspParsed.BeginInvoke(this, new byteEventArg(nPkt), null, null);
        }

        /// <summary>
        /// Gives one character per byte through ASCIIEncoding, whose default turns bytes above 0x7F
        /// into '?'; an empty array gives an empty string.
        /// </summary>
        public String ConvertAscII2String(byte[] RxdBuf)
        {
            String strLog = String.Empty;
            for (int i = 0; i < RxdBuf.Length; i++)
            {
                System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
                char[] AddressChar = enc.GetChars(RxdBuf);
                strLog += AddressChar[i].ToString();
            }

            return strLog;
        }
    }
}
