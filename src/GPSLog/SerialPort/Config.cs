/*
 * Gathers the numeric codes the serial-port layer shares: which log operation to run, which kind
 * of read or write a request is, which tracker protocol is in use, and the addresses or register
 * ids of device settings in EnumOffset. Every value is set explicitly, so members can be reordered
 * without changing any number, while editing a number changes what any code that casts or stores
 * these values sees. EnumOffset mixes two schemes: the OFFSET_ members are plain addresses below
 * 0x2000, and the EEP2_ members are ids grouped into blocks that start at round values such as
 * 0x3000, 0x4000 and 0xE000.
 */
namespace GPSLog.SerialPort
{
    /// <summary>
    /// Nothing is 0, so a field of this type that is never assigned reads as Nothing rather than as
    /// a real command.
    /// </summary>
    public enum EnumReadLogCommand
    {
        Nothing = 0,
        ReadCount = 1,
        ReadIMEI = 2,
        ReadData = 3,
        FormatData = 4
    }

    /// <summary>
    /// Read is 0 and is therefore the default, and the values run without gaps from 0 to 6, so an
    /// int above 6 cast to this type has no name.
    /// </summary>
    public enum EnumReadWrite
    {
        Read = 0,
        Write = 1,
        ReadDeviceInfo = 2,
        CommandWithOutData = 3,
        ReadLogData = 4,
        ReadOBDProblem = 5,
        ReadSpeedLog = 6
    }

    /// <summary>
    /// MVT600 is -1, so the zero default of a field of this type is MT90T1; a field holds MVT600
    /// only through an explicit assignment.
    /// </summary>
    public enum EnumProtocolType
    {
        MVT600 = -1,
        MT90T1 = 0,
        OBD = 1,
        Meiligao = 2
    }

    /// <summary>
    /// No two members share a value, so Enum.ToString and Enum.GetName give exactly one name for
    /// each; an int that falls between named members, cast to this type, prints as its number.
    /// </summary>
    public enum EnumOffset : int
    {
        /// <summary>
        /// The OFFSET_ members are not listed in ascending order; OFFSET_GPRS_EVENT_RELIABLE_EN at
        /// 0x2AD, for example, comes after OFFSET_EXT_SETTINGS at 0x2BD. Enum.GetValues returns
        /// members sorted by value, not in the order they are listed here.
        /// </summary>
        OFFSET_GPRS = 0x0000,
        OFFSET_GEOFENCE = 0x0100,
        OFFSET_AUTH = 0x0180,
        OFFSET_LISTENING_PHONE_PART = 0x0200,
        OFFSET_DISTANCE_PHONE_PART = 0x0260,
        OFFSET_MAIN = 0x0280,
        OFFSET_DISTANCE_INTERVAL = 0x28C,
        OFFSET_EXT_SETTINGS = 0x02BD,
        OFFSET_IGNITION_CHECK = 0x02B8,
        OFFSET_PACKAGE = 0x02B9,
        OFFSET_EEP_VER = 0x2BA,
        OFFSET_GPRS_EVENT_RELIABLE_EN = 0x2AD,
        OFFSET_INPUTRIGGERMODEL = 0x02D9,
        OFFSET_SMS = 0x0300,
        OFFSET_SMS_TIME_NO = 0x310,
        OFFSET_SMSSTRING_PART1 = 0x340,
        OFFSET_SMSSTRING_PART2 = 0x400,
        OFFSET_SMSSTRING_PART3 = 0x500,
        OFFSET_SMSSTRING_PART4 = 0x650,
        /// <summary>
        /// This one is also out of order: 0x330 falls between OFFSET_SMS_TIME_NO at 0x310 and
        /// OFFSET_SMSSTRING_PART1 at 0x340.
        /// </summary>
        OFFSET_GPRS_AUTH = 0x330,
        OFFSET_PHOTO_AUTH = 0x750,
        OFFSET_SMSUNICODESTRING_PART1 = 0x760,
        OFFSET_SMSUNICODESTRING_PART2 = 0x800,
        OFFSET_SMSUNICODESTRING_PART3 = 0x900,
        OFFSET_SMSUNICODESTRING_PART4 = 0xA00,
        OFFSET_TRACKERNAME = 0xB09,
        /// <summary>
        /// The OBD addresses start a second area at 0x1000, and the highest OFFSET_ value, 0x13E0,
        /// stays below the 0x2000 where the EEP2 ids begin.
        /// </summary>
        OFFSET_OBD = 0x1000,
        OFFSET_OBD_GPRS_AUTH = 0x1020,
        OFFSET_OBD_SMS_AUTH = 0x1030,
        OFFSET_OBD_BUZZER_AUTH = 0x10B0,
        OFFSET_OBD_STRING = 0x1200,
        OFFSET_OBD_CN_STRING = 0x13E0,

