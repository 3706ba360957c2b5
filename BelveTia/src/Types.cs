/*
 * Gathers the numeric value sets the rest of the program refers to, as enums nested in one class
 * and named as Types.RegionType and the like. Many members take explicit numbers, and the rest
 * count up by one from the member before, so a value depends on its neighbours as well as on its
 * own line. Several sets start above zero or skip values. A default-initialized field of such a
 * type holds 0 even when no member has that value. Nothing here has behaviour or state.
 */
namespace BelveTia
{
    /// <summary>
    /// Public and non-static, but it holds only nested types, so an instance carries nothing.
    /// </summary>
    public class Types
    {
        /// <summary>
        /// Members count 0 through 7 in declaration order; moving or inserting one changes the
        /// number of every member after it.
        /// </summary>
        public enum ActionType
        {
            ACTION_ASLINVA_DSLINVB = 0,
            ACTION_ASLINVA_NOTHING,
            ACTION_NOTHING_DSLINVB,
            ACTION_NSLINVS_NOTHING,
            ACTION_DSLINVB_ASLINVA,
            ACTION_DSLINVB_NOTHING,
            ACTION_NOTHING_ASLINVA,
            ACTION_NOTHING_NSLINVS,
        }

        /// <summary>
        /// FixedQ is 0, so it is also the value of an unset field of this type.
        /// </summary>
        public enum AntiCollisionMode
        {
            FixedQ = 0,
            DynamicQ,
        }

        /// <summary>
        /// Each value equals the number in its name, and the set skips numbers such as 3, 4 and 6.
        /// Casting an unlisted int still compiles and gives an unnamed value, and the default, 0,
        /// has no member.
        /// </summary>
        public enum BrazilChannelType
        {
            CHANNEL_2 = 2,
            CHANNEL_5 = 5,
            CHANNEL_7 = 7,
            CHANNEL_8 = 8,
            CHANNEL_9 = 9,
            CHANNEL_12 = 12,
            CHANNEL_13 = 13,
            CHANNEL_14 = 14,
            CHANNEL_15 = 15,
            CHANNEL_17 = 17,
            CHANNEL_18 = 18,
            CHANNEL_19 = 19,
            CHANNEL_22 = 22,
            CHANNEL_23 = 23,
            CHANNEL_24 = 24,
            CHANNEL_25 = 25,
            CHANNEL_27 = 27,
            CHANNEL_30 = 30,
            CHANNEL_31 = 31,
            CHANNEL_32 = 32,
            CHANNEL_34 = 34,
            CHANNEL_36 = 36,
            CHANNEL_38 = 38,
            CHANNEL_39 = 39,
            CHANNEL_40 = 40,
            CHANNEL_42 = 42,
            CHANNEL_43 = 43,
            CHANNEL_45 = 45,
            CHANNEL_60 = 60,
            CHANNEL_61 = 61,
            CHANNEL_63 = 63,
            CHANNEL_68 = 68,
            CHANNEL_70 = 70,
            CHANNEL_71 = 71,
            CHANNEL_72 = 72,
            CHANNEL_74 = 74,
            CHANNEL_77 = 77,
            CHANNEL_78 = 78,
            CHANNEL_81 = 81,
            CHANNEL_83 = 83,
            CHANNEL_84 = 84,
            CHANNEL_85 = 85,
            CHANNEL_86 = 86,
            CHANNEL_88 = 88,
            CHANNEL_89 = 89,
            CHANNEL_90 = 90,
            CHANNEL_93 = 93,
            CHANNEL_96 = 96,
            CHANNEL_97 = 97,
            CHANNEL_99 = 99,
            CHANNEL_100 = 100,
            CHANNEL_101 = 101,
            CHANNEL_102 = 102,
            CHANNEL_103 = 103,
            CHANNEL_104 = 104,
            CHANNEL_105 = 105,
            CHANNEL_106 = 106,
            CHANNEL_107 = 107,
            CHANNEL_108 = 108,
            CHANNEL_109 = 109,
            CHANNEL_110 = 110,
            CHANNEL_112 = 112,
            CHANNEL_113 = 113
        }
        
        /// <summary>
        /// Runs 1 to 20 without gaps; there is no 0 member, so default(ChinaChannelType) is
        /// unnamed.
        /// </summary>
        public enum ChinaChannelType
        {
            CHANNEL_1 = 1,
            CHANNEL_2 = 2,
            CHANNEL_3 = 3,
            CHANNEL_4 = 4,
            CHANNEL_5 = 5,
            CHANNEL_6 = 6,
            CHANNEL_7 = 7,
            CHANNEL_8 = 8,
            CHANNEL_9 = 9,
            CHANNEL_10 = 10,
            CHANNEL_11 = 11,
            CHANNEL_12 = 12,
            CHANNEL_13 = 13,
            CHANNEL_14 = 14,
            CHANNEL_15 = 15,
            CHANNEL_16 = 16,
            CHANNEL_17 = 17,
            CHANNEL_18 = 18,
            CHANNEL_19 = 19,
            CHANNEL_20 = 20
        }
        
