/*
 * Wraps one shared BelveTia.AsReader instance behind static methods, so every part of the tool
 * works through the same reader object. Most methods pass their arguments straight to the library
 * and return its uint status unchanged; the connect methods treat 0 as success. After a successful
 * VCP or TCP connect, the library's tag-data and error callbacks are registered, and their results
 * flow out through the two public delegate fields. The private dictionaries hold display labels
 * for reader enums, and the get...List methods turn them into two-column DataTables.
 */
using System;
using System.Collections.Generic;

using ArResult = BelveTia.AsReader.InventoryResult;

using System.Data;

namespace AsReaderBox_Demo_Tool
{
    class Device
    {
        /// <summary>
        /// Receives formatted error text, which already ends in a line break when it arrives here.
        /// </summary>
        public delegate void CallBackResultError(string error);
        /// <summary>
        /// Receives each inventory result reported by the library.
        /// </summary>
        public delegate void CallBackResultTagData(ArResult data);

        /// <summary>
        /// Created when the class is first used; connect, settings, inventory and tag memory calls
        /// all share this instance.
        /// </summary>
        private static BelveTia.AsReader asreader = new BelveTia.AsReader();
        /// <summary>
        /// Set by the caller to receive tag results; while it is null, CallBackReadTagData drops
        /// incoming results.
        /// </summary>
        public static CallBackResultTagData callBackResultTagData = null;
        /// <summary>
        /// Set by the caller to receive error text; while it is null, CallBackErrorString drops the
        /// text.
        /// </summary>
        public static CallBackResultError callBackResultError = null;

        /// <summary>
        /// Labels for the five select targets, which getTargetList turns into rows.
        /// </summary>
        private static Dictionary<BelveTia.Types.TargetType, String> dicTarget = 
            new Dictionary<BelveTia.Types.TargetType, string>()
        {
            {BelveTia.Types.TargetType.SESSION_S0, "SESSION_S0"},
            {BelveTia.Types.TargetType.SESSION_S1, "SESSION_S1"},
            {BelveTia.Types.TargetType.SESSION_S2, "SESSION_S2"},
            {BelveTia.Types.TargetType.SESSION_S3, "SESSION_S3"},
            {BelveTia.Types.TargetType.SL_FLAG, "SL_FLAG"}
        };
        /// <summary>
        /// Labels for the eight select actions, each the enum name without its ACTION_ prefix.
        /// </summary>
        private static Dictionary<BelveTia.Types.ActionType, String> dicAction =
            new Dictionary<BelveTia.Types.ActionType, string>()
        {
            {BelveTia.Types.ActionType.ACTION_ASLINVA_DSLINVB, "ASLINVA_DSLINVB"},
            {BelveTia.Types.ActionType.ACTION_ASLINVA_NOTHING, "ASLINVA_NOTHING"},
            {BelveTia.Types.ActionType.ACTION_NOTHING_DSLINVB, "NOTHING_DSLINVB"},
            {BelveTia.Types.ActionType.ACTION_NSLINVS_NOTHING, "NSLINVS_NOTHING"},
            {BelveTia.Types.ActionType.ACTION_DSLINVB_ASLINVA, "DSLINVB_ASLINVA"},
            {BelveTia.Types.ActionType.ACTION_DSLINVB_NOTHING, "DSLINVB_NOTHING"},
            {BelveTia.Types.ActionType.ACTION_NOTHING_ASLINVA, "NOTHING_ASLINVA"},
            {BelveTia.Types.ActionType.ACTION_NOTHING_NSLINVS, "NOTHING_NSLINVS"},
        };
        /// <summary>
        /// RF modes are labelled by their digit alone, from 0 to 4.
        /// </summary>
        private static Dictionary<BelveTia.Types.RfMode, String> dicRfMode =
            new Dictionary<BelveTia.Types.RfMode, string>()
        {
            {BelveTia.Types.RfMode.MODE_0, "0"},
            {BelveTia.Types.RfMode.MODE_1, "1"},
            {BelveTia.Types.RfMode.MODE_2, "2"},
            {BelveTia.Types.RfMode.MODE_3, "3"},
            {BelveTia.Types.RfMode.MODE_4, "4"}
        };
        private static Dictionary<BelveTia.Types.SearchMode, String> dicSearchMode =
            new Dictionary<BelveTia.Types.SearchMode, string>()
        {
            {BelveTia.Types.SearchMode.AUTO_SEARCH, "AUTO_SEARCH"},
            {BelveTia.Types.SearchMode.DUAL_TARGET, "DUAL_TARGET"},
            {BelveTia.Types.SearchMode.SINGLE_TARGET_A_TO_B, "SINGLE_TARGET_A_TO_B"},
            {BelveTia.Types.SearchMode.SINGLE_TARGET_B_TO_A, "SINGLE_TARGET_B_TO_A"},
        };
        /// <summary>
        /// Sessions are also labelled by digit; this is the SessionType enum, separate from the
        /// session entries of TargetType.
        /// </summary>
        private static Dictionary<BelveTia.Types.SessionType, String> dicSession =
            new Dictionary<BelveTia.Types.SessionType, string>()
        {
            { BelveTia.Types.SessionType.SESSION_S0, "0" },
            { BelveTia.Types.SessionType.SESSION_S1, "1" },
            { BelveTia.Types.SessionType.SESSION_S2, "2" },
            { BelveTia.Types.SessionType.SESSION_S3, "3" },
        };