        //62DB读到的是所有EEP
        OFFSET_READ_EEP2ALLID = 0x2000,
        /// <summary>
        /// This member and the one above it share the 0x2xxx range with the EEP2_GPRS_ ids from
        /// 0x2800, so a 0xF000 mask alone cannot tell them apart, but a 0xFF00 mask can (0x2000
        /// against 0x2800).
        /// </summary>
        OFFSET_READ_EEP2IDLIST = 0x2001,

        #region 数据库基地址*400H
        //E000对应如下：JC100--1H 
        EEP2_GPRS_LINK_MODE = 0x2800,//10K 10240 对4K取余 只剩2K了  没用到
        /// <summary>
        /// The EEP2_GPRS_ ids are consecutive from 0x2800 to 0x280C, so each one is the base plus
        /// its position; EEP2_GPRS_TIMEZONE, for example, is 0x2800 + 11 = 0x280B.
        /// </summary>
        EEP2_GPRS_APN = 0x2801,//10241        也没用到
        EEP2_GPRS_APN_USER_NAME = 0x2802,//10242            也没用到
        EEP2_GPRS_APN_USER_PASSWORD = 0x2803,//10243            也没用到
        EEP2_GPRS_INTERVAL_ON_ENGINE = 0x2804,//10244         001E 30s
        EEP2_GPRS_INTERVAL_OFF_ENGINE = 0x2805,//Hex 02 8e 18 00 3c 00 1e 00 05 00 00 00 80 03 d2 04 
        EEP2_GPRS_SERVER_DNS = 0x2806,//10246            GSM模块已经不用该功能
        EEP2_GPRS_SERVER_IP1 = 0x2807,//10247            19 2E 65 65 63
        EEP2_GPRS_SERVER_PORT1 = 0x2808,//10248            以下两项已弃用
        EEP2_GPRS_SERVER_IP2 = 0x2809,//10249 
        EEP2_GPRS_SERVER_PORT2 = 0x280A,//10250
        EEP2_GPRS_TIMEZONE = 0x280B,
        EEP2_GPRS_EVENT_RELIABLE_EN = 0x280C,
        //E000对应如下：SST-1H/JC260-1H/PST-1H 
        EEP2_TRACKER_IMEI = 0x3000,//36K对应12K的偏移   其余的都是 偏移4K＋如下数值
        /// <summary>
        /// The ids in this block run consecutively, without gaps, from 0x3000 to 0x3024, 37 in all.
        /// </summary>
        EEP2_SYS_SERIAL_NO = 0x3001,//12289    10011   偏移4K＋0001
        EEP2_SYS_DEVICE_NAME = 0x3002,//12290   010011 偏移4K +0002  EEP2_SYS_DEVICE_NAME  
        EEP2_DISTANCE_REPORT = 0x3003,
        EEP2_DIRECTION_REPORT = 0x3004,
        EEP2_OVER_SPEED = 0x3005,
        EEP2_EXT_DC_LOW_WARNING = 0x3006,
        EEP2_HEART_BEAT_INTERVAL = 0x3007,
        EEP2_GPS_LOG_SECOND = 0x3008,
        EEP2_VIBRATE_SENSITIVITY_SLEEP = 0x3009,
        EEP2_VIBRATE_SENSITIVITY_nSLEEP = 0x300A,
        EEP2_VIBRATE_SENSITIVITY_TOW_SEC = 0x300B,
        EEP2_GPS_ON_TIME = 0x300C,
        EEP2_GPS_OFF_TIME = 0x300D,
        EEP2_BATT_LOW_WARNING = 0x300E,

