using System.Runtime.InteropServices;
using System.Windows.Forms;
using EZSplicer.Common;

namespace EZSplicer.UserInterfaceLayer.tabContorl
{
    /// <summary>
    /// 白平衡控件使用的结构体
    /// </summary>
    public struct WHITEBALANCE_UNIT_SCREEN_INFO_S
    {
        /// <summary>
        /// 一个屏幕的ID
        /// </summary>
        public string ScreenId;
        /// <summary>
        /// RGB亮度
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public Label[] ColorLabel;
    }
}