        /// <summary>
        /// DR_64_3 takes 1 by counting up from DR_8.
        /// </summary>
        public enum DRType
        {
            DR_8 = 0,
            DR_64_3,
        }
        
        /// <summary>
        /// Every value fits in one byte, from 0x00 to 0xFF, with gaps such as 0x09, 0x0A and 0x0C
        /// to 0x0E left unnamed. default(ErrorCode) is OTHER_ERROR, not ERROR_NONE, so an unset
        /// field reads as an error.
        /// </summary>
        public enum ErrorCode
        {
            OTHER_ERROR = 0x00,
            NOT_SUPPORTED = 0x01,
            INSUFFICIENT_PRIVILEGES = 0x02,
            MEMORY_OVERRUN = 0x03,
            MEMORY_LOCKED = 0x04,
            CRYPTO_SUITE_ERROR = 0x05,
            COMMAND_NOT_ENCAPSULATED = 0x06,
            RESPONSEBUFFER_OVERFLOW = 0x07,
            SECURITY_TIMEOUT = 0x08,
            INSUFFICIENT_POWER = 0x0B,
            NON_SPECIFIC_ERROR = 0x0F,
            SENSOR_SCHEDULING_CONFIGURATION = 0x11,
            TAG_BUSY = 0x12,
            MEASUREMENT_TYPE_NOT_SUPPORTED = 0x13,
            NO_TAG_DETECTED = 0x80,
            HANDLE_ACQUISITION_FAILURE = 0x81,
            ACCESS_PASSWORD_FAILURE = 0x82,
            KILL_PASSWORD_FAILURE = 0x83,
            CRC_ERROR = 0x90,
            RX_TIMEOUT = 0x91,
            REGISTRY_UPDATE_FAILURE = 0xA0,
            REGISTRY_ERASE_FAILURE = 0xA1,
            REGISTRY_WRITE_FAILURE = 0xA2,
            REGISTRY_NOT_EXIST = 0xA3,
            UART_FAILURE = 0xB0,
            SPI_FAILURE = 0xB1,
            I2C_FAILURE = 0xB2,
            GPIO_FAILURE = 0xB3,
            NOT_SUPPORTED_COMMAND = 0xE0,
            UNDEFINED_COMMAND = 0xE1,
            INVALID_PARAMETER = 0xE2,
            TOO_HIGH_PARAMETER = 0xE3,
            TOO_LOW_PARAMETER = 0xE4,
            FAILURE_AUTOMATIC_READ_OPERATION = 0xE5,
            NOT_AUTOMATIC_READ_MODE = 0xE6,
            FAILURE_TO_GET_LAST_RESPONSE = 0xE7,
            FAILURE_TO_CONTROL_TEST = 0xE8,
            FAILURE_TO_RESET_READER = 0xE9,
            RFID_BLOCK_CONTROL_FAILURE = 0xEA,
            PR9200_BUSY = 0xEB,
            COMMAND_FAILURE = 0xF0,
            VERIFY_FAILURE = 0xF1,
            ABNORMAL = 0xFC,
            ERROR_NONE = 0xFF
        }

        /// <summary>
        /// Four channels spaced three apart: 4, 7, 10 and 13; every other number, 0 included, is
        /// unnamed.
        /// </summary>
        public enum EuropeChannelType
        {
            CHANNEL_4 = 4,
            CHANNEL_7 = 7,
            CHANNEL_10 = 10,
            CHANNEL_13 = 13
        }
        
        /// <summary>
        /// HIGH_GAIN is 0 and therefore the default; LOW_GAIN counts up to 1.
        /// </summary>
        public enum GainType
        {
            HIGH_GAIN = 0,
            LOW_GAIN
        }
        
        /// <summary>
        /// Covers 24 to 36 only; values below 24, including the default 0, have no member.
        /// </summary>
        public enum JPChannelType
        {
            CHANNEL_24 = 24,
            CHANNEL_25 = 25,
            CHANNEL_26 = 26,
            CHANNEL_27 = 27,
            CHANNEL_28 = 28,
            CHANNEL_29 = 29,
            CHANNEL_30 = 30,
            CHANNEL_31 = 31,
            CHANNEL_32 = 32,
            CHANNEL_33 = 33,
            CHANNEL_34 = 34,
            CHANNEL_35 = 35,
            CHANNEL_36 = 36
        }

