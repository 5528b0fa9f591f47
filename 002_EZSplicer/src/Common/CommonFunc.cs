/*
 * Static helpers shared through the class: an MD5 hex digest, bool/string conversion that
 * round-trips, name-to-enum mapping for signal sources and screens, and hex-string parsing. Each
 * helper logs failures through the class logger and returns a fallback value instead of throwing.
 * protocolContentCollection is a static array of four entries, so every user of the class sees the
 * same objects.
 */
using System;
using System.Text;
using log4net;
using log4net.Config;
using System.Windows.Forms;
using System.Security.Cryptography;
using static EZSplicer.Xml.XmlEdit;

namespace EZSplicer.Common
{
    /// <summary>
    /// 公共操作类
    /// </summary>
    class CommonFunc
    {
        public static readonly ILog log = LogManager.GetLogger("CommonFunc");

        /// <summary>
        /// Four default-constructed entries created once when the type loads; the field is static
        /// and not readonly, so reassigning it replaces the array for every user.
        /// </summary>
        public static ProtocolContent[] protocolContentCollection = new ProtocolContent[] {
                new ProtocolContent(),
                new ProtocolContent(),
                new ProtocolContent(),
                new ProtocolContent()
        };

        /// <summary>
        /// md5加密
        /// </summary>
        /// <param name="strInput">输入文本</param>
        /// <returns>MD5结果</returns>
        public static string GETMD5HASH(string strInput)  
        {  
            System.Security.Cryptography.MD5 md = new System.Security.Cryptography.MD5CryptoServiceProvider(); 
            
            // Hashes the bytes produced by Encoding.Default, so the digest depends on that
            // encoding and not only on the text.
            byte[] buffer = md.ComputeHash(Encoding.Default.GetBytes(strInput));
             
            // BitConverter yields pairs such as "9E-10-..."; removing the dashes leaves 32
            // uppercase hex digits for the 16-byte digest.
            return BitConverter.ToString(buffer).Replace("-", "");
        }

        /// <summary>
        /// bool转string类型
        /// </summary>
        /// <param name="bIsValue">bool数据</param>
        /// <returns>成功返回字符串，否则返回空</returns>
        public static string BoolConvertToString(bool bIsValue)
        {
            try
            {
                // Lowercase literals match SringConvertToBool, which treats only the exact string
                // "false" as false, so these values round-trip.
                if (false == bIsValue)
                {
                    return "false";
                }
                else
                {
                    return "true";
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// string转bool类型
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <returns>成功返回布尔型数据，否则返回空</returns>
        public static bool SringConvertToBool(string strValue)
        {
            try
            {
                // Only the exact, case-sensitive "false" gives false; "False", an empty string and
                // null all give true.
                if ("false" == strValue)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// 比较两个数大小，取较大的值
        /// </summary>
        /// <param name="a">数1</param>
        /// <param name="b">数2</param>
        /// <returns>返回较大的值</returns>
        public static int Max(int a, int b)
        {
            try
            {
                // On a tie a is returned.
                if (a < b)
                {
                    return b;
                }
                else
                {
                    return a;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
                return a;
            }
        }

        /// <summary>
        /// 字符串转信号类型
        /// </summary>
        /// <param name="strSourceType">字符串</param>
        /// <returns>信号类型</returns>
        public static SOURCE_TYPE_E GetSourceType(string strSourceType)
        {
            // DVI is the fallback, so any name not listed below, including null, yields DVI.
            SOURCE_TYPE_E SourceType = SOURCE_TYPE_E.DVI;
               
            try
            {
                switch (strSourceType)
                {
                    case "DVI":
                        SourceType = SOURCE_TYPE_E.DVI;
                        break;
                    case "HDMIA":
                        SourceType = SOURCE_TYPE_E.HDMIA;
                        break;
                    // Plain "HDMI" is mapped the same as "HDMIB".
                    case "HDMI":
                        SourceType = SOURCE_TYPE_E.HDMIB;
                        break;
                    case "HDMIB":                        
                        SourceType = SOURCE_TYPE_E.HDMIB;
                        break;
                    case "USB":
                        SourceType = SOURCE_TYPE_E.USB;
                        break;
                    case "VGA":
                        SourceType = SOURCE_TYPE_E.VGA;
                        break;
                    case "YPBPR":
                        SourceType = SOURCE_TYPE_E.YPBPR;
                        break;
                    case "AV":
                        SourceType = SOURCE_TYPE_E.AV;
                        break;
                    default:
                        break;
                }
                    
                return SourceType;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
                return SourceType;
            }
        }

        /// <summary>
        /// 字符串转屏幕号
        /// </summary>
        /// <param name="strSceenType">屏幕号字符串</param>
        /// <returns>屏幕号</returns>
        public static SCEEN_TYPE_E GetSceenType(string strSceenType)
        {
            // INVALID remains the result for any name other than the three listed below.
            SCEEN_TYPE_E SceenType = SCEEN_TYPE_E.INVALID;

            try
            {
                switch (strSceenType)
                {
                    case "plRedraw":
                        SceenType = SCEEN_TYPE_E.MAIN;
                        break;
                    case "plLeftRedraw":
                        SceenType = SCEEN_TYPE_E.LEFT;
                        break;
                    case "plRightRedraw":
                        SceenType = SCEEN_TYPE_E.RIGHT;
                        break;
                    default:
                        break;
                }

                return SceenType;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
                return SceenType;
            }
        }
        
        /// <summary>
        /// string字符串转成16进制字节数组
        /// </summary>
        /// <param name="hexString">输入的16进制字符串</param>
        /// <returns>返回bytes数据，如果失败返回空</returns>
        public static byte[] strToHexByte(string hexString)
        {
            try
            {
                // Spaces are removed first, so "0A 1B" and "0A1B" both give {0x0A, 0x1B}.
                hexString = hexString.Replace(" ", "");
                // An odd length gets a trailing space so the last digit forms a pair and Trim
                // drops it again, e.g. "ABC" splits into "AB" and "C " and gives {0xAB, 0x0C}.
                if ((hexString.Length % 2) != 0)
                    hexString += " ";
                byte[] returnBytes = new byte[hexString.Length / 2];
                for (int i = 0; i < returnBytes.Length; i++)
                    returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2).Trim(), 16);
                return returnBytes;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
                return null;
            }
        } 
    }
}
