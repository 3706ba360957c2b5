/*
 * Wraps one shared AsReader object from the BelveTia library in static methods, so any form can
 * use the reader without holding an instance. Most methods pass their arguments straight through
 * and return the library's result unchanged, usually a UInt32 status where 0 counts as success, as
 * the connect methods show. A successful VCP or TCP connect registers three internal callbacks,
 * which forward tag data, error codes and success codes to public delegate fields the UI may set
 * at any time. The rest supplies display data: enum-to-text dictionaries, enum DataTables for
 * combo boxes, and a per-region maximum power figure.
 */
using BelveTia;
using static BelveTia.Types;
using System;
using System.Collections.Generic;
using System.Data;

namespace AsReaderP51N_Demo_Tool
{
  /// <summary>
  /// Every member is static, so all callers share the same reader, handler fields and lookup
  /// tables.
  /// </summary>
  class Device
  {
    /// <summary>
    /// Signature a UI handler must match to receive each inventory result forwarded by
    /// CallBackReadTagData.
    /// </summary>
    public delegate void CallBackResultTagData(AsReader.InventoryResult data);
    /// <summary>
    /// Signature for handlers of the raw UInt32 error codes forwarded by CallBackErrorCode.
    /// </summary>
    public delegate void CallBackResultError(UInt32 error);
    /// <summary>
    /// Signature for handlers of the success codes forwarded by CallBackSuccessCode.
    /// </summary>
    public delegate void CallBackResultSuccess(UInt32 success);

    /// <summary>
    /// Created once when the type initializes, and every wrapper below acts on this one instance,
    /// so calls from different forms reach the same reader object.
    /// </summary>
    private static AsReader asreader = new AsReader();
    /// <summary>
    /// These handler fields may be set before or after connecting, because the forwarding methods
    /// read them only when an event arrives; a field left null drops its events.
    /// </summary>
    public static CallBackResultTagData callBackResultTagData = null;
    /// <summary>
    /// Error codes are discarded while this is null.
    /// </summary>
    public static CallBackResultError callBackResultError = null;
    public static CallBackResultSuccess callBackResultSuccess = null;
    /// <summary>
    /// Display text for each select action, which is the member name without its ACTION_ prefix;
    /// for example, ACTION_ASLINVA_NOTHING shows as "ASLINVA_NOTHING".
    /// </summary>
    private static Dictionary<ActionType, string> dicAction = new Dictionary<ActionType, string>
    {
      { ActionType.ACTION_ASLINVA_DSLINVB, "ASLINVA_DSLINVB"},
      { ActionType.ACTION_ASLINVA_NOTHING, "ASLINVA_NOTHING"},
      { ActionType.ACTION_DSLINVB_ASLINVA, "DSLINVB_ASLINVA"},
      { ActionType.ACTION_DSLINVB_NOTHING, "DSLINVB_NOTHING"},
      { ActionType.ACTION_NOTHING_ASLINVA, "NOTHING_ASLINVA"},
      { ActionType.ACTION_NOTHING_DSLINVB, "NOTHING_DSLINVB"},
      { ActionType.ACTION_NOTHING_NSLINVS, "NOTHING_NSLINVS"},
      { ActionType.ACTION_NSLINVS_NOTHING, "NSLINVS_NOTHING"},
    };

    /// <summary>
    /// Twenty China channels, 1 through 20, each shown by its member name.
    /// </summary>
    private static Dictionary<ChinaChannelType, string> dicChinaChannel = new Dictionary<ChinaChannelType, string>
    {
      { ChinaChannelType.CHANNEL_1, "CHANNEL_1"},
      { ChinaChannelType.CHANNEL_2, "CHANNEL_2"},
      { ChinaChannelType.CHANNEL_3, "CHANNEL_3"},
      { ChinaChannelType.CHANNEL_4, "CHANNEL_4"},
      { ChinaChannelType.CHANNEL_5, "CHANNEL_5"},
      { ChinaChannelType.CHANNEL_6, "CHANNEL_6"},
      { ChinaChannelType.CHANNEL_7, "CHANNEL_7"},
      { ChinaChannelType.CHANNEL_8, "CHANNEL_8"},
      { ChinaChannelType.CHANNEL_9, "CHANNEL_9"},
      { ChinaChannelType.CHANNEL_10, "CHANNEL_10"},
      { ChinaChannelType.CHANNEL_11, "CHANNEL_11"},
      { ChinaChannelType.CHANNEL_12, "CHANNEL_12"},
      { ChinaChannelType.CHANNEL_13, "CHANNEL_13"},
      { ChinaChannelType.CHANNEL_14, "CHANNEL_14"},
      { ChinaChannelType.CHANNEL_15, "CHANNEL_15"},
      { ChinaChannelType.CHANNEL_16, "CHANNEL_16"},
      { ChinaChannelType.CHANNEL_17, "CHANNEL_17"},
      { ChinaChannelType.CHANNEL_18, "CHANNEL_18"},
      { ChinaChannelType.CHANNEL_19, "CHANNEL_19"},
      { ChinaChannelType.CHANNEL_20, "CHANNEL_20"},
    };

