using EZSplicer.Common;
using EZSplicer.UserInterfaceLayer.tabContorl;
using System.Windows.Forms;

namespace EZSplicer.UserInterfaceLayer.tabControl
{
    /// <summary>
    /// The argument type comes from the tabContorl namespace, not tabControl.
    /// </summary>
    public delegate void UpDownButtonPaintEventHandler(object sender, UpDownButtonPaintEventArgs e);
}
