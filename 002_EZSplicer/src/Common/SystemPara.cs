/*
 * Gathers settings shared across the program: log timestamp formats, limits and sizes, grid and
 * splice-unit colors, two static lists each paired with its own lock object, a DES helper with its
 * key, and a communication flag. The enums and structs after the class name the values used for
 * splice-unit selection, white balance and LUT tuning, signal sources, and numbered bytes of a
 * serial command. The command's 21-byte length appears both as a constant and as the SERIAL_INFO
 * array size.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
using System.Drawing;

namespace EZSplicer.Common
{
    /// <summary>
    /// All members are const or static, so the static fields are set up once, on first use of the
    /// type, and shared by every caller.
    /// </summary>
    class SystemPara
    {
        /// <summary>
        /// 日志时间格式，精确到毫秒级
        /// </summary>
        public const string DateTimeFormat2ms = "yyyy-MM-dd HH:mm:ss,fff ";
        /// <summary>
        /// 日志时间格式
        /// </summary>
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        public enum MessageState_E
        {
            MESSAGESTATE_NONE = 0,  //等待列表关联的不隐藏的message state为NULL
            MESSAGESTATE_INFO = 1,  //Info信息
            MESSAGESTATE_ERROR = 2,  //Error信息
            MESSAGESTATE_WARN = 3,   // WARN信息
        }
        #region  预定义变量

        /// <summary>
        /// 系统常量
        /// </summary>
        public const string SYS_ADMIN_NAME = "admin";        //管理员账户
        public const string SYS_USERYYPE_OPERATE = "User";   //一般用户
        public const string FALSE = "false";
        public const string TRUE = "true";
        /// <summary>
        /// Counts the admin account among the users only if callers do so; this class only holds
        /// the number.
        /// </summary>
        public const int MAX_USER_NUM = 8;   //最大用户数量
        public const int IMOS_STRING_LEN_32 = 32;   //32字节字符串长度
        public const int MAX_SCENE_NUMBER = 32;    //32个终端场景号 

        public const int MAX_WhiteBalance_Value = 4097; //白平衡值
        public const int MAX_IMAGE_VALUE = 100; //画质最大值
        public const int MIN_IMAGE_VALUE = 0; //画质最小值
        public const int FILTER_INDEX_ONE = 1; //一组滤波值
        public const int LINE_INDEX_ONE = 1; //一条线段的值

        /// <summary>
        /// List&lt;T&gt; is not safe for concurrent writes, so code touching this list should lock
        /// g_stWhiteBalanceListLock, the object declared on the next line.
        /// </summary>
        public static List<WHITEBALANCE_SCREEN_INFO_S> g_stWhiteBalanceList = new List<WHITEBALANCE_SCREEN_INFO_S>();
        public static object g_stWhiteBalanceListLock = new object();
        /// <summary>
        /// Same pattern as the white balance list: guard reads and writes with g_stLUTListLock.
        /// </summary>
        public static List<LUT_INFO_S> g_stLUTList = new List<LUT_INFO_S>();
        public static object g_stLUTListLock = new object();
        /// <summary>
        /// This is a code page number, meant for Encoding.GetEncoding, not a character count.
        /// </summary>
        public const int ENCODING_CH = 51936;    //编码方式，中文
        /// <summary>
        /// Must stay equal to the SizeConst of SERIAL_INFO.stSerialInfo, which also describes a
        /// 21-byte serial command.
        /// </summary>
        public const int SPORT_BYTE_LENGTH = 21;//串口命令长度,21字节

        public const int SPLICE_SCREEN_NUM = 220; //大屏拼接台子的块数

        /// <summary>
        /// 下拉列表一行颜色定义
        /// </summary>
        public static Color dataGridViewTextColor = Color.FromArgb(240, 240, 241);
        public static Color dataGridViewHeadColor = Color.FromArgb(81, 81, 81);
        public static Color dataGridViewSelectedRowColor = Color.FromArgb(212, 236, 244);

        public static Color SpliceDefaultColor = Color.FromArgb(105, 105, 105); //默认颜色
        public static Color SpliceSelectColor = Color.FromArgb(0, 0, 139);      //选中颜色

        /// <summary>
        /// Static initializers run in textual order, so des must stay above key. If key came first,
        /// GenerateKey would be called on a null des, and the type initializer would throw.
        /// </summary>
        public static DES des = new DES();
        public static string key = des.GenerateKey();

        /// <summary>
        /// Starts as false and can be changed by any code, because it is a public static field.
        /// </summary>
        public static bool bIsOpenCommunication = false;
        #endregion
    } 

    /// <summary>
    /// 拼接单元颜色下拉菜单颜色更换菜单
    /// </summary>
    public enum COLOR_TYPE_E
    {
        Close = 0,
        WHITE = 1,
        RED = 2,
        GREEN = 3,
        BLUE = 4,
        BLACK = 5,

        /// <summary>
        /// 0xFF is 255, a sentinel well outside the 0 to 5 range of real colors.
        /// </summary>
        INVALID = 0xFF,
    }

    /// <summary>
    /// 改变按钮类型
    /// </summary>
    public enum CHANGE_TYPE_E
    {
        /// <summary>
        /// No member is 0, so default(CHANGE_TYPE_E) is not a named value. Check for it explicitly
        /// if an enum field may be left unset.
        /// </summary>
        ADD = 1,
        BIG = 2,
        SMALL = 3,
        INIT = 4,

        INVALID = 0xFF,
    }

    /// <summary>
    /// 应用场景设置
    /// </summary>
    public enum IMAGE_SCREEN_E
    {
        Normal = 0,
        Meeting = 1,
        StrongLight = 2,
        EyeCare = 3,
        PowerSaving = 4,
        BlcakAndWhite = 5,
    }

    /// <summary>
    /// 画质设置
    /// </summary>
    public enum IMAGE_TYPE_E
    {
        Standard = 0,
        Soft = 1,
        User = 2,
        Dynamic = 3,
    }

    /// <summary>
    /// 拼接单元类型
    /// </summary>
    public enum SCEEN_TYPE_E
    {
        /// <summary>
        /// Starts at 1 like CHANGE_TYPE_E, so the default 0 is unnamed.
        /// </summary>
        MAIN = 1,
        LEFT = 2,
        RIGHT = 3,
        INVALID = 0xFF,
    }

    /// <summary>
    /// SetID和白平衡调节标签
    /// </summary>
    public enum USER_CONTROL_TYPE_E
    {
        SETID = 1,
        WHITEBALANCE = 2,
        INVALID = 0xFF,
    }

    /// <summary>
    /// 拼接单元起始和结束ID号
    /// </summary>
    public struct SELECT_SPLICE_INFO_S
    {
        /// <summary>
        /// 起始区域
        /// </summary>
        public string strBeginArea;

        /// <summary>
        /// 结束区域
        /// </summary>
        public string strEndArea;

        /// <summary>
        /// 信号源
        /// </summary>
        public SOURCE_TYPE_E enSourceType;
    }

    /// <summary>
    /// SetID和白平衡调节使用结构体
    /// </summary>
    public struct SETID_SELECT_SPLICE_INFO_S
    {
        /// <summary>
        /// 起始区域
        /// </summary>
        public string strBeginArea;
        /// <summary>
        /// 结束区域
        /// </summary>
        public string strEndArea;
        /// <summary>
        /// 颜色标签
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public Label[] ColorLabel;
    }

    /// <summary>
    /// 白平衡画面调节结构体
    /// </summary>
    public struct WHITEBALANCE_SCREEN_INFO_S
    {
        /// <summary>
        /// 一个屏幕的ID
        /// </summary>
        public string ScreenId;
        /// <summary>
        /// RGB亮度
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public UInt32[] Color;
    }

    /// <summary>
    /// LUT调节结构体
    /// </summary>
    public struct LUT_INFO_S
    {
        /// <summary>
        /// X轴
        /// </summary>
        public byte X;
        /// <summary>
        /// Y轴
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] 
        public float[] Color;
    }

    /// <summary>
    /// MarshalAs only affects interop marshalling. A default SERIAL_INFO holds a null stSerialInfo,
    /// so the 21-byte array must be allocated by the caller.
    /// </summary>
    public struct SERIAL_INFO
    {
        /// <summary>
        /// 串口信息
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)] 
        public byte[] stSerialInfo;
    }

    /// <summary>
    /// 信号源
    /// </summary>
    public enum SOURCE_TYPE_E
    {
        /// <summary>
        /// Values start at 1, so an unset SOURCE_TYPE_E field holds the unnamed value 0.
        /// </summary>
        VGA = 1,
        DVI = 2,
        HDMIB = 3,
        /// <summary>
        /// HDMI and HDMIB share the value 3, so they compare equal. ToString on 3 may return either
        /// name, and a switch cannot list both as separate cases.
        /// </summary>
        HDMI = 3,
        YPBPR = 4,
        AV = 5,
        USB = 6,
        HDMIA = 7,
        HDMILOOP = 8,
        IP = 9,
    }

    public enum NOISE_REDUCTION_TYPE_E
    {
        Off = 0,
        Low = 1,
        Middle = 2,
        High = 3,
        Default = 4,
    }

    /// <summary>
    /// 串口指令号（字节6）
    /// </summary>
    public enum MsgID
    {
        /// <summary>
        /// These values go into byte 6 of a serial command. No member is defined for 0x0B or 0x0E.
        /// </summary>
        SCREEN_POWER_ADJUST = 0x03,
        VIDEO_PARA_CONTOROL = 0x04,
        SCREEN_POSITION_ADJUST = 0x05,
        VIDEO_NR_SENGIN = 0x06,
        SCREEN_MATRIX = 0x07,
        SCREEN_FAN = 0x08,
        SCREEN_TEMPERATURE = 0x09,
        SCREEN_SETID = 0x0A,
        SCREEN_AUTOADC_ADJUST = 0x0C,
        SCREEN_SYSTEMINFO = 0x0D,
        SCREEN_SHARPNESS_GET = 0x0F,
    }

    /// <summary>
    /// 串口指令类型（字节7）
    /// </summary>
    public enum MsgType_E
    {
        /// <summary>
        /// Byte 7 of a serial command: 1 sets a value, 2 queries one.
        /// </summary>
        CONTROL = 1,
        INQUIRY = 2,
    }

    /// <summary>
    /// 画质参数项（字节8）
    /// </summary>
    public enum PARA_CONTOROL
    {
        /// <summary>
        /// Byte 8 names which picture parameter a VIDEO_PARA_CONTOROL command addresses. Brightness
        /// is the only item defined.
        /// </summary>
        PARA_BRIGHT = 6,
    }
}