    /// <summary>
    /// Only four Europe channels have entries (4, 7, 10 and 13), so an indexer lookup for any other
    /// EuropeChannelType value throws KeyNotFoundException.
    /// </summary>
    private static Dictionary<EuropeChannelType, string> diEuropeChannel = new Dictionary<EuropeChannelType, string>
    {
      { EuropeChannelType.CHANNEL_4, "CHANNEL_4"},
      { EuropeChannelType.CHANNEL_7, "CHANNEL_7"},
      { EuropeChannelType.CHANNEL_10, "CHANNEL_10"},
      { EuropeChannelType.CHANNEL_13, "CHANNEL_13"},
    };

    /// <summary>
    /// Japan channels run from 24 through 36, which makes thirteen entries, each shown by its
    /// member name.
    /// </summary>
    private static Dictionary<JPChannelType, string> diJPChannel = new Dictionary<JPChannelType, string>
    {
      { JPChannelType.CHANNEL_24, "CHANNEL_24"},
      { JPChannelType.CHANNEL_25, "CHANNEL_25"},
      { JPChannelType.CHANNEL_26, "CHANNEL_26"},
      { JPChannelType.CHANNEL_27, "CHANNEL_27"},
      { JPChannelType.CHANNEL_28, "CHANNEL_28"},
      { JPChannelType.CHANNEL_29, "CHANNEL_29"},
      { JPChannelType.CHANNEL_30, "CHANNEL_30"},
      { JPChannelType.CHANNEL_31, "CHANNEL_31"},
      { JPChannelType.CHANNEL_32, "CHANNEL_32"},
      { JPChannelType.CHANNEL_33, "CHANNEL_33"},
      { JPChannelType.CHANNEL_34, "CHANNEL_34"},
      { JPChannelType.CHANNEL_35, "CHANNEL_35"},
      { JPChannelType.CHANNEL_36, "CHANNEL_36"},
    };

