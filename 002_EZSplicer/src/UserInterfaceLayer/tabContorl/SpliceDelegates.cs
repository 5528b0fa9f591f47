using EZSplicer.Common;
using EZSplicer.UserInterfaceLayer.tabContorl;
using System.Windows.Forms;


namespace EZSplicer.UserInterfaceLayer.tabContorl
{
    /// <summary>
    /// 关闭拼接单元框选按钮时定义的委托
    /// </summary>
    /// <param name="Ctrl"></param>
    public delegate void CS_CLOSE_CLICK(SpliceUnitControl Ctrl);

    /// <summary>
    /// 信号源类型改变时通知的委托
    /// </summary>
    /// <param name="enSourceType"></param>
    public delegate void CS_SOURCETYPE_CHANGE(SOURCE_TYPE_E enSourceType);

    /// <summary>
    /// 确定拼接单拼元是否被选中时的委托
    /// </summary>
    /// <param name="stSelectSpliceInfo"></param>
    public delegate void CS_SELECTED(SELECT_SPLICE_INFO_S stSelectSpliceInfo);

    /// <summary>
    /// 确定拼接单元是否被选中时，通知SETID和白平衡调节的委托
    /// </summary>
    /// <param name="stSelectSpliceInfo"></param>
    public delegate void CS_SETID_SELECTED(SETID_SELECT_SPLICE_INFO_S stSelectSpliceInfo);
}