        /// <summary>
        /// Each of the five areas has four values built by one arithmetic pattern. Lock sets a low
        /// bit on top of Open, and each Permanent form also sets the bit just below the area's high
        /// bit and the bit just below that low bit: EPC goes 0x8000, 0x8020, 0xC010, 0xC030. From
        /// area to area the whole pattern sits two bits lower: KillPassword 0x080000,
        /// AccessPassword 0x020000, EPC 0x8000, TID 0x2000, USER 0x0800. The password values exceed
        /// 0xFFFF, so they need more than 16 bits.
        /// </summary>
        public enum LockValueType
        {
            Open_EPC_Area = 0x8000,
            Lock_EPC_Area = 0x8020,
            Permanent_Open_EPC_Area = 0xC010,
            Permanent_Lock_EPC_Area = 0xC030,
            Open_TID_Area = 0x2000,
            Lock_TID_Area = 0x2008,
            Permanent_Open_TID_Area = 0x3004,
            Permanent_Lock_TID_Area = 0x300C,
            Open_USER_Area = 0x0800,
            Lock_USER_Area = 0x0802,
            Permanent_Open_USER_Area = 0x0C01,
            Permanent_Lock_USER_Area = 0x0C03,
            Open_KillPassword_Area = 0x080000,
            Lock_KillPassword_Area = 0x080200,
            Permanent_Open_KillPassword_Area = 0x0C0100,
            Permanent_Lock_KillPassword_Area = 0x0C0300,
            Open_AccessPassword_Area = 0x020000,
            Lock_AccessPassword_Area = 0x020080,
            Permanent_Open_AccessPassword_Area = 0x030040,
            Permanent_Lock_AccessPassword_Area = 0x0300C0,
        }

        /// <summary>
        /// Fm0 through Miller8 are 0 to 3, in the same order as the encoding blocks of
        /// ModulationMode.
        /// </summary>
        public enum MType
        {
            Fm0 = 0,
            Miller2,
            Miller4,
            Miller8,
        }
        
        /// <summary>
        /// Values 0 to 3 follow declaration order; MEM_RESERVED is the default.
        /// </summary>
        public enum MemBankType
        {
            MEM_RESERVED = 0,
            MEM_EPC ,
            MEM_TID,
            MEM_USER
        }

        /// <summary>
        /// The first 24 members form four blocks of six rates, one block per encoding in MType
        /// order. A member's value is therefore the MType value times 6 plus the rate's position in
        /// its block: M4_160kHz is 2 × 6 + 2 = 14.
        /// </summary>
        public enum ModulationMode
        {
            FM0_40kHz = 0,
            FM0_80kHz,
            FM0_160kHz,
            FM0_250kHz,
            FM0_320kHz,
            FM0_640kHz,
            M2_40kHz,
            M2_80kHz,
            M2_160kHz,
            M2_250kHz,
            M2_320kHz,
            M2_640kHz,
            M4_40kHz,
            M4_80kHz,
            M4_160kHz,
            M4_250kHz,
            M4_320kHz,
            M4_640kHz,
            M8_40kHz,
            M8_80kHz,
            M8_160kHz,
            M8_250kHz,
            M8_320kHz,
            M8_640kHz,
            
            /// <summary>
            /// These follow the blocks as 24 and 25; adding a rate to any block would renumber
            /// them.
            /// </summary>
            High_Speed,
            High_Sensitivity,
        };
        
        /// <summary>
        /// Q0 to Q15 equal 0 to 15, so the number in each name is its value, and every value fits
        /// in four bits.
        /// </summary>
        public enum QType
        {
            Q0 = 0,
            Q1,
            Q2,
            Q3,
            Q4,
            Q5,
            Q6,
            Q7,
            Q8,
            Q9,
            Q10,
            Q11,
            Q12,
            Q13,
            Q14,
            Q15,
        };

        /// <summary>
        /// Only REGION_US_NARROW lacks an explicit value; it counts up from REGION_US to 0x22.
        /// REGION_KOREA is listed last but has the smallest value, 0x11, so declaration order is
        /// not numeric order. No member is 0, the default.
        /// </summary>
        public enum RegionType 
        {
            REGION_US = 0x21,
            REGION_US_NARROW,
            REGION_EUROPE = 0x31,
            REGION_JAPAN = 0x41,
            REGION_CHINA2 = 0x52,
            REGION_BRAZIL = 0x61,
            REGION_KOREA = 0x11,
        }