    /// <summary>
    /// The Brazil list is sparse and skips numbers such as 3, 4 and 6, so only the channels named
    /// here have display text.
    /// </summary>
    private static Dictionary<BrazilChannelType, string> dicBrazilChannel = new Dictionary<BrazilChannelType, string>
    {
      { BrazilChannelType.CHANNEL_2, "CHANNEL_2"},
      { BrazilChannelType.CHANNEL_5, "CHANNEL_5"},
      { BrazilChannelType.CHANNEL_7, "CHANNEL_7"},
      { BrazilChannelType.CHANNEL_8, "CHANNEL_8"},
      { BrazilChannelType.CHANNEL_9, "CHANNEL_9"},
      { BrazilChannelType.CHANNEL_12, "CHANNEL_12"},
      { BrazilChannelType.CHANNEL_13, "CHANNEL_13"},
      { BrazilChannelType.CHANNEL_14, "CHANNEL_14"},
      { BrazilChannelType.CHANNEL_15, "CHANNEL_15"},
      { BrazilChannelType.CHANNEL_17, "CHANNEL_17"},
      { BrazilChannelType.CHANNEL_18, "CHANNEL_18"},
      { BrazilChannelType.CHANNEL_19, "CHANNEL_19"},
      { BrazilChannelType.CHANNEL_22, "CHANNEL_22"},
      { BrazilChannelType.CHANNEL_23, "CHANNEL_23"},
      { BrazilChannelType.CHANNEL_24, "CHANNEL_24"},
      { BrazilChannelType.CHANNEL_25, "CHANNEL_25"},
      { BrazilChannelType.CHANNEL_27, "CHANNEL_27"},
      { BrazilChannelType.CHANNEL_30, "CHANNEL_30"},
      { BrazilChannelType.CHANNEL_31, "CHANNEL_31"},
      { BrazilChannelType.CHANNEL_32, "CHANNEL_32"},
      { BrazilChannelType.CHANNEL_34, "CHANNEL_34"},
      { BrazilChannelType.CHANNEL_36, "CHANNEL_36"},
      { BrazilChannelType.CHANNEL_38, "CHANNEL_38"},
      { BrazilChannelType.CHANNEL_39, "CHANNEL_39"},
      { BrazilChannelType.CHANNEL_40, "CHANNEL_40"},
      { BrazilChannelType.CHANNEL_42, "CHANNEL_42"},
      { BrazilChannelType.CHANNEL_43, "CHANNEL_43"},
      { BrazilChannelType.CHANNEL_45, "CHANNEL_45"},
      { BrazilChannelType.CHANNEL_60, "CHANNEL_60"},
      { BrazilChannelType.CHANNEL_61, "CHANNEL_61"},
      { BrazilChannelType.CHANNEL_63, "CHANNEL_63"},
      { BrazilChannelType.CHANNEL_68, "CHANNEL_68"},
      { BrazilChannelType.CHANNEL_70, "CHANNEL_70"},
      { BrazilChannelType.CHANNEL_71, "CHANNEL_71"},
      { BrazilChannelType.CHANNEL_72, "CHANNEL_72"},
      { BrazilChannelType.CHANNEL_74, "CHANNEL_74"},
      { BrazilChannelType.CHANNEL_77, "CHANNEL_77"},
      { BrazilChannelType.CHANNEL_78, "CHANNEL_78"},
      { BrazilChannelType.CHANNEL_81, "CHANNEL_81"},
      { BrazilChannelType.CHANNEL_83, "CHANNEL_83"},
      { BrazilChannelType.CHANNEL_84, "CHANNEL_84"},
      { BrazilChannelType.CHANNEL_85, "CHANNEL_85"},
      { BrazilChannelType.CHANNEL_86, "CHANNEL_86"},
      { BrazilChannelType.CHANNEL_88, "CHANNEL_88"},
      { BrazilChannelType.CHANNEL_89, "CHANNEL_89"},
      { BrazilChannelType.CHANNEL_90, "CHANNEL_90"},
      { BrazilChannelType.CHANNEL_93, "CHANNEL_93"},
      { BrazilChannelType.CHANNEL_96, "CHANNEL_96"},
      { BrazilChannelType.CHANNEL_97, "CHANNEL_97"},
      { BrazilChannelType.CHANNEL_99, "CHANNEL_99"},
      { BrazilChannelType.CHANNEL_100, "CHANNEL_100"},
      { BrazilChannelType.CHANNEL_101, "CHANNEL_101"},
      { BrazilChannelType.CHANNEL_102, "CHANNEL_102"},
      { BrazilChannelType.CHANNEL_103, "CHANNEL_103"},
      { BrazilChannelType.CHANNEL_104, "CHANNEL_104"},
      { BrazilChannelType.CHANNEL_105, "CHANNEL_105"},
      { BrazilChannelType.CHANNEL_106, "CHANNEL_106"},
      { BrazilChannelType.CHANNEL_107, "CHANNEL_107"},
      { BrazilChannelType.CHANNEL_108, "CHANNEL_108"},
      { BrazilChannelType.CHANNEL_109, "CHANNEL_109"},
      { BrazilChannelType.CHANNEL_110, "CHANNEL_110"},
      { BrazilChannelType.CHANNEL_112, "CHANNEL_112"},
      { BrazilChannelType.CHANNEL_113, "CHANNEL_113"},
    };