        /// <summary>
        /// Returns nothing; the library fills info in place through the ref.
        /// </summary>
        public static void GetDeviceInformation(ref BelveTia.AsReader.DeviceInformation info)
        {
            asreader.GetDeviceInformation(ref info);
        }

        /// <summary>
        /// On status 0, the callbacks are registered before returning, so results start reaching
        /// the delegate fields. A nonzero status is returned unchanged, and the callback
        /// registration is left as it was.
        /// </summary>
        public static uint ConnectWithVcp(string comPort)
        {
            uint rst = asreader.ConnectWithVCP(comPort);
            if (rst == 0) SetDelegate();
            return rst;
        }

        /// <summary>
        /// Works like ConnectWithVcp but over TCP; the address and the port are both passed as
        /// strings.
        /// </summary>
        public static uint ConnectWithTcp(string tcpIpAdress, string tcpPort)
        {
            uint rst = asreader.ConnectWithTCP(tcpIpAdress, tcpPort);
            if (rst == 0) SetDelegate();
            return rst;
        }
     
        /// <summary>
        /// The delegate fields are kept, so a later successful connect only has to register the
        /// callbacks again.
        /// </summary>
        public static uint Disconnect()
        {
            return asreader.DisConnect();
        }

        /// <summary>
        /// Each flag chooses whether that item is requested; tag results come through the
        /// registered callback, not through the return value.
        /// </summary>
        public static uint StartInventory(bool epc, bool tid, bool pc, bool rssi, bool phase, bool channel, bool ant)
        {
            return asreader.StartInventory(epc, tid, pc, rssi, phase, channel, ant);
        }

        public static uint SetAntennaPorts(bool ant1, bool ant2, bool ant3, bool ant4)
        {
            return asreader.SetAntennaPorts(ant1, ant2, ant3, ant4);
        }

        public static uint WriteMemory(BelveTia.Types.MemBankType membank, uint offset, uint password, byte[] writeData, byte[] epcData)
        {
            return asreader.WriteMemory(membank, offset, password, writeData, epcData);
        }


        public static uint ReadMemory(BelveTia.Types.MemBankType membank, uint offset, uint length, uint password, byte[] epc)
        {
            return asreader.ReadMemory(membank, offset, length, password, epc);
        }

        /// <summary>
        /// Takes a target and an action of the same enum types that getTargetList and getActionList
        /// offer.
        /// </summary>
        public static uint SetSelectMask(
            BelveTia.Types.MemBankType membank,
            BelveTia.Types.TargetType target,
            BelveTia.Types.ActionType action,
            uint selOffset, byte[] epc)
        {
            return asreader.SetSelectMask(membank, target, action, selOffset, epc);
        }

        public static uint LockMemory(BelveTia.AsReader.TagMask tagMask, BelveTia.AsReader.TagAction tagAction, uint accessPwd, byte[] epc)
        {
            return asreader.LockMemory(tagMask, tagAction, accessPwd, epc);
        }

        public static uint Kill(uint killPwd, byte[] epc)
        {
            return asreader.Kill(killPwd, epc);
        }

        /// <summary>
        /// The power value comes back through the ref; the return value is only the status.
        /// </summary>
        public static uint GetTxPower(ref uint power)
        {
            return asreader.GetTxPower(ref power);
        }

        public static uint GetAntennaPorts(ref bool ant1, ref bool ant2, ref bool ant3, ref bool ant4)
        {
            return asreader.GetAntennaPorts(ref ant1, ref ant2, ref ant3, ref ant4);
        }

        public static uint SetRfMode(BelveTia.Types.RfMode rfMode)
        {
            return asreader.SetRfMode(rfMode);
        }

        public static uint GetRfMode(ref BelveTia.Types.RfMode rfMode)

        {
            return asreader.GetRfMode(ref rfMode);
        }

        public static uint SetSession(BelveTia.Types.SessionType session)
        {
            return asreader.SetSession(session);
        }

        public static uint GetSession(ref BelveTia.Types.SessionType sessionType)
        {
            return asreader.GetSession(ref sessionType);
        }

        public static uint SetSearchMode(BelveTia.Types.SearchMode searchMode)
        {
            return asreader.SetSearchMode(searchMode);
        }

        public static uint GetSearchMode(ref BelveTia.Types.SearchMode searchMode)
        {
            return asreader.GetSearchMode(ref searchMode);
        }