        EEP2_SYS_SLEEP_GPS_MODE = 0x300F,
        EEP2_SYS_SLEEP_MODE = 0x3010,
        EEP2_LED_OFF_WORKING = 0x3011,
        EEP2_BZ_OFF_INCOMING = 0x3012,
        EEP2_SYS_DISARM = 0x3013,

        EEP2_GPS_INFO_PROCESS_MODE = 0x3014,
        EEP2_SYS_GSM_BAND = 0x3015,

        EEP2_LSI35_SHAKE_WAKEUP_EN = 0x3016,
        EEP2_TRACKER_USER_PASSWORD = 0x3017,
        EEP2_SMS_TRACK_NO = 0x3018,
        EEP2_SMS_TRACK_INTERVAL_TIME = 0x3019,

        EEP2_SYS_WORK_MODE = 0x301A,
        EEP2_SYS_WORK_TIME = 0x301B,

        EEP2_SMS_INFO_FORMAT = 0x301C,

        EEP2_SYS_MACHINE_CODE = 0x301D,
        EEP2_SYS_LANGUAGE_CODE = 0x301E,
        EEP2_SYS_APP_VER = 0x301F,

        EEP2_SYS_BOOT_VER = 0x3020,

        EEP2_MCU_TX_RX_BUFFER = 0x3021,
        EEP2_MCU_TX_RX_BPS = 0x3022,

        EEP2_GSM_OWN_NUMBER = 0x3023,
        EEP2_GSM_SIM_ICCID = 0x3024,


        //E000对应如下：29号问题寄存器  没用
        EEP2_GEO_FENCE_01 = 0x3100,
        /// <summary>
        /// The geofence ids are consecutive from 0x3100 to 0x3107 and then jump to 0x315F; ids from
        /// 0x3108 to 0x315E have no member and print as numbers.
        /// </summary>
        EEP2_GEO_FENCE_02 = 0x3101,
        EEP2_GEO_FENCE_03 = 0x3102,
        EEP2_GEO_FENCE_04 = 0x3103,
        EEP2_GEO_FENCE_05 = 0x3104,
        EEP2_GEO_FENCE_06 = 0x3105,
        EEP2_GEO_FENCE_07 = 0x3106,
        EEP2_GEO_FENCE_08 = 0x3107,
        EEP2_GEO_FENCE_99 = 0x315F,


        /// <summary>
        /// 1H ── 红色 = 终端报警 
        /// 2H ── 红色 = SOS报警
        /// 3H ── 橘红（不存在此颜色）= 振动继电器
        /// 4H ── 粉红（不存在此颜色）= 选配 -
        /// 5H ── 蓝色 = 外部电瓶低电压报警
        /// 6H ── 深橘 = 超速报警           
        /// * SST-1H的事件1-8有特定含义
        ///     1H ── 黑色 = 振动开启
        ///     2H ── 黄色 = 抗干扰
        ///     3H ── 红色 = sos感应开启
        ///     4H ── 浅蓝 = 系统布撤防开启
        ///     5H ── 绿色 = 急加速/急减速
        /// </summary>
        //E900
        EEP2_SYSTEM_EVENT_DEFAULT = 0x4000,

        /// <summary>
        /// Input events come in two runs of eight. Each _H id is 0x4000 plus the input number, and
        /// each _L id is 0x4008 plus it, so input 3 maps to 0x4003 and 0x400B.
        /// </summary>
        EEP2_SYSTEM_EVENT_IN1_H = 0x4001,
        EEP2_SYSTEM_EVENT_IN2_H = 0x4002,
        EEP2_SYSTEM_EVENT_IN3_H = 0x4003,
        EEP2_SYSTEM_EVENT_IN4_H = 0x4004,
        EEP2_SYSTEM_EVENT_IN5_H = 0x4005,
        EEP2_SYSTEM_EVENT_IN6_H = 0x4006,
        EEP2_SYSTEM_EVENT_IN7_H = 0x4007,
        EEP2_SYSTEM_EVENT_IN8_H = 0x4008,