    /// <summary>
    /// US channels 1 through 50, fifty entries, each shown by its member name.
    /// </summary>
    private static Dictionary<USChannelType, string> dicUSChannel = new Dictionary<USChannelType, string>
    {
      { USChannelType.CHANNEL_1, "CHANNEL_1"},
      { USChannelType.CHANNEL_2, "CHANNEL_2"},
      { USChannelType.CHANNEL_3, "CHANNEL_3"},
      { USChannelType.CHANNEL_4, "CHANNEL_4"},
      { USChannelType.CHANNEL_5, "CHANNEL_5"},
      { USChannelType.CHANNEL_6, "CHANNEL_6"},
      { USChannelType.CHANNEL_7, "CHANNEL_7"},
      { USChannelType.CHANNEL_8, "CHANNEL_8"},
      { USChannelType.CHANNEL_9, "CHANNEL_9"},
      { USChannelType.CHANNEL_10, "CHANNEL_10"},
      { USChannelType.CHANNEL_11, "CHANNEL_11"},
      { USChannelType.CHANNEL_12, "CHANNEL_12"},
      { USChannelType.CHANNEL_13, "CHANNEL_13"},
      { USChannelType.CHANNEL_14, "CHANNEL_14"},
      { USChannelType.CHANNEL_15, "CHANNEL_15"},
      { USChannelType.CHANNEL_16, "CHANNEL_16"},
      { USChannelType.CHANNEL_17, "CHANNEL_17"},
      { USChannelType.CHANNEL_18, "CHANNEL_18"},
      { USChannelType.CHANNEL_19, "CHANNEL_19"},
      { USChannelType.CHANNEL_20, "CHANNEL_20"},
      { USChannelType.CHANNEL_21, "CHANNEL_21"},
      { USChannelType.CHANNEL_22, "CHANNEL_22"},
      { USChannelType.CHANNEL_23, "CHANNEL_23"},
      { USChannelType.CHANNEL_24, "CHANNEL_24"},
      { USChannelType.CHANNEL_25, "CHANNEL_25"},
      { USChannelType.CHANNEL_26, "CHANNEL_26"},
      { USChannelType.CHANNEL_27, "CHANNEL_27"},
      { USChannelType.CHANNEL_28, "CHANNEL_28"},
      { USChannelType.CHANNEL_29, "CHANNEL_29"},
      { USChannelType.CHANNEL_30, "CHANNEL_30"},
      { USChannelType.CHANNEL_31, "CHANNEL_31"},
      { USChannelType.CHANNEL_32, "CHANNEL_32"},
      { USChannelType.CHANNEL_33, "CHANNEL_33"},
      { USChannelType.CHANNEL_34, "CHANNEL_34"},
      { USChannelType.CHANNEL_35, "CHANNEL_35"},
      { USChannelType.CHANNEL_36, "CHANNEL_36"},
      { USChannelType.CHANNEL_37, "CHANNEL_37"},
      { USChannelType.CHANNEL_38, "CHANNEL_38"},
      { USChannelType.CHANNEL_39, "CHANNEL_39"},
      { USChannelType.CHANNEL_40, "CHANNEL_40"},
      { USChannelType.CHANNEL_41, "CHANNEL_41"},
      { USChannelType.CHANNEL_42, "CHANNEL_42"},
      { USChannelType.CHANNEL_43, "CHANNEL_43"},
      { USChannelType.CHANNEL_44, "CHANNEL_44"},
      { USChannelType.CHANNEL_45, "CHANNEL_45"},
      { USChannelType.CHANNEL_46, "CHANNEL_46"},
      { USChannelType.CHANNEL_47, "CHANNEL_47"},
      { USChannelType.CHANNEL_48, "CHANNEL_48"},
      { USChannelType.CHANNEL_49, "CHANNEL_49"},
      { USChannelType.CHANNEL_50, "CHANNEL_50"},
    };

    /// <summary>
    /// The display text here is the enum member name.
    /// </summary>
    private static Dictionary<AntiCollisionMode, string> dicCollision = new Dictionary<AntiCollisionMode, string>
    {
      { AntiCollisionMode.DynamicQ, "DynamicQ"},
      { AntiCollisionMode.FixedQ, "FixedQ"},
    };

    /// <summary>
    /// Display text for the two DR values, equal to the member names.
    /// </summary>
    private static Dictionary<DRType, string> dicDr = new Dictionary<DRType, string>
    {
      { DRType.DR_64_3, "DR_64_3"},
      { DRType.DR_8, "DR_8"}
    };

    /// <summary>
    /// Unlike the other tables, this text is not the member name: Fm0 shows as "M1", and each
    /// Miller value shows as "M" plus its number, so Miller4 becomes "M4".
    /// </summary>
    private static Dictionary<MType, string> dicM = new Dictionary<MType, string>
    {
      { MType.Fm0, "M1"},
      { MType.Miller2, "M2"},
      { MType.Miller4, "M4"},
      { MType.Miller8, "M8"}
    };

    /// <summary>
    /// The display text here is the enum member name.
    /// </summary>
    private static Dictionary<TRextType, string> dicTrext = new Dictionary<TRextType, string>
    {
      { TRextType.NO_Pilot_Tone, "NO_Pilot_Tone"},
      { TRextType.Use_Pilot_Tone, "Use_Pilot_Tone"}
    };

    /// <summary>
    /// Display text for the three Sel values.
    /// </summary>
    private static Dictionary<SelType, string> dicSel = new Dictionary<SelType, string>
    {
      { SelType.SEL_ALL, "SEL_ALL"},
      { SelType.SEL_SL, "SEL_SL"},
      { SelType.SEL_SL_N, "SEL_SL_N"}
    };

