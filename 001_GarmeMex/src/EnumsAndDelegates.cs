using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace GarmeMex
{
    /// <summary>
    /// 正则表达式
    /// </summary>
    public enum IMP_REGEX_E
    {
        /// <summary>
        /// Values are set explicitly, so reordering the members does not change their numbers.
        /// </summary>
        REGEX_USERNAME               = 0,               /*用户名*/
        REGEX_PASSWD                 = 1,               /*密码*/
        REGEX_MOBILE_PHONE           = 2,               /*手机*/
        REGEX_MAC_ADDR               = 3,               /*MAC地址*/
        REGEX_IP_ADDR                = 4,               /*IP地址*/
        REGEX_PERSON_NAME            = 5,               /*人名*/
        REGEX_CHI_ALP_NUM            = 6,               /*汉字，字母，数字，下划线，小数点*/
        REGEX_CHI_ALP_NUM_DOT        = 7,               /*汉字，字母，数字*/
        REGEX_ALP_NUM                = 8,               /*字母，数字，下划线，小数点*/
        REGEX_ALP_NUM_DOT            = 9,               /*字母，数字，小数点*/
        REGEX_URL                    = 10,              /*网址*/
        REGEX_NUM                    = 11,              /*数字*/
        REGEX_EMAIL                  = 12,              /*EMAIL*/
        REGEX_POSITIVE_NUM           = 13,              /*正整数*/
        REGEX_IP_ADDR_EX             = 14,              /*IP地址*/
        REGEX_NATURAL_NUM            = 15,              /*自然数 */
        REGEX_MASK                   = 16,              /* 子网掩码*/
        REGEX_MAC_ADDR_EX            = 17,              /* mac地址*/
        REGEX_OSD_NAME               = 18,              /* 设备名称*/
    }
}
namespace GarmeMex.Controls
{
    /// <summary>
    /// 节点类型
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// 首页
        /// </summary>
        Home,
        /// <summary>
        /// 组织
        /// </summary>
        Org,
        /// <summary>
        /// 外域
        /// </summary>
        ExDomain,
    }
}
namespace GarmeMex
{
    /// <summary>
    /// Code in namespace GarmeMex that names Action gets this delegate, not System.Action.
    /// </summary>
    public delegate void Action();

    public enum CornerMode
    {
        None,
        Round,
        Corner,
    }

    public enum GradientMode
    {
        /// <summary>
        /// None is first, so a default-initialised GradientMode is None.
        /// </summary>
        None,
        Vertical,
        Horizontal,
        BackwardDiagonal,
        ForwardDiagonal,
    }

    public enum ButtonMode
    {
        Normal,
        Hover,
        Pressed,
        Focused,
        Disable
    }

    public delegate bool Predicate();

    public delegate void UpDownButtonPaintEventHandler(object sender, UpDownButtonPaintEventArgs e);

    public enum MessageBoxImage
    {
        None,
        Error,
        Hand,
        Stop,
        Question,
        Exclamation,
        Warning,
        Asterisk,
        Information,
    }

    /// <summary>
    /// This type is separate from System.Windows.Forms.FormBorderStyle but has matching names. In
    /// namespace GarmeMex the short name means this enum, so the Windows Forms type must be fully
    /// qualified.
    /// </summary>
    public enum FormBorderStyle
    {
        None,
        FixedSingle,
        Fixed3D,
        FixedDialog,
        Sizable,
        FixedToolWindow,
        SizableToolWindow
    }
}
