using EZSplicer.Common;
using EZSplicer.UserInterfaceLayer.tabContorl;
using System.Windows.Forms;

namespace EZSplicer.UserInterfaceLayer.tabControl
{
    /// <summary>
    /// The argument type is GarmeMex's UpDownButtonPaintEventArgs.
    /// </summary>
    public delegate void UpDownButtonPaintEventHandler(object sender, GarmeMex.UpDownButtonPaintEventArgs e);
}