        /// <summary>
        /// MODE_0..MODE_4 map to 0..4, so a list index can be cast straight to the mode.
        /// </summary>
        public enum RfMode
        {
            MODE_0 = 0,
            MODE_1,
            MODE_2,
            MODE_3,
            MODE_4,
        }

        /// <summary>
        /// Values 0..3 come from order, so a list index can be cast straight to the mode.
        /// </summary>
        public enum SearchMode
        {
            AUTO_SEARCH = 0,
            DUAL_TARGET,
            SINGLE_TARGET_A_TO_B,
            SINGLE_TARGET_B_TO_A,
        }
        
        /// <summary>
        /// SEL_SL counts up from SEL_SL_N to 3; the value 1 has no member.
        /// </summary>
        public enum SelType
        {
            SEL_ALL = 0,
            SEL_SL_N = 2,
            SEL_SL
        }
        
        /// <summary>
        /// S0 to S3 are 0 to 3, matching the first four TargetType members.
        /// </summary>
        public enum SessionType
        {
            SESSION_S0 = 0,
            SESSION_S1,
            SESSION_S2,
            SESSION_S3,
        }
        
        /// <summary>
        /// Each explicit number starts a run, and the unnumbered members after it count up from the
        /// one before: GET_REGION is 6, so SET_REGION is 7 and SET_SYSTEM_RESET is 8. Inserting a
        /// member inside a run shifts the rest of that run. For example, one added after
        /// GET_CURRENT_RF_CHANNEL would move SET_MULTIPLE_POWER from 0x19 to 0x1A. All values lie
        /// below 0x100, and as written no two members share one.
        /// </summary>
        public enum SuccessCode
        {
            SET_READER_POWER_CONTROL = 0,
            GET_READER_INFORMATION = 3,
            GET_REGION = 6,
            SET_REGION,
            SET_SYSTEM_RESET,
            GET_TYPE_C_AI_SELECT_PARAMETERS = 0x0B,
            SET_TYPE_C_AI_SELECT_PARAMETERS,
            GET_TYPE_C_AI_QUERY_RELATED_PARAMETERS,
            SET_TYPE_C_AI_QUERY_RELATED_PARAMETERS,
            GET_CURRENT_RF_CHANNEL = 0x11,
            SET_CURRENT_RF_CHANNEL,
            GET_FH_AND_LBT_PARAMETERS,
            SET_FH_AND_LBT_PARAMETERS,
            GET_TX_POWER_LEVEL,
            SET_TX_POWER_LEVEL,
            RF_CW_SIGNAL_CONTROL,
            GET_MULTIPLE_POWER,
            SET_MULTIPLE_POWER,
            /// <summary>
            /// GET_READ_TIME and SET_READ_TIME are 0x1E and 0x1F, while SET_ANTENNA, declared after
            /// them, falls back to 0x1B.
            /// </summary>
            GET_READ_TIME = 0x1E,
            SET_READ_TIME,
            SET_ANTENNA = 0x1B,
            READ_TYPE_C_UII = 0x22,
            READ_TYPE_C_UII_RSSI,
            READ_TYPE_C_USER_DATA,
            READ_TYPE_C_UII_TID,
            START_AUTO_READ = 0x27,
            STOP_AUTO_READ,
            READ_TYPE_C_TAG_DATA,
            READ_TYPE_C_TAG_DATA2,
            GET_SESSION = 0x2E,
            SET_SESSION,
            GET_FREQUENCY_HOPPING_TABLE = 0x30,
            SET_FREQUENCY_HOPPING_TABLE,
            GET_MODULATION = 0x32,
            SET_MODULATION,
            GET_ANTICOLLISION_MODE = 0x34,
            SET_ANTICOLLISION_MODE,
            START_AUTO_READ2 = 0x36,
            STOP_AUTO_READ2 = 0x37,
            START_AUTO_READ_RSSI = 0x38,
            STOP_AUTO_READ_RSSI = 0x39,
            START_AUTO_READ_EX2 = 0x3A,
            WRITE_TYPE_C_TAG_DATA = 0x46,
            BLOCKWRITE_TYPE_C_TAG_DATA,
            BLOCKERASE_TYPE_C_TAG_DATA,
            NXP_READPROTECT = 0x52,
            NXP_RESET_READPROTECT,
            NXP_CHANGE_EAS,
            NXP_EAS_ALARM,
            NXP_CALIBRATE,
            ISP_DATA,
            KILL_RECOM_TYPE_C_TAG = 0x65,
            SET_GAIN,
            Get_GAIN,
            LOCK_TYPE_C_TAG = 0x82,
            BLOCKPERMALOCK_TYPE_C_TAG,
            SET_MODEM_REGISTER = 0xA6,
            SET_RF_REGISTER,
            GET_MODEM_REGISTER,
            GET_RF_REGISTER,
            /// <summary>
            /// ISP_DOWNLOAD is 0xB1 and ISP_DUMP is 0xB3, leaving 0xB2 unnamed; the four members
            /// after ISP_DUMP run 0xB4 to 0xB7.
            /// </summary>
            ISP_DOWNLOAD = 0xB1,
            ISP_DUMP = 0xB3,
            SET_ANTENNA_PATH,
            SET_LEAKAGE_CAL_MODE,
            GET_IAP_VERSION,
            GET_TEMPERATURE,
            GET_RSSI = 0xC5,
            SCAN_RSSI,
            UPDATE_REGISTRY = 0xD2,
            ERASE_REGISTRY,
            GET_REGISTRY_ITEM,
            SET_REGISTRY_ITEM,
            SET_OPTIMUM_FREQUENCY_HOPPING_TABLE = 0xE4,
            GET_FREQUENCY_HOPPING_MODE,
            SET_FREQUENCY_HOPPING_MODE,
            GET_TX_LEAKAGE_RSSI_LEVEL_FOR_SMART_HOPPING_MODE,
            SET_TX_LEAKAGE_RSSI_LEVEL_FOR_SMART_HOPPING_MODE,
            /// <summary>
            /// These two are 0xEC and 0xED; the values 0xE9 to 0xEB, after the smart-hopping setter
            /// at 0xE8, have no member.
            /// </summary>
            START_READ_WITH_FAST_LEAKAGE_CAL = 0xEC,
            REQUEST_FAST_LEAKAGE_CAL,
        };
        
