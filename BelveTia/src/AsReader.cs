/*
 * Wraps an RFID reader's command set in one class whose calls mostly return 0 for success and 1
 * for failure, plus bool and void helpers that work through SioUDP. Most methods check their
 * arguments, build a payload in a fresh Tools object and hand it to
 * PR200RcpProtocolHandler.Instance through BuildCmdPacketByte and SendBytePkt. That means the link
 * opened by ConnectWithVCP or ConnectWithTCP has to be open first. Get methods decode no reply
 * themselves: after a fixed 50 ms pause they copy static fields of PR200Handler. StopInventory and
 * SetSelectMask coordinate through the static PR200Handler.selectFlag, while antenna ports, RF
 * mode and search mode live only in fields of this object.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using static BelveTia.PR200RcpConstHandler;

namespace BelveTia
{
    public class AsReader
    {
        /// <summary>
        /// One PR200Handler per AsReader, used to start inventory, build the query payload and
        /// clear the select mask. The values the Get methods read, selectFlag and the callbacks are
        /// static PR200Handler fields instead, so every AsReader and every PR200Handler shares
        /// them.
        /// </summary>
        PR200Handler pr200 = new PR200Handler();
        /// <summary>
        /// Used only for the IsNumberic checks on connect arguments. Payloads are built in a new
        /// Tools object inside each method, so no bytes carry over from one command to the next.
        /// </summary>
        Tools tools = new Tools();
        
        /// <summary>
        /// Connect with Virtual COM (USB/RS485)
        /// </summary>
        /// <param name="comPort">Ex:COM1</param>
        /// <returns>error code for this function</returns>
        public uint ConnectWithVCP(string comPort)
        {
            // The || short-circuits, so Substring(3) runs only once the text contains COM and
            // therefore has at least three characters. The check takes everything from index 3 on,
            // wherever COM appears: "COM12" hands "12" to IsNumberic, while "xCOM1" hands "M1". A
            // null comPort throws instead of returning 1.
            if (comPort.Contains("COM") == false || tools.IsNumberic(comPort.Substring(3)) == false)
            {
                return 1;
            }
            // The flag picks the serial link, whatever the last connect was.
            SioTCP.Con_TCP = false;
            // Open receives the port name exactly as given and its bool result is mapped to the
            // 1/0 code. A failed Open still leaves Con_TCP set to false.
            if (PR200RcpProtocolHandler.Instance.Open(comPort) == false)
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Connect with TCP
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="tcpPort"></param>
        /// <returns>error code for this function</returns>
        public uint ConnectWithTCP(string ipAddress, string tcpPort)
        {
            // The address and port are joined into the host:port text that Open takes for a TCP
            // link; an address A and port "5000" give "A:5000".
            string tcpAddr = ipAddress + ":" + tcpPort;
            IPAddress ip;
            string[] tcpList = null;
            // Splits the combined host:port string again. Only the first two parts are examined;
            // both must be valid.
            tcpList = tcpAddr.Split(new char[] { ':' });
            // Only the text before the first colon reaches TryParse, so an address that itself
            // contains colons is judged by its first fragment alone. The port only has to satisfy
            // IsNumberic; no numeric range is checked here.
            if (IPAddress.TryParse(tcpList[0], out ip) == false || tools.IsNumberic(tcpList[1]) == false)
            {
                return 1;
            }
            // Set before Open, as in ConnectWithVCP, so the flag already names the TCP link while
            // Open runs. A failed Open leaves it true.
            SioTCP.Con_TCP = true;
            if (PR200RcpProtocolHandler.Instance.Open(tcpAddr) == false)
            {
                return 1;
            }
            return 0;
        }
        
        /// <summary>
        /// Close VCP or TCP
        /// </summary>
        /// <returns>error code for this function</returns>
        public uint DisConnect()
        {
            // Close is called whatever the link type, and the result is 0 in every case, so the
            // code returned tells the caller nothing about the link.
            PR200RcpProtocolHandler.Instance.Close();
            return 0;
        }

        /// <summary>
        /// Set Inventory
        /// </summary>
        /// <param name="rssiEn">Get RSSI</param>
        /// <param name="mtnu">Max Tag Number</param>
        /// <param name="mtime">Max Tag Time</param>
        /// <param name="an1 ~ an8">chose antenna as true or faulse </param>
        /// <returns>error code for this function</returns>
        public uint StartInventory(Boolean rssiEn, Byte mtnu, Byte mtime, UInt16 rc, Boolean an1, Boolean an2, Boolean an3, Boolean an4, Boolean an5, Boolean an6, Boolean an7, Boolean an8)
        {
            // Checking of these arguments and the code returned both come from
            // PR200Handler.AutoMulRead; nothing is checked here. The other StartInventory overload
            // reaches the same call with ports taken from antennaPorts.
            return pr200.AutoMulRead(rssiEn, mtnu, mtime, rc, an1, an2, an3, an4, an5, an6, an7, an8);
        }

        /// <summary>
        /// Stop Inventory
        /// </summary>
        /// <returns>error code for this function</returns>
        public uint StopInventory()
        {
            // The stop command carries no payload, and its send must succeed before any select
            // cleanup. On a failed send the method returns 1 with selectFlag left as it was, so a
            // mask set by SetSelectMask stays marked for a later stop.
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_STOP_AUTO_READ_EX, null)) == false)
            {
                return 1;
            }
            // selectFlag is set only by a SetSelectMask whose send succeeded, so the mask is
            // cleared only when one was sent. The flag is then dropped in both cases.
            if (PR200Handler.selectFlag == true)
            {
                pr200.SetClearSelectMask();
            }
            PR200Handler.selectFlag = false;
            return 0;
        }
        /// <summary>
        /// Read Tag Memory
        /// </summary>
        /// <param name="memBank">Read target memory</param>
        /// <param name="startAddressWord">Start address to read</param>
        /// <param name="lengthWord">Read wordcount</param>
        /// <param name="accessPassword">The selected tag access password</param>
        /// <param name="epcData">The epc code of the selected tag</param>
        /// <returns>error code for this function</returns>
        public uint ReadMemory(Types.MemBankType memBank, UInt32 startAddressWord, UInt32 lengthWord, UInt32 accessPassword, Byte[] epcData)
        {
            // The working limits are a lengthWord of at most 32 words and an EPC of 2 to 65 bytes.
            // Integer halving turns a 1-byte EPC into 0 words, and only 66 bytes or more give more
            // than 32. A null epcData throws rather than returning 1.
            if ((startAddressWord < 0) || (lengthWord < 0) || (lengthWord > 32) || (epcData.Length / 2 <= 0) || (epcData.Length / 2 > 32))
            {
                return 1;
            }
            else
            {
                UInt16 epcdatalen;
                UInt16 startadd;
                UInt16 dlen;
                byte[] access_pwd = null;
                Byte mem_bank;
                string str = "";
                // The EPC length field counts bytes, while the start address and read length that
                // follow count words. The UInt16 casts keep the low 16 bits, so a start address of
                // 65536 words goes out as 0.
                epcdatalen = (UInt16)epcData.Length;
                startadd = (UInt16)startAddressWord;
                dlen = (UInt16)lengthWord;
                mem_bank = (Byte)memBank;
                // ToString("x") drops leading zeros, so the loop pads to eight hex digits: 0x1234
                // gives "1234" and then "00001234". A UInt32 never needs more than eight digits,
                // so the pad count is never negative.
                str = accessPassword.ToString("x");

                if (str.Length != 8)
                {
                    string padding = "";
                    for (uint i = 0; i < 8 - (str.Length); i++)
                    {
                        padding += "0";
                    }
                    str = padding + str;
                }
                // Tools.ArgStringHexToByte turns the padded digits into the password bytes that
                // open the payload.
                access_pwd = Tools.ArgStringHexToByte(str);
                Tools data = new Tools();

                // Payload order: access password, EPC byte count, EPC bytes, memory bank byte,
                // start word, word count.
                data.Append(access_pwd);
                data.Append(epcdatalen);
                if (epcdatalen > 0)
                {
                    data.Append(epcData);
                }
                data.Append(mem_bank);
                data.Append(startadd);
                data.Append(dlen);

                // The target EPC goes into the shared static ReadTagMemEpc before the command is
                // sent, as two uppercase hex digits per byte; bytes 0x0A and 0xFF become "0AFF".
                // Starting from null works because C# string concatenation treats null as empty.
                PR200Handler.ReadTagMemEpc = null;
                for (int i = 0; i < epcData.Length; i++)
                {
                    PR200Handler.ReadTagMemEpc += epcData[i].ToString("X02");
                }
                // The result reports only whether SendBytePkt succeeded; this method hands back no
                // tag memory.
                if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_READ_C_DT, data.GetByteArray())) == false)
                {
                    return 1;
                }
                return 0;
            }
        }

        /// <summary>
        /// Write Tag Memory
        /// </summary>
        /// <param name="memBank">Write target memory</param>
        /// <param name="startAddressWord">Start address to write</param>
        /// <param name="accessPassword">The selected tag access password</param>
        /// <param name="writeData">The data to be written</param>
        /// <param name="epcData">The epc code of the selected tag</param>
        /// <returns>error code for this function</returns>
        public uint WriteMemory(Types.MemBankType memBank, UInt32 startAddressWord, UInt32 accessPassword, Byte[] writeData, Byte[] epcData)
        {
            // The working limits are an EPC of 1 to 65 bytes and a writeData of 1 to 65 bytes,
            // since 66 bytes are the first to halve to more than 32 words. Unlike ReadMemory, a
            // 1-byte EPC passes here.
            if ((startAddressWord < 0) || (epcData.Length == 0) || (writeData.Length / 2 > 32) || (writeData.Length == 0) || (epcData.Length / 2 > 32))
            {
                return 1;
            }
            else
            {
                Tools write_data = new Tools();
                Byte[] access_pwd = null;
                Byte mem_bank;
                string str = "";
                UInt16 epcdatalen, startadd, dlen, dbuflen;
                // The word count is the byte count halved with integer division: 8 bytes give 4
                // words.
                UInt16 wdlen = (UInt16)(writeData.Length / 2);

                str = accessPassword.ToString("x");

                if (str.Length != 8)
                {
                    string padding = "";
                    for (uint i = 0; i < 8 - (str.Length); i++)
                    {
                        padding += "0";
                    }
                    str = padding + str;
                }
                access_pwd = Tools.ArgStringHexToByte(str);
                epcdatalen = (UInt16)(epcData.Length);
                startadd = (UInt16)(startAddressWord);
                dlen = wdlen;
                mem_bank = (Byte)(memBank);
                // dbuflen works out equal to wdlen: 4 words give 8 and then 4, so the count field
                // carries words, 4 for an 8-byte writeData.
                dbuflen = (UInt16)(wdlen * 2);
                dbuflen /= 2;
                // Payload order: access password, EPC byte count, EPC bytes, memory bank byte,
                // start word, word count, then the write bytes as given.
                write_data.Append(access_pwd);
                write_data.Append(epcdatalen);
                if (epcdatalen > 0)
                {
                    write_data.Append(epcData);
                }
                write_data.Append(mem_bank);
                write_data.Append(startadd);
                write_data.Append(dbuflen);
                write_data.Append(writeData);

                // Same shared ReadTagMemEpc field and hex form as ReadMemory, so whichever of the
                // two ran last decides what the field holds.
                PR200Handler.ReadTagMemEpc = null;
                for (int i = 0; i < epcData.Length; i++)
                {
                    PR200Handler.ReadTagMemEpc += epcData[i].ToString("X02");
                }
                // Success means only that the packet was sent; the outcome on the tag is not
                // examined here.
                if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_WRIT_C_DT, write_data.GetByteArray())) == false)
                {
                    return 1;
                }
                return 0;
            }
        }

        ///<summary>
        ///Set Select Mask;
        ///</summary>
        ///<param name="memBank">Select target memory</param>
        ///<param name="target">Need start parameter!</param>
        ///<param name="action">Need action parameter!</param>
        ///<param name="startAddressWord">Start address to select</param>
        ///<param name="selectMask">The data to be selected</param>
        ///<returns>error code for this function</returns>
        public uint SetSelectMask(Types.MemBankType memBank, Types.TargetType target, Types.ActionType action, UInt32 startAddressWord, Byte[] selectMask)
        {
            // The mask must be 1 to 31 bytes long, so that its length halved is at most 15 words.
            if ((startAddressWord < 0) || (selectMask.Length == 0) || (selectMask.Length / 2 > 15))
            {
                return 1;
            }
            else
            {
                // maskBlock is the mask length in 16-bit words by integer halving, so a 4-byte
                // mask gives 2.
                UInt16 maskBlock = (UInt16)(selectMask.Length / 2);
                Tools data = new Tools();
                byte[] header = new byte[7];
                // The first byte packs target from bit 5 up, action into bits 3 and 4, and the
                // memory bank into bits 0 to 2. Target 1, action 2 and bank 1 give 0x20 + 0x10 +
                // 0x01 = 0x31. The sum keeps the fields apart only while action is below 4 and the
                // bank below 8.
                header[0] = (byte)((((int)target) << 5) + (((int)action) << 3) + (int)memBank);
                header[1] = 0x00;

                header[2] = 0x00;
                header[3] = 0x00;
                // The start address is sent in bits, 16 per word, and the byte cast keeps the low
                // eight bits. Word 2 gives 0x20, but word 16 gives 256, which wraps to 0.
                header[4] = (byte)(startAddressWord * 0x10);
                // The mask length is sent in bits. A 4-byte mask is 2 words, which is 0x20 bits.
                // The 15-word limit above keeps this within one byte (240 bits).
                header[5] = (byte)(maskBlock * 0x10);
                header[6] = 0x00;

                // Payload: the seven header bytes followed by the mask bytes unchanged.
                data.Append(header);
                if (selectMask.Length != 0)
                    data.Append(selectMask);
                if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_SET_C_SEL_PARM, data.GetByteArray())) == false)
                {
                    return 1;
                }
                // The flag is set only after a successful send. StopInventory reads it to decide
                // whether to clear the mask, so a mask whose send failed is never cleared there.
                PR200Handler.selectFlag = true;
                return 0;
            }
        }

        /// <summary>
        /// Lock Memory;
        /// </summary>
        /// <param name="tagMask">Tag mask</param>
        /// <param name="tagAction">Tag action</param>
        /// <param name="accessPassword">The target tag access password</param>
        /// <param name="epcData">The epc code of the target tag</param>
        /// <returns>error code for this function</returns>
        public uint LockMemory(TagMask tagMask, TagAction tagAction, UInt32 accessPassword, Byte[] epcData)
        {
            // The EPC must be 2 to 65 bytes, the same range ReadMemory and Kill accept.
            if ((epcData.Length / 2 <= 0) || (epcData.Length / 2 > 32))
            {
                return 1;
            }
            else
            {
                Tools data = new Tools();
                Byte[] access_pwd = null;
                UInt16 datalen;
                Byte[] action_data = null;
                string access_pwd_str = "";
                string action_str = "";
                // value collects a 20-bit lock word. TagAction bits fill bits 0 to 9, and TagMask
                // bits take the same positions shifted up by 10. Each memory area owns two
                // adjacent bits, with Bit1 the lower: user 0-1, TID 2-3, EPC 4-5, access 6-7 and
                // kill password 8-9. The else branches OR in 0 and change nothing.
                UInt32 value = 0;

                if (tagAction.userMemoryBit1 == true)
                {
                    value = value | 1;
                }
                else
                {
                    value = value | 0;
                }
                if (tagAction.userMemoryBit2 == true)
                {
                    value = value | 2;
                }
                else
                {
                    value = value | 0;
                }
                if (tagAction.tidMemoryBit1 == true)
                {
                    value = value | 4;
                }
                else
                {
                    value = value | 0;
                }
                if (tagAction.tidMemoryBit2 == true)
                {
                    value = value | 8;
                }
                else
                {
                    value = value | 0;
                }
                if (tagAction.epcMemoryBit1 == true)
                {
                    value = value | 0x10;
                }
                else
                {
                    value = value | 0;
                }
                if (tagAction.epcMemoryBit2 == true)
                {
                    value = value | 0x20;
                }
                else
                {
                    value = value | 0;
                }
                if (tagAction.accessMemoryBit1 == true)
                {
                    value = value | 0x40;
                }
                else
                {
                    value = value | 0;
                }
                if (tagAction.accessMemoryBit2 == true)
                {
                    value = value | 0x80;
                }
                else
                {
                    value = value | 0;
                }
                if (tagAction.killPwdMemoryBit1 == true)
                {
                    value = value | 0x100;
                }
                else
                {
                    value = value | 0;
                }
                if (tagAction.killPwdMemoryBit2 == true)
                {
                    value = value | 0x200;
                }
                else
                {
                    value = value | 0;
                }

                // Shifting by 10 places the mask bits above the action bits. The mask's user Bit1
                // becomes 0x400, and its kill Bit2 becomes 0x200 << 10 = 0x80000, the highest bit
                // used.
                if (tagMask.userMemoryBit1 == true)
                {
                    value = value | (UInt32)(0x001 << 10);
                }
                else
                {
                    value = value | 0;
                }
                if (tagMask.userMemoryBit2 == true)
                {
                    value = value | (UInt32)(0x002 << 10);
                }
                else
                {
                    value = value | 0;
                }
                if (tagMask.tidMemoryBit1 == true)
                {
                    value = value | (UInt32)(0x004 << 10);
                }
                else
                {
                    value = value | 0;
                }
                if (tagMask.tidMemoryBit2 == true)
                {
                    value = value | (UInt32)(0x008 << 10);
                }
                else
                {
                    value = value | 0;
                }
                if (tagMask.epcMemoryBit1 == true)
                {
                    value = value | (UInt32)(0x010 << 10);
                }
                else
                {
                    value = value | 0;
                }
                if (tagMask.epcMemoryBit2 == true)
                {
                    value = value | (UInt32)(0x020 << 10);
                }
                else
                {
                    value = value | 0;
                }
                if (tagMask.accessMemoryBit1 == true)
                {
                    value = value | (UInt32)(0x40 << 10);
                }
                else
                {
                    value = value | 0;
                }
                if (tagMask.accessMemoryBit2 == true)
                {
                    value = value | (UInt32)(0x80 << 10);
                }
                else
                {
                    value = value | 0;
                }
                if (tagMask.killPwdMemoryBit1 == true)
                {
                    value = value | (UInt32)(0x100 << 10);
                }
                else
                {
                    value = value | 0;
                }
                if (tagMask.killPwdMemoryBit2 == true)
                {
                    value = value | (UInt32)(0x200 << 10);
                }
                else
                {
                    value = value | 0;
                }
                // The length field counts EPC bytes. The EPC is appended without a length guard;
                // the check above already excludes arrays shorter than two bytes.
                datalen = (UInt16)(epcData.Length);
                access_pwd_str = accessPassword.ToString("x");
                // With the EPC Bit1 set in both mask and action, the word is 0x10 | 0x4000 =
                // 0x4010, formatted as "4010" and padded to "004010". With every bit set it is
                // 0xFFFFF, five digits, so the six-digit pad always suffices and the lock word is
                // three bytes' worth of hex.
                action_str = value.ToString("x");

                if (access_pwd_str.Length != 8)
                {
                    string padding = "";
                    for (uint i = 0; i < 8 - (access_pwd_str.Length); i++)
                    {
                        padding += "0";
                    }
                    access_pwd_str = padding + access_pwd_str;
                }
                if (action_str.Length != 6)
                {
                    string padding = "";
                    for (uint i = 0; i < 6 - (action_str.Length); i++)
                    {
                        padding += "0";
                    }
                    action_str = padding + action_str;
                }
                access_pwd = Tools.ArgStringHexToByte(access_pwd_str);
                action_data = Tools.ArgStringHexToByte(action_str);
                // Payload order: access password, EPC byte count, EPC bytes, then the lock word.
                data.Append(access_pwd);
                data.Append(datalen);
                data.Append(epcData);
                data.Append(action_data);

                if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_LOCK_C, data.GetByteArray())) == false)
                {
                    return 1;
                }
                return 0;
            }
        }

        /// <summary>
        /// Set Kill;
        /// </summary>
        /// <param name="killPassword">The target tag kill password</param>
        /// <param name="epcData">The epc code of the target tag</param>
        /// <returns>error code for this function</returns>
        public uint Kill(UInt32 killPassword, Byte[] epcData)
        {
            // Same EPC range as LockMemory: 2 to 65 bytes.
            if ((epcData.Length / 2 <= 0) || (epcData.Length / 2 > 32))
            {
                return 1;
            }
            else
            {
                Tools data = new Tools();
                UInt16 epc_len;
                Byte[] kill_password = null;
                string kill_password_str = "";
                epc_len = (UInt16)(epcData.Length);
                // The kill password is padded to eight hex digits the same way as the access
                // passwords; 0xAB becomes "000000ab".
                kill_password_str = killPassword.ToString("x");

                if (kill_password_str.Length != 8)
                {
                    string padding = "";
                    for (uint i = 0; i < 8 - (kill_password_str.Length); i++)
                    {
                        padding += "0";
                    }
                    kill_password_str = padding + kill_password_str;
                }
                kill_password = Tools.ArgStringHexToByte(kill_password_str);
                // A null result from the hex conversion stops the method with 1 before anything is
                // sent.
                if (kill_password == null)
                {
                    return 1;
                }
                // Payload order: kill password, EPC byte count, EPC bytes.
                data.Append(kill_password);
                data.Append(epc_len);
                data.Append(epcData);
                if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_KILL_RECOM_C, data.GetByteArray())) == false)
                {
                    return 1;
                }
                return 0;
            }
        }

        /// <summary>
        /// Set Region;
        /// </summary>
        /// <param name="region">The region will be set</param>
        /// <returns>error code for this function</returns>
        public uint SetRegion(Types.RegionType region)
        {
            // The region goes out as a single byte, the enum value cast to Byte, with no range
            // check.
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_SET_REGION, new byte[] { (byte)region })) == false)
            {
                return 1;//设置失败
            }
            return 0;
        }

        /// <summary>
        /// Get Region;
        /// </summary>
        /// <param name="region">The region get from reader</param>
        /// <returns>error code for this function</returns>
        public uint GetRegion(ref Types.RegionType region)
        {
            // Zeroing getregion first means that if no new value is stored during the pause, the
            // result is the RegionType whose value is 0 and not an earlier answer. The read after
            // the 50 ms sleep is not tied to a reply; it copies whatever the field holds at that
            // moment.
            PR200Handler.getregion = 0;//Clear received datas
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_GET_REGION, null)) == false)
            {
                return 1;
            }
            System.Threading.Thread.Sleep(50);
            region = (Types.RegionType)PR200Handler.getregion;
            return 0;
        }
        /// <summary>
        /// Set TX Power;
        /// </summary>
        /// <param name="txPower">The tx power will be set</param>
        /// <returns>error code for this function</returns>
        public uint SetTxPower(UInt32 txPower)
        {
            // 13 is the floor in every region; the ceiling below depends on the region the reader
            // reports.
            if (txPower < 13)
            {
                return 1;
            }
            Types.RegionType region = 0;
            // If the region query fails, region stays 0, and the branch taken is the one for
            // whichever RegionType has value 0, or none of them.
            GetRegion(ref region);

            // Ceilings: 25 for CHINA2, 23 for JAPAN, 27 for US, US_NARROW, EUROPE and BRAZIL. Any
            // other region gets no upper check.
            if (region == Types.RegionType.REGION_CHINA2)
            {
                //Check power range
                if (txPower > 25)
                {
                    return 1;
                }
            }
            else if (region == Types.RegionType.REGION_JAPAN)
            {
                //Check power range
                if (txPower > 23)
                {
                    return 1;
                }
            }
            else if (region == Types.RegionType.REGION_US || region == Types.RegionType.REGION_US_NARROW || region == Types.RegionType.REGION_EUROPE || region == Types.RegionType.REGION_BRAZIL)
            {
                //Check power range
                if (txPower > 27)
                {
                    return 1;
                }
            }

            Tools data = new Tools();
            // Power goes out in tenths as one UInt16, so 20 becomes 200. txPower is whole, so the
            // float step adds no fraction.
            float power = (float)Convert.ToDouble(txPower);
            data.Append((UInt16)(power * 10));
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_SET_MODULE_TX_PWR, data.GetByteArray())) == false)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Get TX Power;
        /// </summary>
        /// <param name="power">The power get from reader</param>
        /// <returns>error code for this function</returns>
        public uint GetTxPower(ref UInt32 power)
        {
            // Nothing is cleared before the send, and gettxpower is copied without scaling after
            // the 50 ms pause. The result is whatever that field holds at that moment.
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_GET_MODULE_TX_PWR, null)) == false)
            {
                return 1;
            }
            System.Threading.Thread.Sleep(50);
            power = PR200Handler.gettxpower;
            return 0;
        }

        /// <summary>
        /// Set TX Power;
        /// </summary>
        /// <param name="txPower_an1 ~ txPower_an8">The tx power will be set for each antenna</param>
        /// <returns>error code for this function</returns>
        public uint SetTxPower(UInt32 txPower_an1, UInt32 txPower_an2, UInt32 txPower_an3, UInt32 txPower_an4, UInt32 txPower_an5, UInt32 txPower_an6, UInt32 txPower_an7, UInt32 txPower_an8)
        {
            // Each of the eight values must be at least 13. Only the largest is compared with the
            // region ceiling, which has the same effect as checking each one.
            if ((txPower_an1 < 13) || (txPower_an2 < 13) || (txPower_an3 < 13) || (txPower_an4 < 13) || (txPower_an5 < 13) || (txPower_an6 < 13) || (txPower_an7 < 13) || (txPower_an8 < 13))
            {
                return 1;
            }
            UInt32[] powers = new UInt32[] { txPower_an1, txPower_an2, txPower_an3, txPower_an4, txPower_an5, txPower_an6, txPower_an7, txPower_an8 };
            UInt32 maxPower = 0;
            foreach (UInt32 p in powers)
            {
                if (p > maxPower)
                {
                    maxPower = p;
                }
            }

            // As in the single-value SetTxPower, a failed region query leaves region at 0, and
            // that value decides which ceiling applies.
            Types.RegionType region = 0;
            GetRegion(ref region);

            if (region == Types.RegionType.REGION_CHINA2)
            {
                //Check power range
                if (maxPower > 25)
                {
                    return 1;
                }
            }
            else if (region == Types.RegionType.REGION_JAPAN)
            {
                //Check power range
                if (maxPower > 23)
                {
                    return 1;
                }
            }
            else if (region == Types.RegionType.REGION_US || region == Types.RegionType.REGION_US_NARROW || region == Types.RegionType.REGION_EUROPE || region == Types.RegionType.REGION_BRAZIL)
            {
                //Check power range
                if (maxPower > 27)
                {
                    return 1;
                }
            }

            Tools data = new Tools();
            // Eight UInt16 values in tenths go out in antenna order 1 to 8. Powers 20 and 25 on
            // antennas 1 and 2 start the payload with 200 and 250.
            foreach (UInt32 p in powers)
            {
                float power = (float)Convert.ToDouble(p);
                data.Append((UInt16)(power * 10));
            }
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_SET_MULTI_PWR, data.GetByteArray())) == false)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Get TX Power;
        /// </summary>
        /// <param name="power_an1 ~ power_an8">The power get from reader for each antenna</param>
        /// <returns>error code for this function</returns>
        public uint GetTxPower(ref UInt32 power_an1, ref UInt32 power_an2, ref UInt32 power_an3, ref UInt32 power_an4, ref UInt32 power_an5, ref UInt32 power_an6, ref UInt32 power_an7, ref UInt32 power_an8)
        {
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_GET_MULTI_PWR, null)) == false)
            {
                return 1;
            }
            // The stored values are in tenths, and integer division truncates them, so 205 becomes
            // 20. Nothing is cleared before the send, so each value is what its field holds after
            // the 50 ms pause.
            System.Threading.Thread.Sleep(50);
            power_an1 = PR200Handler.getan1_txpower / 10;
            power_an2 = PR200Handler.getan2_txpower / 10;
            power_an3 = PR200Handler.getan3_txpower / 10;
            power_an4 = PR200Handler.getan4_txpower / 10;
            power_an5 = PR200Handler.getan5_txpower / 10;
            power_an6 = PR200Handler.getan6_txpower / 10;
            power_an7 = PR200Handler.getan7_txpower / 10;
            power_an8 = PR200Handler.getan8_txpower / 10;
            return 0;
        }

        /// <summary>
        /// Set Session;
        /// </summary>
        /// <param name="session">The session will be set</param>
        /// <returns>error code for this function</returns>
        public uint SetSession(Types.SessionType session)
        {
            // The session is a single byte, the enum cast to Byte, with no check.
            Byte[] data = new Byte[1];
            data[0] = (Byte)session;
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_SET_SESSION, data)) == false)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Get Session;
        /// </summary>
        /// <param name="session">The session will be get</param>
        /// <returns>error code for this function</returns>
        public uint GetSession(ref Types.SessionType session)
        {
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_GET_SESSION, null)) == false)
            {
                return 1;
            }
            // getsession is also the field GetQuery takes its session from, so both Gets report
            // whatever was last stored there.
            System.Threading.Thread.Sleep(50);
            session = (Types.SessionType)PR200Handler.getsession;
            return 0;
        }

        /// <summary>
        /// Set Channel;
        /// </summary>
        /// <param name="channel">The channel will be set</param>
        /// <returns>error code for this function</returns>
        public uint SetChannel(UInt32 channel)
        {
            Byte[] data = new Byte[2];
            Types.RegionType region = 0;
            // The region read here picks the channel check below. A failed query leaves region at
            // 0, as in SetTxPower.
            GetRegion(ref region);
            // The fixed set of channel numbers accepted when the region is BRAZIL. It is rebuilt
            // on every call and used only by the Contains check below.
            List<UInt32> BrazilChannelList = new List<uint>() { 0x02, 0x05, 0x07, 0x08, 0x09, 0x0c, 0x0d, 0x0e, 0x0f, 0x11, 0x12, 0x13, 0x16, 0x17, 0x18, 0x19, 0x1b, 0x1e, 0x1f, 0x20, 0x22, 0x24, 0x26, 0x27, 0x28, 0x2a, 0x2b, 0x2d, 0x3c, 0x3d, 0x3f, 0x44, 0x46, 0x47, 0x48, 0x4a, 0x4d, 0x4e, 0x51, 0x53, 0x54, 0x55, 0x56, 0x58, 0x59, 0x5a, 0x5d, 0x60, 0x61, 0x63, 0x64, 0x65, 0x66, 0x67, 0x68, 0x69, 0x6a, 0x6b, 0x6c, 0x6d, 0x6e, 0x70, 0x71 };

            // Accepted channels are 1 to 20 for CHINA2, 24 to 36 for JAPAN, 1 to 50 for US and
            // US_NARROW, only 4, 7, 10 or 13 for EUROPE, and the listed values for BRAZIL. Other
            // regions let any value through, and the Byte cast below then keeps only the low eight
            // bits, so 260 would go out as 4.
            if (region == Types.RegionType.REGION_CHINA2)
            {
                //Check channel range
                if ((channel > 20) || (channel < 1))
                {
                    return 1;
                }
            }
            else if (region == Types.RegionType.REGION_JAPAN)
            {
                //Check channel range
                if ((channel > 36) || (channel < 24))
                {
                    return 1;
                }
            }
            else if (region == Types.RegionType.REGION_US || region == Types.RegionType.REGION_US_NARROW)
            {
                //Check channel range
                if ((channel > 50) || (channel < 1))
                {
                    return 1;
                }
            }
            else if (region == Types.RegionType.REGION_EUROPE)
            {
                //Check channel range
                if (channel != 4 && channel != 7 && channel != 10 && channel != 13)
                {
                    return 1;
                }
            }
            else if (region == Types.RegionType.REGION_BRAZIL)
            {
                //Check channel table
                if (BrazilChannelList.Contains(channel) == false)
                {
                    return 1;
                }
            }

            // The two-byte payload is the channel byte followed by a byte that ends as 0.
            data[0] = (Byte)channel;
            data[1] = 0x00;
            if (data[1] < 10)
                data[1] *= 10;
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_SET_CH, data)) == false)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Get Channel;
        /// </summary>
        /// <param name="channel">The channel will be get</param>
        /// <returns>error code for this function</returns>
        public uint GetChannel(ref UInt32 channel)
        {
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_GET_CH, null)) == false)
            {
                return 1;
            }
            System.Threading.Thread.Sleep(50);
            channel = PR200Handler.getchannel;
            return 0;
        }

        /// <summary>
        /// Set Query;
        /// </summary>
        /// <param name="dr">Tag encoding DR</param>
        /// <param name="m">Tag encoding method</param>
        /// <param name="trext">Pilot tone switch</param>
        /// <param name="sel">The speed of the tag response</param>
        /// <param name="session">Inventory Session</param>
        /// <param name="target">Inventory Flag target</param>
        /// <param name="q">Used to determine the number of time slots</param>
        /// <returns>error code for this function</returns>
        public uint SetQuery(Types.DRType dr, Types.MType m, Types.TRextType trext, Types.SelType sel, Types.SessionType session, Types.TargetABType target, Types.QType q)
        {
            // The payload comes whole from PR200Handler.BuildQryRcpPacket, and the parameters
            // reach it unchecked.
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_SET_C_QRY_PARM, pr200.BuildQryRcpPacket(dr, m, trext, sel, session, target, q))) == false)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Get Query;
        /// </summary>
        /// <param name="dr">Tag coding DR to be read from the reader</param>
        /// <param name="m">Label read coding mode from the reader</param>
        /// <param name="trext">Pilot tone switch read from the reader</param>
        /// <param name="sel">The response speed of the tag read from the reader</param>
        /// <param name="session">Inventory Session read from the reader</param>
        /// <param name="target">Inventory Flag target read from the reader</param>
        /// <param name="q">Determine the time slot of the Q read from the reader</param>
        /// <returns>error code for this function</returns>
        public uint GetQuery(ref Types.DRType dr, ref Types.MType m, ref Types.TRextType trext, ref Types.SelType sel, ref Types.SessionType session, ref Types.TargetABType target, ref Types.QType q)
        {
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_GET_C_QRY_PARM, null)) == false)
            {
                return 1;
            }
            // After the pause, seven static fields are cast to their enum types. C# enum casts do
            // not validate, so a stored value with no matching member still comes back as that
            // number.
            System.Threading.Thread.Sleep(50);
            dr = (Types.DRType)PR200Handler.getdr;
            m = (Types.MType)PR200Handler.getm;
            trext = (Types.TRextType)PR200Handler.gettrext;
            sel = (Types.SelType)PR200Handler.getsel;
            session = (Types.SessionType)PR200Handler.getsession;
            target = (Types.TargetABType)PR200Handler.gettarget;
            q = (Types.QType)PR200Handler.getq;
            return 0;
        }

        /// <summary>
        /// Set Anti-collision mode;
        /// </summary>
        /// <param name="anticollisionmode">Anti-collision mode</param>
        /// <returns>error code for this function</returns>
        public uint SetAntiCollisionMode(Types.AntiCollisionMode anticollisionmode)
        {
            // Byte 0 is the chosen mode. Bytes 1 to 3 are the same fixed values on every call,
            // whatever the mode.
            Byte[] data = new Byte[4];
            data[0] = (Byte)anticollisionmode;
            data[1] = 0x04;
            data[2] = 0x07;
            data[3] = 0x02;
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_SET_ANTICOL_MODE, data)) == false)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Get Anti-collision mode;
        /// </summary>
        /// <param name="anticollisionmode">Anti-collision mode will read from the reader</param>
        /// <returns>error code for this function</returns>
        public uint GetAntiCollisionMode(ref Types.AntiCollisionMode anticollisionmode)
        {
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_GET_ANTICOL_MODE, null)) == false)
            {
                return 1;
            }
            // Same pattern as the other Gets: a fixed 50 ms pause, then a static field cast to the
            // enum without validation.
            System.Threading.Thread.Sleep(50);
            anticollisionmode = (Types.AntiCollisionMode)PR200Handler.getanticollisionmode;
            return 0;
        }

        /// <summary>
        /// Set Read Time;
        /// </summary>
        /// <param name="time">The read time in very interval of antenna</param>
        /// <returns>error code for this function</returns>
        public uint SetReadTime(UInt32 time_an1, UInt32 time_an2, UInt32 time_an3, UInt32 time_an4, UInt32 time_an5, UInt32 time_an6, UInt32 time_an7, UInt32 time_an8)
        {
            Tools data = new Tools();
            // All eight times are checked before anything is appended or sent, so one value
            // outside 10 to 40000 sends nothing. The upper bound keeps every value within UInt16,
            // so the casts below lose nothing.
            if ((time_an1 < 10) || (time_an1 > 40000))
            {
                return 1;
            }
            if ((time_an2 < 10) || (time_an2 > 40000))
            {
                return 1;
            }
            if ((time_an3 < 10) || (time_an3 > 40000))
            {
                return 1;
            }
            if ((time_an4 < 10) || (time_an4 > 40000))
            {
                return 1;
            }
            if ((time_an5 < 10) || (time_an5 > 40000))
            {
                return 1;
            }
            if ((time_an6 < 10) || (time_an6 > 40000))
            {
                return 1;
            }
            if ((time_an7 < 10) || (time_an7 > 40000))
            {
                return 1;
            }
            if ((time_an8 < 10) || (time_an8 > 40000))
            {
                return 1;
            }
            // Payload: eight UInt16 times in antenna order 1 to 8.
            data.Append((UInt16)(time_an1));
            data.Append((UInt16)(time_an2));
            data.Append((UInt16)(time_an3));
            data.Append((UInt16)(time_an4));
            data.Append((UInt16)(time_an5));
            data.Append((UInt16)(time_an6));
            data.Append((UInt16)(time_an7));
            data.Append((UInt16)(time_an8));
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_SET_MULTI_READTIME, data.GetByteArray())) == false)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Get Read Time;
        /// </summary>
        /// <param name="time">The read time in very interval of antenna</param>
        /// <returns>error code for this function</returns>
        public uint GetReadTime(ref UInt32 time_an1, ref UInt32 time_an2, ref UInt32 time_an3, ref UInt32 time_an4, ref UInt32 time_an5, ref UInt32 time_an6, ref UInt32 time_an7, ref UInt32 time_an8)
        {
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_GET_MULTI_READTIME, null)) == false)
            {
                return 1;
            }
            // Times are copied as stored, with no scaling and no field cleared before the send.
            System.Threading.Thread.Sleep(50);
            time_an1 = PR200Handler.getan1_time;
            time_an2 = PR200Handler.getan2_time;
            time_an3 = PR200Handler.getan3_time;
            time_an4 = PR200Handler.getan4_time;
            time_an5 = PR200Handler.getan5_time;
            time_an6 = PR200Handler.getan6_time;
            time_an7 = PR200Handler.getan7_time;
            time_an8 = PR200Handler.getan8_time;
            return 0;
        }
        
        /// <summary>
        /// Each call creates its own SioUDP and maps positions 0 to 6 of the returned array.
        /// Position 4 is the gateway and 5 the subnet mask, the reverse of the field order in
        /// DeviceInformation. dhcp and password are not assigned, so through ref they keep whatever
        /// the caller's struct held.
        /// </summary>
        public void GetDeviceInformation(ref DeviceInformation deviceInformation)
        {
            SioUDP udpSearch = new SioUDP(50001);
            string[] information = udpSearch.Getinformation();
            deviceInformation.macAddress = information[0];
            deviceInformation.version = information[1];
            deviceInformation.status = information[2];
            deviceInformation.ipAddress = information[3];
            deviceInformation.gateWay = information[4];
            deviceInformation.subnetMask = information[5];
            deviceInformation.dns = information[6];

        }
        
        /// <summary>
        /// The caller's list variable is replaced by the list GetDeviceIPList returns; nothing is
        /// added to the old list.
        /// </summary>
        public void GetDeviceIPInformation(ref List<string> ipList)
        {
            SioUDP udpSearch = new SioUDP(50001);
            ipList = udpSearch.GetDeviceIPList();
        }
        
        public bool SetStaticIP(string ip, string subnet, string gateway, string dnsServer)
        {
            // The four TryParse calls only validate: ipv is overwritten each time, and the strings
            // themselves are what gets sent. Any unparsable value returns false before SioUDP is
            // touched.
            IPAddress ipv;
            if (IPAddress.TryParse(ip, out ipv) == false)
            {
                return false;
            }
            if (IPAddress.TryParse(subnet, out ipv) == false)
            {
                return false;
            }
            if (IPAddress.TryParse(gateway, out ipv) == false)
            {
                return false;
            }
            if (IPAddress.TryParse(dnsServer, out ipv) == false)
            {
                return false;
            }

            SioUDP udpSearch = new SioUDP(50001);
            // device is declared without new, so C# requires all nine fields to be assigned before
            // it is passed on. A field added to DeviceInformation must also be set here, in
            // SetDHCP and in ResetEthernetDevice, or the code will not compile.
            DeviceInformation device;
            // The current settings supply the MAC, version, status and password (position 8). The
            // addresses and DNS come from the arguments, dhcp is set to "0", and position 7 is not
            // read.
            string[] information = udpSearch.Getinformation();
            device.macAddress = information[0];
            device.version = information[1];
            device.status = information[2];
            device.ipAddress = ip;
            device.gateWay = gateway;
            device.subnetMask = subnet;
            device.dns = dnsServer;
            device.dhcp = "0";
            device.password = information[8];
            // The send uses a second SioUDP, separate from the one that read the settings.
            SioUDP udpSend = new SioUDP(50001);
            
            if (udpSend.setRemoteDevice(device) == true)
            {
                // Besides the bool, the outcome is written to the console.
                Console.WriteLine("set success");
                return true;
            }
            else
            {
                Console.WriteLine("set error");
                return false;
            }
        }
        
        public bool SetDHCP()
        {
            // Same read, modify and send order as SetStaticIP, but every address is kept from the
            // current settings and only dhcp changes, to "1".
            SioUDP udpSearch = new SioUDP(50001);
            DeviceInformation device;
            string[] information = udpSearch.Getinformation();
            device.macAddress = information[0];
            device.version = information[1];
            device.status = information[2];
            device.ipAddress = information[3];
            device.gateWay = information[4];
            device.subnetMask = information[5];
            device.dns = information[6];
            device.dhcp = "1";
            device.password = information[8];
            SioUDP udpSend = new SioUDP(50001);

            if (udpSend.setRemoteDevice(device) == true)
            {
                Console.WriteLine("set success");
                return true;
            }
            else
            {
                Console.WriteLine("set error");
                return false;
            }
        }
        
        /// <summary>
        /// Set Delegate
        /// </summary>
        /// <param name="readTagData"></param>
        /// <param name="errorCode"></param>
        /// <param name="successCode"></param>
        public void SetDelegate(CallBackReadTagData readTagData, CallBackErrorCode errorCode, CallBackSuccessCode successCode)
        {
            // The three callbacks are static on PR200Handler, so one registration serves every
            // AsReader, and a later call replaces all three, with null if given.
            PR200Handler.callbackreadtagdata = readTagData;
            PR200Handler.callbackerrorcode = errorCode;
            PR200Handler.callbacksuccesscode = successCode;
        }
        
        /// <summary>
        /// Reset Ethernet
        /// </summary>
        /// <returns>error code for this function</returns>
        public bool ResetEthernetDevice()
        {
            // Builds the same struct as SetDHCP, dhcp "1" included, but sends it through
            // resetRemoteDevice.
            SioUDP udpSearch = new SioUDP(50001);
            DeviceInformation device;
            string[] information = udpSearch.Getinformation();
            device.macAddress = information[0];
            device.version = information[1];
            device.status = information[2];
            device.ipAddress = information[3];
            device.gateWay = information[4];
            device.subnetMask = information[5];
            device.dns = information[6];
            device.dhcp = "1";
            device.password = information[8];
            SioUDP udpSend = new SioUDP(50001);
            
            if (udpSend.resetRemoteDevice(device) == true)
            {
                Console.WriteLine("set success");
                // After a reported success the method blocks for 3 seconds before returning true;
                // on failure it returns at once.
                Thread.Sleep(3000);
                return true;
            }
            else
            {
                Console.WriteLine("set error");
                return false;
            }
        }

        /// <summary>
        /// Set Modulation
        /// </summary>
        /// <returns>error code for this function</returns>
        public uint SetModulation(Types.ModulationMode modulationMode)
        {
            // Byte 0 is 0xFF for every mode, and each branch sets fixed bytes 1 to 4. Modes with
            // the same rate suffix share bytes 1 and 2. High_Speed sends the same bytes as
            // M2_160kHz, and High_Sensitivity the same as M8_160kHz. A mode that matches no branch
            // sends 0xFF followed by four zero bytes, since a new array starts zeroed.
            Byte[] data = new Byte[5];
            data[0] = 0xFF;
            if (modulationMode == Types.ModulationMode.FM0_160kHz)
            {
                data[1] = 0x00;
                data[2] = 0xA0;
                data[3] = 0x00;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.FM0_250kHz)
            {
                data[1] = 0x00;
                data[2] = 0xFA;
                data[3] = 0x00;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.FM0_320kHz)
            {
                data[1] = 0x01;
                data[2] = 0x40;
                data[3] = 0x00;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.FM0_40kHz)
            {
                data[1] = 0x00;
                data[2] = 0x28;
                data[3] = 0x00;
                data[4] = 0x00;
            }
            else if (modulationMode == Types.ModulationMode.FM0_640kHz)
            {
                data[1] = 0x02;
                data[2] = 0x80;
                data[3] = 0x00;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.FM0_80kHz)
            {
                data[1] = 0x00;
                data[2] = 0x50;
                data[3] = 0x00;
                data[4] = 0x00;
            }
            else if (modulationMode == Types.ModulationMode.M2_160kHz)
            {
                data[1] = 0x00;
                data[2] = 0xA0;
                data[3] = 0x01;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.M2_250kHz)
            {
                data[1] = 0x00;
                data[2] = 0xFA;
                data[3] = 0x01;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.M2_320kHz)
            {
                data[1] = 0x01;
                data[2] = 0x40;
                data[3] = 0x01;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.M2_40kHz)
            {
                data[1] = 0x00;
                data[2] = 0x28;
                data[3] = 0x01;
                data[4] = 0x00;
            }
            else if (modulationMode == Types.ModulationMode.M2_640kHz)
            {
                data[1] = 0x02;
                data[2] = 0x80;
                data[3] = 0x01;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.M2_80kHz)
            {
                data[1] = 0x00;
                data[2] = 0x50;
                data[3] = 0x01;
                data[4] = 0x00;
            }
            else if (modulationMode == Types.ModulationMode.M4_160kHz)
            {
                data[1] = 0x00;
                data[2] = 0xA0;
                data[3] = 0x02;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.M4_250kHz)
            {
                data[1] = 0x00;
                data[2] = 0xFA;
                data[3] = 0x02;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.M4_320kHz)
            {
                data[1] = 0x01;
                data[2] = 0x40;
                data[3] = 0x02;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.M4_40kHz)
            {
                data[1] = 0x00;
                data[2] = 0x28;
                data[3] = 0x02;
                data[4] = 0x00;
            }
            else if (modulationMode == Types.ModulationMode.M4_640kHz)
            {
                data[1] = 0x02;
                data[2] = 0x80;
                data[3] = 0x02;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.M4_80kHz)
            {
                data[1] = 0x00;
                data[2] = 0x50;
                data[3] = 0x02;
                data[4] = 0x00;
            }
            else if (modulationMode == Types.ModulationMode.M8_160kHz)
            {
                data[1] = 0x00;
                data[2] = 0xA0;
                data[3] = 0x03;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.M8_250kHz)
            {
                data[1] = 0x00;
                data[2] = 0xFA;
                data[3] = 0x03;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.M8_320kHz)
            {
                data[1] = 0x01;
                data[2] = 0x40;
                data[3] = 0x03;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.M8_40kHz)
            {
                data[1] = 0x00;
                data[2] = 0x28;
                data[3] = 0x03;
                data[4] = 0x00;
            }
            else if (modulationMode == Types.ModulationMode.M8_640kHz)
            {
                data[1] = 0x02;
                data[2] = 0x80;
                data[3] = 0x03;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.M8_80kHz)
            {
                data[1] = 0x00;
                data[2] = 0x50;
                data[3] = 0x03;
                data[4] = 0x00;
            }
            else if (modulationMode == Types.ModulationMode.High_Speed)
            {
                data[1] = 0x00;
                data[2] = 0xA0;
                data[3] = 0x01;
                data[4] = 0x01;
            }
            else if (modulationMode == Types.ModulationMode.High_Sensitivity)
            {
                data[1] = 0x00;
                data[2] = 0xA0;
                data[3] = 0x03;
                data[4] = 0x01;
            }

            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_SET_MODULATION, data)) == false)
            {
                return 1;//设置失败
            }
            return 0;
        }

        /// <summary>
        /// Get Modulation
        /// </summary>
        /// <returns>error code for this function</returns>
        public uint GetModulation(ref Types.ModulationMode modulationMode)
        {
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_GET_MODULATION, null)) == false)
            {
                return 1;
            }
            // As with the other Gets, a fixed 50 ms pause, then the static getmodulation value
            // cast to ModulationMode without validation.
            System.Threading.Thread.Sleep(50);
            modulationMode = (Types.ModulationMode)PR200Handler.getmodulation;
            return 0;
        }

        /// <summary>
        /// Set Idel Time;
        /// </summary>
        /// <param name="idelTime">The idel time of the reader</param>
        /// <returns>error code for this function</returns>
        public uint SetIdelTime(UInt32 idelTime)
        {
            // Order of steps: read the per-antenna times, query the FH/LBT block, send it back
            // with only the idle time replaced, pause, then write the read times back. Any failed
            // step returns 1 and skips the rest, so a failure after the FH/LBT send leaves that
            // block changed but the read times not rewritten.
            UInt32 time_an1 = 0;
            UInt32 time_an2 = 0;
            UInt32 time_an3 = 0;
            UInt32 time_an4 = 0;
            UInt32 time_an5 = 0;
            UInt32 time_an6 = 0;
            UInt32 time_an7 = 0;
            UInt32 time_an8 = 0;
            Tools data = new Tools();
            if (GetReadTime(ref time_an1, ref time_an2, ref time_an3, ref time_an4, ref time_an5, ref time_an6, ref time_an7, ref time_an8) == 1)
            {
                return 1;
            }

            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_GET_FH_LBT, null)) == false)
            {
                return 1;
            }
            // Apart from idelTime, the values appended next are copied from static fields after
            // this pause. idelTime is cast to UInt16, so values above 65535 keep their low 16
            // bits.
            System.Threading.Thread.Sleep(50);
            data.Append((UInt16)(PR200Handler.getreadtime));
            data.Append((UInt16)(idelTime));
            data.Append((UInt16)(PR200Handler.getsensetime));
            // getrflevel is multiplied by 10 on the way out, so a stored 2 goes out as 20; the
            // other stored values are sent as held.
            data.Append((UInt16)(PR200Handler.getrflevel * 10));
            data.Append((UInt16)(PR200Handler.FhMode));
            data.Append((UInt16)(PR200Handler.getlbt));
            data.Append((UInt16)(PR200Handler.CwMode));
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_SET_FH_LBT, data.GetByteArray())) == false)
            {
                return 1;
            }
            System.Threading.Thread.Sleep(50);
            // SetReadTime checks the read-back values again, so a stored time outside 10 to 40000
            // makes this step return 1 even though the FH/LBT block was already sent.
            if (SetReadTime(time_an1, time_an2, time_an3, time_an4, time_an5, time_an6, time_an7, time_an8) == 1)
            {
                return 1;
            }
            return 0;

        }

        /// <summary>
        /// Get Idel Time;
        /// </summary>
        /// <param name="idelTime">The idel time will be get from the reader</param>
        /// <returns>error code for this function</returns>
        public uint GetIdelTime(ref UInt32 idelTime)
        {
            // Sends the same FH/LBT query that SetIdelTime uses and, after the pause, reads only
            // getideltime.
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_GET_FH_LBT, null)) == false)
            {
                return 1;
            }
            System.Threading.Thread.Sleep(50);
            idelTime = PR200Handler.getideltime;
            return 0;
        }

        /// <summary>
        /// Get SDK version;
        /// </summary>
        /// <param name="sdkVersion"></param>
        /// <returns></returns>
        public void GetSdkVersion(ref string sdkVersion)
        {
            // A fixed string held by this library; no command is sent.
            sdkVersion = "2.0.0";
        }
        /// <summary>
        /// Update registry
        /// </summary>
        /// <returns></returns>
        public bool UpdateRegistry()
        {
            // A single fixed byte, 0x01, goes with the flash command. The result reports only
            // whether the send succeeded.
            Byte[] data = new Byte[1] { 0x01 };
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_UPDATE_FLASH, data)) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Update Load Hex
        /// </summary>
        /// <returns></returns>
        public bool UpdateLoadHex()
        {
            Byte[] data = new Byte[2];

            data[0] = 0x00;
            data[1] = 0x00;
            // Uses the update packet builder instead of BuildCmdPacketByte, with two zero bytes. A
            // failed send gives false; otherwise the result is the value of the handler's
            // m_bRcpReceivedUpdateFirmwareCrcError at that moment.
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByteByUpdate(RCP_MSG_CMD, RCP_CMD_SET_DOWNLOAD, data)) == false)
            {
                return false;
            }

            return PR200RcpProtocolHandler.Instance.m_bRcpReceivedUpdateFirmwareCrcError;
        }

        /// <summary>
        /// Update firmware
        /// </summary>
        /// <returns></returns>
        public bool UpdateFirmware(string msg)
        {
            // msg is read as pairs of hex digits, and an odd trailing character is dropped. Pairs
            // 1 and 2 become the length bytes, and len = pairs - 6 data bytes start at pair 4.
            // Pair 0, pair 3 and the last two pairs are not sent: for 10 pairs, len is 4 and pairs
            // 4 to 7 go out.
            int num = msg.Length / 2;
            String[] data = new String[num];

            for (int i = 0; i < num; i++)
            {
                data[i] = msg.Substring(2 * i, 2);
            }
            // With fewer than six pairs len is negative and the array allocation throws; a pair
            // that is not hex makes Convert.ToByte throw.
            Int32 len = data.Length - 6;
            Byte[] length = new Byte[2];
            Byte[] romData = new Byte[len];

            // Convert.ToByte with base 16 accepts the "0x" prefix, so "0x1A" gives 26.
            length[0] = Convert.ToByte("0x" + data[1], 16);
            length[1] = Convert.ToByte("0x" + data[2], 16);
            for (int j = 0; j < len; j++)
            {
                romData[j] = Convert.ToByte("0x" + data[4 + j], 16);
            }

            // The packet is built by BuildCmdPacketBytesByUpdate with the fixed code 0x57. true
            // means only that the send succeeded.
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketBytesByUpdate(0x57, length, romData)) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get firmware version
        /// </summary>
        /// <returns></returns>
        public string GetFWVersion()
        {
            string fwVersion = string.Empty;
            // address and length are fixed two-byte fields handed to the update builder with code
            // 0x00.
            byte[] address = new byte[2];
            byte[] length = new byte[2];

            address[0] = 0x03;
            address[1] = 0x00;
            length[0] = 0x01;
            length[1] = 0x01;
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketBytesByUpdate(0x00, address, length)) == false)
            {
                return fwVersion;
            }

            // Returns the version string the handler took from the reply that SendBytePkt waited
            // for; with no reply, the empty string above.
            return PR200RcpProtocolHandler.Instance.m_strRcpReceivedVersion;
        }

        /// <summary>
        /// CW On: the RF carrier on
        /// </summary>
        /// <returns>error code for this function</returns>
        public uint SetCWOn()
        {
            // A single payload byte switches the carrier on the shared RCP_CMD_SET_CW command:
            // 0x01 here, 0x00 in SetCWOff.
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_SET_CW, new byte[] { 0x01 })) == false)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// CW Off: the RF carrier off
        /// </summary>
        /// <returns>error code for this function</returns>
        public uint SetCWOff()
        {
            if (PR200RcpProtocolHandler.Instance.SendBytePkt(PR200RcpProtocolHandler.Instance.BuildCmdPacketByte(RCP_MSG_CMD, RCP_CMD_SET_CW, new byte[] { 0x00 })) == false)
            {
                return 1;
            }
            return 0;
        }

        // The reader takes the antennas with each inventory start and has no command that reads
        // them back, so the ports are kept here. Antenna 1 is used until SetAntennaPorts is called.
        Boolean[] antennaPorts = new Boolean[] { true, false, false, false };

        /// <summary>
        /// Set Antenna Ports; they take effect with the next StartInventory
        /// </summary>
        /// <param name="ant1 ~ ant4">chose antenna as true or faulse</param>
        /// <returns>error code for this function</returns>
        public uint SetAntennaPorts(Boolean ant1, Boolean ant2, Boolean ant3, Boolean ant4)
        {
            // A new array replaces the old one. No command is sent and nothing is checked, so all
            // four ports may be false.
            antennaPorts = new Boolean[] { ant1, ant2, ant3, ant4 };
            return 0;
        }

        /// <summary>
        /// Get Antenna Ports
        /// </summary>
        /// <param name="ant1 ~ ant4">the ports SetAntennaPorts gave</param>
        /// <returns>error code for this function</returns>
        public uint GetAntennaPorts(ref Boolean ant1, ref Boolean ant2, ref Boolean ant3, ref Boolean ant4)
        {
            // Reports the stored ports, not anything read from the reader.
            ant1 = antennaPorts[0];
            ant2 = antennaPorts[1];
            ant3 = antennaPorts[2];
            ant4 = antennaPorts[3];
            return 0;
        }

        /// <summary>
        /// Start Inventory on the ports SetAntennaPorts gave, with RSSI and no tag, time or round
        /// limit. The other flags say what the caller shows; the reports carry what the reader sends.
        /// </summary>
        /// <returns>error code for this function</returns>
        public uint StartInventory(Boolean epc, Boolean tid, Boolean pc, Boolean rssi, Boolean phase, Boolean channel, Boolean ant)
        {
            // Antennas 5 to 8 are passed as false. antennaPorts is read when this call is made, so
            // ports set after an inventory has started take effect only at the next start.
            return pr200.AutoMulRead(rssi, 0, 0, 0, antennaPorts[0], antennaPorts[1], antennaPorts[2], antennaPorts[3], false, false, false, false);
        }

        // The reader's command set has no RF mode or search mode command, and an unknown command
        // code must not be sent, so both are kept here and the Gets answer from them, as
        // GetSdkVersion answers from the library.
        Types.RfMode rfMode = Types.RfMode.MODE_0;
        Types.SearchMode searchMode = Types.SearchMode.AUTO_SEARCH;

        /// <summary>
        /// Set RF Mode
        /// </summary>
        /// <returns>error code for this function</returns>
        public uint SetRfMode(Types.RfMode mode)
        {
            // Stored per AsReader object, so a new AsReader starts again from MODE_0.
            rfMode = mode;
            return 0;
        }

        /// <summary>
        /// Get RF Mode
        /// </summary>
        /// <returns>error code for this function</returns>
        public uint GetRfMode(ref Types.RfMode mode)
        {
            mode = rfMode;
            return 0;
        }

        /// <summary>
        /// Set Search Mode
        /// </summary>
        /// <returns>error code for this function</returns>
        public uint SetSearchMode(Types.SearchMode mode)
        {
            // Stored per AsReader object, so a new AsReader starts again from AUTO_SEARCH.
            searchMode = mode;
            return 0;
        }

        /// <summary>
        /// Get Search Mode
        /// </summary>
        /// <returns>error code for this function</returns>
        public uint GetSearchMode(ref Types.SearchMode mode)
        {
            mode = searchMode;
            return 0;
        }

        /// <summary>
        /// The tag fields as strings, carried inside InventoryResult.
        /// </summary>
        public struct TagData
        {
            public string pc;
            public string epc;
            public string tid;
            public string data;
        }

        /// <summary>
        /// Registered through SetDelegate and kept statically on PR200Handler, so one handler
        /// serves every AsReader.
        /// </summary>
        public delegate void CallBackReadTagData(InventoryResult tagCallBackData);

        /// <summary>
        /// Every field, including those inside tagdata, is a string.
        /// </summary>
        public struct InventoryResult
        {
            public string rssi;
            public string channel;
            public string phase;
            public string antenna;
            public TagData tagdata;
        }

        /// <summary>
        /// Both code delegates take a uint and are registered with the tag callback in one
        /// SetDelegate call.
        /// </summary>
        public delegate void CallBackErrorCode(uint error);

        public delegate void CallBackSuccessCode(uint success);

        /// <summary>
        /// Each pair of booleans becomes two adjacent bits of the lock word built in LockMemory,
        /// Bit1 the lower, in the order user, TID, EPC, access and kill password. The mask bits sit
        /// 10 places above the TagAction bits.
        /// </summary>
        public struct TagMask
        {
            public Boolean userMemoryBit1;
            public Boolean userMemoryBit2;
            public Boolean tidMemoryBit1;
            public Boolean tidMemoryBit2;
            public Boolean epcMemoryBit1;
            public Boolean epcMemoryBit2;
            public Boolean accessMemoryBit1;
            public Boolean accessMemoryBit2;
            public Boolean killPwdMemoryBit1;
            public Boolean killPwdMemoryBit2;
        }

        /// <summary>
        /// Same layout as TagMask, but placed in bits 0 to 9 of the lock word.
        /// </summary>
        public struct TagAction
        {
            public Boolean userMemoryBit1;
            public Boolean userMemoryBit2;
            public Boolean tidMemoryBit1;
            public Boolean tidMemoryBit2;
            public Boolean epcMemoryBit1;
            public Boolean epcMemoryBit2;
            public Boolean accessMemoryBit1;
            public Boolean accessMemoryBit2;
            public Boolean killPwdMemoryBit1;
            public Boolean killPwdMemoryBit2;
        }

        /// <summary>
        /// Filled from positions 0 to 6 and 8 of the SioUDP information array by the methods above.
        /// subnetMask and gateWay come from positions 5 and 4, the reverse of their order here, and
        /// dhcp is sent as the string "0" or "1".
        /// </summary>
        public struct DeviceInformation
        {
            public string macAddress;
            public string version;
            public string status;
            public string ipAddress;
            public string subnetMask;
            public string gateWay;
            public string dns;
            public string dhcp;
            public string password;
        }
        
    }
}