    /// <summary>
    /// Maps session values to their full member names; dicSession below maps the same enum to bare
    /// digits.
    /// </summary>
    private static Dictionary<SessionType, string> dicQrySession = new Dictionary<SessionType, string>
    {
      { SessionType.SESSION_S0, "SESSION_S0"},
      { SessionType.SESSION_S1, "SESSION_S1"},
      { SessionType.SESSION_S2, "SESSION_S2"},
      { SessionType.SESSION_S3, "SESSION_S3"}
    };

    /// <summary>
    /// Display text for the two query target values.
    /// </summary>
    private static Dictionary<TargetABType, string> dicQryTarget = new Dictionary<TargetABType, string>
    {
      { TargetABType.TARGET_A, "TARGET_A"},
      { TargetABType.TARGET_B, "TARGET_B"}
    };

    /// <summary>
    /// Sixteen Q values, from Q0 to Q15, each shown by its name.
    /// </summary>
    private static Dictionary<QType, string> dicQ = new Dictionary<QType, string>
    {
      { QType.Q0, "Q0"},
      { QType.Q1, "Q1"},
      { QType.Q2, "Q2"},
      { QType.Q3, "Q3"},
      { QType.Q4, "Q4"},
      { QType.Q5, "Q5"},
      { QType.Q6, "Q6"},
      { QType.Q7, "Q7"},
      { QType.Q8, "Q8"},
      { QType.Q9, "Q9"},
      { QType.Q10, "Q10"},
      { QType.Q11, "Q11"},
      { QType.Q12, "Q12"},
      { QType.Q13, "Q13"},
      { QType.Q14, "Q14"},
      { QType.Q15, "Q15"},
    };

    /// <summary>
    /// Display text for the two gain values.
    /// </summary>
    private static Dictionary<GainType, string> dicGain = new Dictionary<GainType, string>
    {
      { GainType.HIGH_GAIN, "HIGH_GAIN"},
      { GainType.LOW_GAIN, "LOW_GAIN"}
    };

    /// <summary>
    /// Names for the six RegionType values listed; getMaxPowerByRegion maps the same enum to a
    /// power figure.
    /// </summary>
    private static Dictionary<RegionType, string> dicRegion = new Dictionary<RegionType, string>
    {
      { RegionType.REGION_BRAZIL, "REGION_BRAZIL"},
      { RegionType.REGION_CHINA2, "REGION_CHINA2"},
      { RegionType.REGION_EUROPE, "REGION_EUROPE"},
      { RegionType.REGION_JAPAN, "REGION_JAPAN"},
      { RegionType.REGION_US, "REGION_US"},
      { RegionType.REGION_US_NARROW, "REGION_US_NARROW"},
    };

    /// <summary>
    /// Uses the same SessionType keys as dicQrySession, but the text is only the session digit, so
    /// SESSION_S2 shows as "2".
    /// </summary>
    private static Dictionary<SessionType, string> dicSession = new Dictionary<SessionType, string>
    {
      { SessionType.SESSION_S0, "0"},
      { SessionType.SESSION_S1, "1"},
      { SessionType.SESSION_S2, "2"},
      { SessionType.SESSION_S3, "3"},
    };

    /// <summary>
    /// Keyed by TargetType, not SessionType: the four session members plus SL_FLAG, each shown by
    /// its member name.
    /// </summary>
    private static Dictionary<TargetType, string> dicTarget = new Dictionary<TargetType, string>
    {
      { TargetType.SESSION_S0, "SESSION_S0"},
      { TargetType.SESSION_S1, "SESSION_S1"},
      { TargetType.SESSION_S2, "SESSION_S2"},
      { TargetType.SESSION_S3, "SESSION_S3"},
      { TargetType.SL_FLAG, "SL_FLAG"},
    };

    /// <summary>
    /// Fills the caller's list through the library and returns nothing, so there is no status code
    /// to check.
    /// </summary>
    public static void GetDeviceIPInformation(ref List<string> ipList)
    {
      asreader.GetDeviceIPInformation(ref ipList);
    }

    /// <summary>
    /// Connects over the given virtual COM port name and returns the library's code.
    /// </summary>
    public static UInt32 ConnectWithVcp(string comPort)
    {
      UInt32 err = asreader.ConnectWithVCP(comPort);
      // Callbacks are registered only on a zero result, so a failed attempt changes no
      // registration and still returns its code.
      if (err == 0) SetDelegate();
      return err;
    }

    /// <summary>
    /// Address and port both go through as strings, so any parsing or checking of them happens
    /// inside the library.
    /// </summary>
    public static UInt32 ConnectWithTcp(string tcpIpAddress, string tcpPort)
    {
      UInt32 err = asreader.ConnectWithTCP(tcpIpAddress, tcpPort);
      // Same rule as the VCP path: only a zero code registers the callbacks.
      if (err == 0) SetDelegate();
      return err;
    }