        /// <summary>
        /// Both values are set explicitly; NO_Pilot_Tone, being 0, is the default.
        /// </summary>
        public enum TRextType
        {
            NO_Pilot_Tone = 0,
            Use_Pilot_Tone = 1,
        };

        /// <summary>
        /// TARGET_A is 0 and therefore the default.
        /// </summary>
        public enum TargetABType
        {
            TARGET_A = 0,
            TARGET_B = 1,
        }

        /// <summary>
        /// The first four members repeat SessionType's 0 to 3, and SL_FLAG follows as 4.
        /// </summary>
        public enum TargetType
        {
            SESSION_S0 = 0,
            SESSION_S1,
            SESSION_S2,
            SESSION_S3,
            SL_FLAG,
        }

        /// <summary>
        /// Runs 1 to 50 with no gaps; no member is 0, so an unset field of this type is unnamed.
        /// </summary>
        public enum USChannelType
        {
            CHANNEL_1 = 1,
            CHANNEL_2 = 2,
            CHANNEL_3 = 3,
            CHANNEL_4 = 4,
            CHANNEL_5 = 5,
            CHANNEL_6 = 6,
            CHANNEL_7 = 7,
            CHANNEL_8 = 8,
            CHANNEL_9 = 9,
            CHANNEL_10 = 10,
            CHANNEL_11 = 11,
            CHANNEL_12 = 12,
            CHANNEL_13 = 13,
            CHANNEL_14 = 14,
            CHANNEL_15 = 15,
            CHANNEL_16 = 16,
            CHANNEL_17 = 17,
            CHANNEL_18 = 18,
            CHANNEL_19 = 19,
            CHANNEL_20 = 20,
            CHANNEL_21 = 21,
            CHANNEL_22 = 22,
            CHANNEL_23 = 23,
            CHANNEL_24 = 24,
            CHANNEL_25 = 25,
            CHANNEL_26 = 26,
            CHANNEL_27 = 27,
            CHANNEL_28 = 28,
            CHANNEL_29 = 29,
            CHANNEL_30 = 30,
            CHANNEL_31 = 31,
            CHANNEL_32 = 32,
            CHANNEL_33 = 33,
            CHANNEL_34 = 34,
            CHANNEL_35 = 35,
            CHANNEL_36 = 36,
            CHANNEL_37 = 37,
            CHANNEL_38 = 38,
            CHANNEL_39 = 39,
            CHANNEL_40 = 40,
            CHANNEL_41 = 41,
            CHANNEL_42 = 42,
            CHANNEL_43 = 43,
            CHANNEL_44 = 44,
            CHANNEL_45 = 45,
            CHANNEL_46 = 46,
            CHANNEL_47 = 47,
            CHANNEL_48 = 48,
            CHANNEL_49 = 49,
            CHANNEL_50 = 50
        }
    }

}
