/*
 * Gives MainForm a shared full-board flag and two callback signatures for passing received data
 * on, as raw bytes or as text.
 */
using DevComponents.DotNetBar;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;


namespace EZSplicer.UserInterfaceLayer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Static, so every MainForm instance shares one value, which starts false.
        /// </summary>
        public static bool m_bIsFullBoard = false;
        public delegate void dgReceivedData(byte[] byReceivedData);
        public delegate void otherdgReceivedData(string strReceivedData);
    }
}