    /// <summary>
    /// Returns the library's code; the public handler fields are not cleared, so handlers set
    /// earlier stay in place for the next connect.
    /// </summary>
    public static UInt32 DisConnect()
    {
      return asreader.DisConnect();
    }

    /// <summary>
    /// Passes twelve arguments through in order: the RSSI flag, mtnu, mtime and rc, then one enable
    /// flag for each of antennas 1 to 8. Tag data reaches callBackResultTagData only if a connect
    /// succeeded and registered the callbacks.
    /// </summary>
    public static UInt32 StartInventory(Boolean rssiEn, Byte mtnu, Byte mtime, UInt16 rc, Boolean ant1, Boolean ant2, Boolean ant3, Boolean ant4,
                                              Boolean ant5, Boolean ant6, Boolean ant7, Boolean ant8)
    {
      return asreader.StartInventory(rssiEn, mtnu, mtime, rc, ant1, ant2, ant3, ant4, ant5, ant6, ant7, ant8);
    }
    /// <summary>
    /// The byte array writeData holds the data to write and epc identifies the target tag.
    /// </summary>
    public static UInt32 WriteMemory(MemBankType membank, UInt32 offset, UInt32 password, Byte[] writeData, Byte[] epc)
    {
      // The write length comes from writeData itself, unlike ReadMemory, which takes an explicit
      // length.
      return asreader.WriteMemory(membank, offset, password, writeData, epc);
    }

    /// <summary>
    /// Only the status code comes back; this wrapper returns no read data of its own.
    /// </summary>
    public static UInt32 ReadMemory(MemBankType membank, UInt32 offset, UInt32 length, UInt32 password, Byte[] epc)
    {
      return asreader.ReadMemory(membank, offset, length, password, epc);
    }

    /// <summary>
    /// The action argument is one of the ActionType values listed in dicAction.
    /// </summary>
    public static UInt32 SetSelectMask(MemBankType membank, TargetType target, ActionType action, UInt32 selOffset, Byte[] epc)
    {
      return asreader.SetSelectMask(membank, target, action, selOffset, epc);
    }

    /// <summary>
    /// Takes the library's own TagMask and TagAction types rather than enums from Types.
    /// </summary>
    public static UInt32 LockMemory(AsReader.TagMask tagMask, AsReader.TagAction tagAction, UInt32 accessPwd, Byte[] epc)
    {
      return asreader.LockMemory(tagMask, tagAction, accessPwd, epc);
    }

    /// <summary>
    /// The kill password and target epc go through unchanged.
    /// </summary>
    public static UInt32 Kill(UInt32 killPwd, Byte[] epc)
    {
      return asreader.Kill(killPwd, epc);
    }

    public static UInt32 SetSession(SessionType session)
    {
      return asreader.SetSession(session);
    }

    /// <summary>
    /// The ref argument is passed for the library to fill; check the returned code before using it.
    /// </summary>
    public static UInt32 GetSession(ref SessionType sessionType)
    {
      return asreader.GetSession(ref sessionType);
    }
    /// <summary>
    /// Stops an inventory begun with StartInventory.
    /// </summary>
    public static UInt32 StopInventory()
    {
      return asreader.StopInventory();
    }

    /// <summary>
    /// Single-value overload; the eight-argument overload below takes one value for each antenna,
    /// antenna 1 first.
    /// </summary>
    public static UInt32 SetTxPower(UInt32 power)
    {
      return asreader.SetTxPower(power);
    }
    public static UInt32 SetTxPower(UInt32 txPowerAnt1, UInt32 txPowerAnt2, UInt32 txPowerAnt3, UInt32 txPowerAnt4, UInt32 txPowerAnt5, UInt32 txPowerAnt6,
                                            UInt32 txPowerAnt7, UInt32 txPowerAnt8)
    {
      return asreader.SetTxPower(txPowerAnt1, txPowerAnt2, txPowerAnt3, txPowerAnt4, txPowerAnt5, txPowerAnt6, txPowerAnt7, txPowerAnt8);
    }