        EEP2_SYSTEM_EVENT_IN1_L = 0x4009,
        EEP2_SYSTEM_EVENT_IN2_L = 0x400A,
        EEP2_SYSTEM_EVENT_IN3_L = 0x400B,
        EEP2_SYSTEM_EVENT_IN4_L = 0x400C,
        EEP2_SYSTEM_EVENT_IN5_L = 0x400D,
        EEP2_SYSTEM_EVENT_IN6_L = 0x400E,
        EEP2_SYSTEM_EVENT_IN7_L = 0x400F,
        EEP2_SYSTEM_EVENT_IN8_L = 0x4010,

        /// <summary>
        /// From here the event ids continue one by one up to 0x404A; no member is named between
        /// 0x404B and 0x4080.
        /// </summary>
        EEP2_SYSTEM_EVENT_LOW_BATT = 0x4011,
        EEP2_SYSTEM_EVENT_LOW_EXT_POWER = 0x4012,
        EEP2_SYSTEM_EVENT_OVER_SPEED = 0x4013,

        EEP2_SYSTEM_EVENT_ENTER_GEO = 0x4014,
        EEP2_SYSTEM_EVENT_EXIT_GEO = 0x4015,

        EEP2_SYSTEM_EVENT_POWER_ON_EXT = 0x4016,
        EEP2_SYSTEM_EVENT_POWER_OFF_EXT = 0x4017,

        EEP2_SYSTEM_EVENT_GPS_NO_FIX = 0x4018,
        EEP2_SYSTEM_EVENT_GPS_FIX = 0x4019,

        EEP2_SYSTEM_EVENT_ENTER_SLEEP = 0x401A,
        EEP2_SYSTEM_EVENT_EXIT_SLEEP = 0x401B,

        EEP2_SYSTEM_EVENT_ANTENNA_CUT = 0x401C,
        EEP2_SYSTEM_EVENT_REBOOT = 0x401D,

        EEP2_SYSTEM_EVENT_IMPACT = 0x401E,

        EEP2_SYSTEM_EVENT_HEARTBEAT_REPORT = 0x401F,
        EEP2_SYSTEM_EVENT_HEADING_CHANGE = 0x4020,
        EEP2_SYSTEM_EVENT_DISTANCE_TRACK = 0x4021,

        EEP2_SYSTEM_EVENT_CURRENT_LOCATION = 0x4022,

