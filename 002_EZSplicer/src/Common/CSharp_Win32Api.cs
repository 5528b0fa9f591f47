/*
 * Declares the user32 calls ReleaseCapture and SendMessage, plus the left-button and mouse-move
 * message codes that callers pass to SendMessage to drag a form.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;

namespace EZSplicer.Common
{
    /// <summary>
    /// 窗体拖动
    /// </summary>
    class CSharp_Win32Api
    {
        public const int WM_LBUTTONDOWN = 0x201;
        public const int WM_LBUTTONUP = 0x202;
        public const int WM_MOUSEMOVE = 0x200;

        [DllImport("user32")]
        public static extern bool ReleaseCapture();
        [DllImport("user32")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
    }
}