        /// <summary>
        /// The library returns the version text rather than a status, so a status is made here:
        /// null or empty text gives 1, and any other text gives 0, the value the connect methods
        /// treat as success.
        /// </summary>
        public static uint GetFirmwareVersion(ref string firmwareVer)
        {
            firmwareVer = asreader.GetFWVersion();
            return string.IsNullOrEmpty(firmwareVer) ? 1u : 0u;
        }

        public static uint StopInventory()
        {
            return asreader.StopInventory();
        }

        public static uint SetTxPower(uint power)
        {
            return asreader.SetTxPower(power);
        }

        public static uint SetRegion(BelveTia.Types.RegionType region)
        {
            return asreader.SetRegion(region);
        }

        public static uint SetCWOn()
        {
            return asreader.SetCWOn();
        }

        public static uint SetCWOff()
        {
            return asreader.SetCWOff();
        }

        /// <summary>
        /// Runs only after a connect returns 0, and again on every later successful connect.
        /// </summary>
        private static void SetDelegate()
        {
            // Routes library tag results into the static forwarder below.
            BelveTia.AsReader.CallBackReadTagData callBackReadTagData = new BelveTia.AsReader.CallBackReadTagData(CallBackReadTagData);
            // The library hands on an error code; the form shows it as text, as the eight-antenna tool
            // does (0x80:NO_TAG_DETECTED), and appends it as is, so it ends in a line break.
            BelveTia.AsReader.CallBackErrorCode callBackErrorCode = new BelveTia.AsReader.CallBackErrorCode(
                error => CallBackErrorString("0x" + Convert.ToString(error, 16) + ":" + (BelveTia.Types.ErrorCode)error + Environment.NewLine));

            // In the error lambda above, the hex is lowercase and not padded, so a code of 255
            // reads 0xff; a code with no ErrorCode name shows its number after the colon. The
            // third callback slot is passed null.
            asreader.SetDelegate(callBackReadTagData, callBackErrorCode, null);
        }

        /// <summary>
        /// The null check lets results that arrive before a consumer is set be dropped, rather than
        /// throw.
        /// </summary>
        public static void CallBackReadTagData(ArResult tagcallbackdata)
        {
            if (callBackResultTagData != null)
            {
                callBackResultTagData(tagcallbackdata);
            }
        }

        /// <summary>
        /// Same forwarding as CallBackReadTagData, for error text.
        /// </summary>
        public static void CallBackErrorString(String error)
        {
            if (callBackResultError != null)
            {
                callBackResultError(error);
            }
        }

        /// <summary>
        /// Columns added by name alone have the default string type. Column 0, named value,
        /// receives the enum, and column 1, named key, receives the label.
        /// </summary>
        public static DataTable getTargetList()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("value");
            dt.Columns.Add("key");

            // One row per dictionary entry, which gives five rows here.
            foreach (KeyValuePair<BelveTia.Types.TargetType, string> pair in dicTarget)
            {
                DataRow dr = dt.NewRow();
                dr[0] = pair.Key;
                dr[1] = pair.Value;

                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Same layout as getTargetList: the enum goes in column 0 (value) and the label in column
        /// 1 (key).
        /// </summary>
        public static DataTable getActionList()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("value");
            dt.Columns.Add("key");

            // Eight rows, one per action.
            foreach (KeyValuePair<BelveTia.Types.ActionType, string> pair in dicAction)
            {
                DataRow dr = dt.NewRow();
                dr[0] = pair.Key;
                dr[1] = pair.Value;

                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Same layout, so column 1 holds the digit labels from 0 to 4.
        /// </summary>
        public static DataTable getRfModeList()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("value");
            dt.Columns.Add("key");

            // Five rows, one per RF mode.
            foreach (KeyValuePair<BelveTia.Types.RfMode, string> pair in dicRfMode)
            {
                DataRow dr = dt.NewRow();
                dr[0] = pair.Key;
                dr[1] = pair.Value;

                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Same layout, with digit labels in column 1.
        /// </summary>
        public static DataTable getSessionList()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("value");
            dt.Columns.Add("key");

            // Four rows, one per session.
            foreach (KeyValuePair<BelveTia.Types.SessionType, string> pair in dicSession)
            {
                DataRow dr = dt.NewRow();
                dr[0] = pair.Key;
                dr[1] = pair.Value;

                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Unlike the other list builders, this one puts the label in column 0 (value) and the enum
        /// in column 1 (key), so a binding to this table sees the two columns the other way round.
        /// </summary>
        public static DataTable getSearchModeList()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("value");
            dt.Columns.Add("key");

            // Four rows, one per search mode.
            foreach (KeyValuePair<BelveTia.Types.SearchMode, string> pair in dicSearchMode)
            {
                DataRow dr = dt.NewRow();
                dr[0] = pair.Value;
                dr[1] = pair.Key;

                dt.Rows.Add(dr);
            }
            return dt;
        }
    }
}