    /// <summary>
    /// Per-antenna read times, in antenna order from 1 to 8.
    /// </summary>
    public static UInt32 SetReadTime(UInt32 time_ant1, UInt32 time_ant2, UInt32 time_ant3, UInt32 time_ant4, UInt32 time_ant5, UInt32 time_ant6,
                                             UInt32 time_ant7, UInt32 time_ant8)
    {
      return asreader.SetReadTime(time_ant1, time_ant2, time_ant3, time_ant4, time_ant5, time_ant6, time_ant7, time_ant8);
    }
    /// <summary>
    /// Each ref argument is handed to the library for its antenna's value; check the returned
    /// status before trusting them.
    /// </summary>
    public static UInt32 GetReadTime(ref UInt32 time_ant1, ref UInt32 time_ant2, ref UInt32 time_ant3, ref UInt32 time_ant4, ref UInt32 time_ant5, ref UInt32 time_ant6,
                                             ref UInt32 time_ant7, ref UInt32 time_ant8)
    {
      return asreader.GetReadTime(ref time_ant1, ref time_ant2, ref time_ant3, ref time_ant4, ref time_ant5, ref time_ant6, ref time_ant7, ref time_ant8);
    }

    /// <summary>
    /// Single-value read; the eight-argument overload below reads one value for each antenna.
    /// </summary>
    public static UInt32 GetTxPower(ref UInt32 power)
    {
      return asreader.GetTxPower(ref power);
    }
    public static UInt32 SetAntiCollisionMode(AntiCollisionMode anticollisionmode)
    {
      return asreader.SetAntiCollisionMode(anticollisionmode);
    }

    public static UInt32 GetAntiCollisionMode(ref AntiCollisionMode antiCollision)
    {
      return asreader.GetAntiCollisionMode(ref antiCollision);
    }

    /// <summary>
    /// The channel is a plain UInt32 here, not one of the region channel enums used by the
    /// dictionaries above.
    /// </summary>
    public static UInt32 SetChannel(UInt32 channel)
    {
      return asreader.SetChannel(channel);
    }

    public static UInt32 GetChannel(ref UInt32 channel)
    {
      return asreader.GetChannel(ref channel);
    }

    /// <summary>
    /// Sets all seven query fields in one call, in the order DR, M, TRext, Sel, Session, Target and
    /// Q; GetQuery reads them back in the same order.
    /// </summary>
    public static UInt32 SetQuery(DRType dr, MType m, TRextType trext, SelType sel, SessionType session, TargetABType target, QType q)
    {
      return asreader.SetQuery(dr, m, trext, sel, session, target, q);
    }
    /// <summary>
    /// Returns a Boolean rather than a UInt32 code, as do SetStaticIP, UpdateLoadHex and
    /// UpdateFirmware, so callers test true or false instead of zero.
    /// </summary>
    public static Boolean UpdateRegistry()
    {
      return asreader.UpdateRegistry();
    }
    public static UInt32 GetQuery(ref DRType dr, ref MType m, ref TRextType trext, ref SelType sel, ref SessionType session, ref TargetABType target, ref QType q)
    {
      return asreader.GetQuery(ref dr, ref m, ref trext, ref sel, ref session, ref target, ref q);
    }
    public static UInt32 GetTxPower(ref UInt32 txPowerAnt1, ref UInt32 txPowerAnt2, ref UInt32 txPowerAnt3, ref UInt32 txPowerAnt4, ref UInt32 txPowerAnt5, ref UInt32 txPowerAnt6,
                                            ref UInt32 txPowerAnt7, ref UInt32 txPowerAnt8)
    {
      return asreader.GetTxPower(ref txPowerAnt1, ref txPowerAnt2, ref txPowerAnt3, ref txPowerAnt4, ref txPowerAnt5, ref txPowerAnt6, ref txPowerAnt7, ref txPowerAnt8);
    }
    /// <summary>
    /// Pair with getMaxPowerByRegion to find the power limit shown for the chosen region.
    /// </summary>
    public static UInt32 SetRegion(RegionType region)
    {
      return asreader.SetRegion(region);
    }
    public static UInt32 GetRegion(ref RegionType regionType)
    {
      return asreader.GetRegion(ref regionType);
    }
    /// <summary>
    /// No status is returned; the string is passed by ref for the library to fill.
    /// </summary>
    public static void GetSdkVersion(ref string SdkVersion)
    {
      asreader.GetSdkVersion(ref SdkVersion);
    }
    /// <summary>
    /// All four address strings go through exactly as given.
    /// </summary>
    public static Boolean SetStaticIP(string ip, string subnet, string gateway, string dns)
    {
      return asreader.SetStaticIP(ip, subnet, gateway, dns);
    }
    /// <summary>
    /// Idle time setter, spelled "Idel" as in the library's own method name.
    /// </summary>
    public static UInt32 SetIdelTime(UInt32 idelTime)
    {
      return asreader.SetIdelTime(idelTime);
    }
    public static UInt32 GetIdelTime(ref UInt32 idelTime)
    {
      return asreader.GetIdelTime(ref idelTime);
    }

