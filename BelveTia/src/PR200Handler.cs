using System;
using static BelveTia.PR200RcpConstHandler;

namespace BelveTia
{
    /// <summary>
    /// Decodes each frame the reader sends (BB, message type, command, length, payload, 7E, CRC).
    /// Replies to Gets are kept in the static fields below, which the reader class reads after its
    /// wait; tag data, error codes and success codes go to the callbacks SetDelegate stored.
    /// </summary>
    class PR200Handler
    {
        public static AsReader.CallBackReadTagData callbackreadtagdata = null;
        public static AsReader.CallBackErrorCode callbackerrorcode = null;
        public static AsReader.CallBackSuccessCode callbacksuccesscode = null;

        /// <summary>
        /// Hex EPC of the tag a read addresses, set before the read is sent.
        /// </summary>
        public static string ReadTagMemEpc = null;
        /// <summary>
        /// True while a select mask set by SetSelectMask is in force.
        /// </summary>
        public static bool selectFlag = false;

        public static UInt32 getregion = 0;
        public static UInt32 getdr, getm, gettrext, getsel, getsession, gettarget, getq;
        public static UInt32 getchannel;
        public static UInt32 getreadtime, getideltime, getsensetime, FhMode, getlbt, CwMode;
        /// <summary>
        /// Whole units; the reply carries tenths, which may be negative.
        /// </summary>
        public static Int32 getrflevel;
        /// <summary>
        /// Whole dBm; the reply carries tenths.
        /// </summary>
        public static UInt32 gettxpower;
        /// <summary>
        /// Tenths of dBm as replied; the caller divides.
        /// </summary>
        public static UInt32 getan1_txpower, getan2_txpower, getan3_txpower, getan4_txpower, getan5_txpower, getan6_txpower, getan7_txpower, getan8_txpower;
        public static UInt32 getan1_time, getan2_time, getan3_time, getan4_time, getan5_time, getan6_time, getan7_time, getan8_time;
        /// <summary>
        /// A ModulationMode value: encoding group * 6 + rate index.
        /// </summary>
        public static UInt32 getmodulation;
        public static UInt32 getanticollisionmode;

        /// <summary>
        /// Link frequencies in kHz by rate index, as SetModulation sends them.
        /// </summary>
        private static readonly UInt16[] modulationRates = new UInt16[] { 40, 80, 160, 250, 320, 640 };

        public void RxRspEventReceived(object sender, byteEventArg e)
        {
            byte[] pkt = e.Data;
            byte nMsg = pkt[1];
            byte nCmd = pkt[2];
            int len = (pkt[3] << 8) + pkt[4];
            byte[] p = new byte[len];
            Array.Copy(pkt, 5, p, 0, len);

            // A tag report during inventory: antenna, RSSI (signed dBm), PC (2 bytes), EPC.
            if (nMsg == RCP_MSG_NOTI && nCmd == RCP_CMD_START_AUTO_READ_MULTI)
            {
                AsReader.InventoryResult result = new AsReader.InventoryResult();
                result.antenna = p[0].ToString();
                result.rssi = ((sbyte)p[1]).ToString();
                result.tagdata.pc = BitConverter.ToString(p, 2, 2).Replace("-", "");
                result.tagdata.epc = BitConverter.ToString(p, 4, len - 4).Replace("-", "");
                if (callbackreadtagdata != null)
                    callbackreadtagdata(result);
                return;
            }

            switch (nCmd)
            {
                case RCP_RSP_FAILURE:
                    if (callbackerrorcode != null)
                        callbackerrorcode(p[0]);
                    break;
                case RCP_CMD_GET_RD_INF:
                    // The version text is kept by PR200RcpProtocolHandler.
                    break;
                case RCP_CMD_GET_REGION:
                    getregion = p[0];
                    break;
                case RCP_CMD_GET_C_QRY_PARM:
                    // Gen2 Query field order, high bit first: DR 1, M 2, TRext 1, Sel 2, Session 2,
                    // Target 1, Q 4.
                    int query = (p[0] << 8) + p[1];
                    getdr = (UInt32)(query >> 15) & 0x01;
                    getm = (UInt32)(query >> 13) & 0x03;
                    gettrext = (UInt32)(query >> 12) & 0x01;
                    getsel = (UInt32)(query >> 10) & 0x03;
                    getsession = (UInt32)(query >> 8) & 0x03;
                    gettarget = (UInt32)(query >> 7) & 0x01;
                    getq = (UInt32)(query >> 3) & 0x0F;
                    break;
                case RCP_CMD_GET_CH:
                    getchannel = p[0];
                    break;
                case RCP_CMD_GET_FH_LBT:
                    // Seven words in the order SetIdelTime writes them back.
                    getreadtime = Word(p, 0);
                    getideltime = Word(p, 1);
                    getsensetime = Word(p, 2);
                    getrflevel = (Int16)Word(p, 3) / 10;
                    FhMode = Word(p, 4);
                    getlbt = Word(p, 5);
                    CwMode = Word(p, 6);
                    break;
                case RCP_CMD_GET_MODULE_TX_PWR:
                    gettxpower = Word(p, 0) / 10;
                    break;
                case RCP_CMD_GET_MULTI_PWR:
                    getan1_txpower = Word(p, 0);
                    getan2_txpower = Word(p, 1);
                    getan3_txpower = Word(p, 2);
                    getan4_txpower = Word(p, 3);
                    getan5_txpower = Word(p, 4);
                    getan6_txpower = Word(p, 5);
                    getan7_txpower = Word(p, 6);
                    getan8_txpower = Word(p, 7);
                    break;
                case RCP_CMD_GET_MULTI_READTIME:
                    getan1_time = Word(p, 0);
                    getan2_time = Word(p, 1);
                    getan3_time = Word(p, 2);
                    getan4_time = Word(p, 3);
                    getan5_time = Word(p, 4);
                    getan6_time = Word(p, 5);
                    getan7_time = Word(p, 6);
                    getan8_time = Word(p, 7);
                    break;
                case RCP_CMD_GET_SESSION:
                    getsession = p[0];
                    break;
                case RCP_CMD_GET_MODULATION:
                    // The layout SetModulation sends: 0xFF, link frequency in kHz (2 bytes), encoding.
                    getmodulation = (UInt32)(p[3] * 6 + Array.IndexOf(modulationRates, (UInt16)((p[1] << 8) + p[2])));
                    break;
                case RCP_CMD_GET_ANTICOL_MODE:
                    getanticollisionmode = p[0];
                    break;
                case RCP_CMD_READ_C_DT:
                    AsReader.InventoryResult readResult = new AsReader.InventoryResult();
                    readResult.tagdata.epc = ReadTagMemEpc;
                    readResult.tagdata.data = BitConverter.ToString(p).Replace("-", "");
                    if (callbackreadtagdata != null)
                        callbackreadtagdata(readResult);
                    break;
                default:
                    if (Enum.IsDefined(typeof(Types.SuccessCode), (int)nCmd) && callbacksuccesscode != null)
                        callbacksuccesscode(nCmd);
                    break;
            }
        }