        EEP2_SYSTEM_EVENT_TIME_TRACK = 0x4023,
        EEP2_SYSTEM_EVENT_TOW_CAR = 0x4024,
        EEP2_SYSTEM_EVENT_RFID = 0x4025,
        EEP2_SYSTEM_EVENT_GET_ADDR = 0x4026,
        EEP2_SYSTEM_EVENT_PIC_NAME = 0x4027,
        EEP2_SYSTEM_EVENT_Custom1 = 0x4028,
        EEP2_SYSTEM_EVENT_STILL = 0x4029,
        EEP2_SYSTEM_EVENT_MOVE = 0x402A,
        EEP2_SYSTEM_EVENT_STOP_TIMEOUT = 0x402B,
        EEP2_SYSTEM_EVENT_GSM_INTERFERENCE = 0x402C,
        EEP2_SYSTEM_EVENT_SUDDEN_DECELERATION = 0x402D,
        EEP2_SYSTEM_EVENT_Custom2 = 0x402E,
        EEP2_SYSTEM_EVENT_DRIVER_FATIGUE = 0x402F,
        EEP2_SYSTEM_EVENT_TOTAL_DRIVING_10H = 0x4030,
        EEP2_SYSTEM_EVENT_SPEEDING_30S = 0x4031,
        EEP2_SYSTEM_EVENT_HIGH_TEMPERATURE = 0x4032,
        EEP2_SYSTEM_EVENT_LOW_TEMPERATURE = 0x4033,
        EEP2_SYSTEM_EVENT_HIGH_FUEL = 0x4034,
        EEP2_SYSTEM_EVENT_LOW_FUEL = 0x4035,
        EEP2_SYSTEM_EVENT_STEALING_FUEL = 0x4036,
        EEP2_SYSTEM_EVENT_METHANE_SUPERSCALAR = 0x4037,
        EEP2_SYSTEM_EVENT_ARMED = 0x4038,
        EEP2_SYSTEM_EVENT_DISARM = 0x4039,
        EEP2_SYSTEM_EVENT_CAR_THEFT_SNATCHING = 0x403A,
        EEP2_SYSTEM_EVENT_RES59 = 0x403B,
        EEP2_SYSTEM_EVENT_RES60 = 0x403C,
        EEP2_SYSTEM_EVENT_RES61 = 0x403D,
        EEP2_SYSTEM_EVENT_RES62 = 0x403E,
        EEP2_SYSTEM_EVENT_RES63 = 0x403F,
        EEP2_SYSTEM_EVENT_RES64 = 0x4040,
        /// <summary>
        /// Each _CALL id for inputs 1 to 5 is 0x4040 plus the input number, so input 3 is 0x4043.
        /// </summary>
        EEP2_SYSTEM_EVENT_IN1_CALL = 0x4041,
        EEP2_SYSTEM_EVENT_IN2_CALL = 0x4042,
        EEP2_SYSTEM_EVENT_IN3_CALL = 0x4043,
        EEP2_SYSTEM_EVENT_IN4_CALL = 0x4044,
        EEP2_SYSTEM_EVENT_IN5_CALL = 0x4045,
        EEP2_SYSTEM_EVENT_REFUSE_ANSWER_RING = 0x4046,
        EEP2_SYSTEM_EVENT_RING_REP_SMS = 0x4047,
        EEP2_SYSTEM_EVENT_AUTO_ANSWER_RING = 0x4048,
        EEP2_SYSTEM_EVENT_MONITOR_RING = 0x4049,
        EEP2_SYSTEM_EVENT_CALL_TOUCH_ON_GPRS = 0x404A,

        /// <summary>
        /// A second run of events starts at 0x4081 and continues without gaps to 0x4093.
        /// </summary>
        EEP2_SYSTEM_EVENT_SPEED_DOWN = 0x4081,
        EEP2_SYSTEM_EVENT_SPEED_UP = 0x4082,
        EEP2_SYSTEM_EVENT_ENGINE_RPM_OVER = 0x4083,
        EEP2_SYSTEM_EVENT_EXIT_ENGINE_RPM_OVER = 0x4084,
        EEP2_SYSTEM_EVENT_STOP_IGNIT_NOT_OFF = 0x4085,
        EEP2_SYSTEM_EVENT_EXIT_STOP_IGNIT_NOT_OFF = 0x4086,
        EEP2_SYSTEM_EVENT_TIED_DRIVING = 0x4087,
        EEP2_SYSTEM_EVENT_EXIT_TIED_DRIVING = 0x4088,
        EEP2_SYSTEM_EVENT_ENGINE_TEMP_OVER = 0x4089,
        EEP2_SYSTEM_EVENT_EXIT_OVER_SPEED = 0x408A,
        EEP2_SYSTEM_EVENT_MAINTAIN = 0x408B,
        EEP2_SYSTEM_EVENT_FAULT_CODE = 0x408C,
        EEP2_SYSTEM_EVENT_STATUS_Error = 0x408D,
        EEP2_SYSTEM_EVENT_HEALTH_CHECK = 0x408E,
        EEP2_SYSTEM_EVENT_FUEL_LOW = 0x408F,

        EEP2_SYSTEM_EVENT_IGNITION_ON = 0x4090,
        EEP2_SYSTEM_EVENT_IGNITION_OFF = 0x4091,
        EEP2_SYSTEM_EVENT_START = 0x4092,
        /// <summary>
        /// EEP2_SYSTEM_EVENT_ALL_MAX, which follows, is 0x4094, one above this last event, so a
        /// loop that starts at 0x4000 and stops before it covers every event id, including the
        /// unnamed ids in the gaps.
        /// </summary>
        EEP2_SYSTEM_EVENT_STOP = 0x4093,