    public static Boolean UpdateLoadHex()
    {
      return asreader.UpdateLoadHex();
    }
    public static Boolean UpdateFirmware(string msg)
    {
      return asreader.UpdateFirmware(msg);
    }

    /// <summary>
    /// Returns the library's string directly, with no status code.
    /// </summary>
    public static string GetFWVersion()
    {
      return asreader.GetFWVersion();
    }

    /// <summary>
    /// Wraps the three static forwarders in the library's delegate types and hands them to the
    /// reader; only the connect methods call this, after a zero result.
    /// </summary>
    private static void SetDelegate()
    {
      AsReader.CallBackReadTagData callBackReadTagData = new AsReader.CallBackReadTagData(CallBackReadTagData);
      AsReader.CallBackErrorCode callBackErrorCode = new AsReader.CallBackErrorCode(CallBackErrorCode);
      AsReader.CallBackSuccessCode callBackSuccessCode = new AsReader.CallBackSuccessCode(CallBackSuccessCode);
      // Runs on every successful connect, so each reconnect registers a fresh set of the same
      // three forwarders.
      asreader.SetDelegate(callBackReadTagData, callBackErrorCode, callBackSuccessCode);
    }

    /// <summary>
    /// Reads the handler field when each result arrives rather than at registration, so the UI can
    /// swap handlers without reconnecting.
    /// </summary>
    public static void CallBackReadTagData(AsReader.InventoryResult tagcallbackdata)
    {
      if (callBackResultTagData != null)
      {
        callBackResultTagData(tagcallbackdata);
      }
    }

    /// <summary>
    /// Same pattern for error codes: with no handler set, the call has no effect.
    /// </summary>
    public static void CallBackErrorCode(UInt32 error)
    {
      if (callBackResultError != null)
      {
        callBackResultError(error);
      }
    }

    /// <summary>
    /// Forwards the success code only if a handler is set; otherwise the code is dropped.
    /// </summary>
    public static void CallBackSuccessCode(UInt32 success)
    {
      if (callBackResultSuccess != null)
      {
        callBackResultSuccess(success);
      }
    }

    /// <summary>
    /// Builds a two-column table for binding a Q list: "value" holds each QType member's numeric
    /// value and "name" holds its member name. The result matches getComboxList(typeof(QType)).
    /// </summary>
    public static DataTable getQList()
    {
      // Enum.GetValues returns the members sorted by underlying value.
      Array enumValueArr = Enum.GetValues(typeof(QType));
      DataTable table = new DataTable();
      table.Columns.Add("value", typeof(Int32));
      table.Columns.Add("name", System.Type.GetType("System.String"));

      foreach (var item in enumValueArr)
      {
        // Parsing the member's name and calling ToString gives the name back; for example,
        // QType.Q3 becomes "Q3".
        string descript = Enum.Parse(typeof(QType), item.ToString()).ToString();
        DataRow dr = table.NewRow();
        // Unboxing to Int32 requires the enum's underlying type to be int; any other underlying
        // type throws InvalidCastException.
        dr[0] = (Int32)item;
        dr[1] = descript;
        table.Rows.Add(dr);
      }
      return table;
    }

    /// <summary>
    /// The general form of getQList for any enum type; a type that is not an enum makes
    /// Enum.GetValues throw ArgumentException.
    /// </summary>
    public static DataTable getComboxList(Type type)
    {
      Array enumValueArr = Enum.GetValues(type);
      DataTable table = new DataTable();
      table.Columns.Add("value", typeof(Int32));
      table.Columns.Add("name", System.Type.GetType("System.String"));

      foreach (var item in enumValueArr)
      {
        string descript = Enum.Parse(type, item.ToString()).ToString();
        DataRow dr = table.NewRow();
        // Same rule as getQList: the enum must have int as its underlying type for this cast.
        dr[0] = (Int32)item;
        dr[1] = descript;
        table.Rows.Add(dr);
      }
      return table;
    }

    /// <summary>
    /// Returns the maximum power as text: REGION_JAPAN gives "23", REGION_CHINA2 gives "25", and
    /// every other region, including US, Europe and Brazil, gives "27".
    /// </summary>
    public static string getMaxPowerByRegion(RegionType regionType)
    {
      string maxPower = "";
      switch (regionType)
      {
        case RegionType.REGION_JAPAN:
          maxPower = "23";
          break;
        case RegionType.REGION_CHINA2:
          maxPower = "25";
          break;
        // Also covers any RegionType value not named in the cases above.
        default:
          maxPower = "27";
          break;
      }
      return maxPower;
    }
  }
}