        private static UInt32 Word(byte[] p, int index)
        {
            return (UInt32)((p[2 * index] << 8) + p[2 * index + 1]);
        }

        /// <summary>
        /// Starts the multi-antenna inventory. The payload is the RSSI flag, maximum tag count,
        /// maximum time in seconds, repeat count (2 bytes) and the antennas as a bit mask (an1 is
        /// bit 0). A limit of 0 means no limit.
        /// </summary>
        /// <returns>0, or 1 when the command could not be sent</returns>
        public uint AutoMulRead(Boolean rssiEn, Byte mtnu, Byte mtime, UInt16 rc, Boolean an1, Boolean an2, Boolean an3, Boolean an4, Boolean an5, Boolean an6, Boolean an7, Boolean an8)
        {
            Boolean[] ants = new Boolean[] { an1, an2, an3, an4, an5, an6, an7, an8 };
            Byte antMask = 0;
            for (int i = 0; i < ants.Length; i++)
            {
                if (ants[i] == true)
                    antMask |= (Byte)(1 << i);
            }
            Tools data = new Tools();
            data.Append((Byte)(rssiEn ? 1 : 0));
            data.Append(mtnu);
            data.Append(mtime);
            data.Append(rc);
            data.Append(antMask);
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_START_AUTO_READ_MULTI, data.GetByteArray())) == false)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Sends a select with an empty mask, which clears the mask SetSelectMask set.
        /// </summary>
        public void SetClearSelectMask()
        {
            PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_SET_C_SEL_PARM, new byte[7]));
        }

        /// <summary>
        /// Packs the Query fields in Gen2 order and widths, high bit first: DR 1, M 2, TRext 1,
        /// Sel 2, Session 2, Target 1, Q 4, with the last three bits 0. For example DR_8, Miller4,
        /// pilot tone, SEL_ALL, S0, A, Q4 gives 0x50 0x20.
        /// </summary>
        public byte[] BuildQryRcpPacket(Types.DRType dr, Types.MType m, Types.TRextType trext, Types.SelType sel, Types.SessionType session, Types.TargetABType target, Types.QType q)
        {
            int query = ((int)dr << 15) | ((int)m << 13) | ((int)trext << 12) | ((int)sel << 10) | ((int)session << 8) | ((int)target << 7) | ((int)q << 3);
            return new byte[] { (byte)(query >> 8), (byte)query };
        }
    }
}