        //4000事件上限
        EEP2_SYSTEM_EVENT_ALL_MAX = 0x4094,
        //╔════════════════════════════════════════════════════════════════════════════════╗
        //║ SST-1H / PST-1H / JC200-1H 专用寄存器 5000开始                                 ║
        //╚════════════════════════════════════════════════════════════════════════════════╝
        EEP2_MOVE_CHECK_IGNITION = 0x5000,
        /// <summary>
        /// The 0x5000 block holds twelve consecutive ids, from 0x5000 to 0x500B.
        /// </summary>
        EEP2_CHECK_IGNITION_EN = 0x5001,

        EEP2_SET_CAR_PARA = 0x5002,
        EEP2_CAR_VIN_NO = 0x5003,
        EEP2_CAR_LABLE = 0x5004,
        EEP2_CAR_DRIVER_NAME = 0x5005,
        EEP2_CAR_DRIVING_LICENSE_NO = 0x5006,
        EEP2_CAR_TIRE_DRIVE_TIME = 0x5007,
        EEP2_CAR_TIRE_REST_TIME = 0x5008,
        EEP2_CAR_MAINTIAN_LEN = 0x5009,
        EEP2_CAR_MAINTIAN_TIME = 0x500A,
        EEP2_CAR_BUT_TIME = 0x500B,


        //6000开始
        EEP2_SPEEDD_SOURCE_SELECT = 0x6000,
        /// <summary>
        /// The 0x6000 block runs consecutively up to 0x6005.
        /// </summary>
        EEP2_TRIGGER_MODE = 0x6001,
        EEP2_RFID_CTROUT_EN = 0x6002,
        EEP2_OIL = 0x6003,
        EEP2_LED_PORT_SELET = 0x6004,
        EEP2_TRANSFER_VALUE = 0x6005,


        //SST-1H 专用寄存器 通信
        //E000对应如下：JC100-1H 
        EEP2_SMS_TIMEZONE = 0x7000,//28K

        /// <summary>
        /// EEP2_SMS_NO1 to EEP2_SMS_NO8 are 0x7000 plus the slot number, so slot 5 is 0x7005.
        /// </summary>
        EEP2_SMS_NO1 = 0x7001,
        EEP2_SMS_NO2 = 0x7002,
        EEP2_SMS_NO3 = 0x7003,
        EEP2_SMS_NO4 = 0x7004,
        EEP2_SMS_NO5 = 0x7005,
        EEP2_SMS_NO6 = 0x7006,
        EEP2_SMS_NO7 = 0x7007,
        EEP2_SMS_NO8 = 0x7008,


        //E000对应如下：SST-1H/JC260-1H/PST-1H 
        //偏移 0x7400对应36K基地址
        EEP2_CUSTOM_DEFAULT = 0x8000,//32K区域 4K基地址 00偏移

        /// <summary>
        /// The 0x8000, 0xE000 and 0xF000 blocks each start at a multiple of 0x1000; the five
        /// EEP2_VAR_ ids run from 0xE000 to 0xE004.
        /// </summary>
        EEP2_VAR_GPRS_UPLOAD_TIMES = 0xE000,//56K区域 4K基地址 00偏移
        EEP2_VAR_RUN_DISTANCE = 0xE001,
        EEP2_VAR_RUN_SECOND = 0xE002,
        EEP2_VAR_SYSTEM_SAVE_OUTPUT = 0xE003,
        EEP2_VAR_SMS_TRACK_TIMES = 0xE004,


        EEP2_ID_RES = 0xF000,

        /// <summary>
        /// 0xFFFF is the largest value an unsigned 16-bit number can hold, and no member here is
        /// negative, so every member survives a cast to ushort unchanged.
        /// </summary>
        EEP2_ID_ERR = 0xFFFF,
        #endregion
    };






}
