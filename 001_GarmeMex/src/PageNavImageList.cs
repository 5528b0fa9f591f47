/*
 * Holds the enabled and disabled images for the first, previous, next and last page buttons of a
 * paging control, read from the project resources once when the class is first used.
 */
using System.Drawing;
using GarmeMex.Properties;

namespace GarmeMex
{
    /// <summary>
    /// 分页控件首页、上一页、下一页、末页按钮可用与禁用时的图片
    /// </summary>
    public static class PageNavImageList
    {
        /// <summary>
        /// Each field is one shared instance, so every control that uses it draws the same Image
        /// object, and disposing it in one place would break the others.
        /// </summary>
        public static readonly Image FirstPageEnable = Resources.FirstPage;
        public static readonly Image FirstPageDisable = Resources.FirstPageDis;
        public static readonly Image PretPageEnable = Resources.PrePage;
        public static readonly Image PrePageDisable = Resources.PrePageDis;
        public static readonly Image NextPageEnable = Resources.NextPage;
        public static readonly Image NextPageDisable = Resources.NextPageDis;
        public static readonly Image LastPageEnable = Resources.LastPage;
        public static readonly Image LastPageDisable = Resources.LastPageDis;
    }
}
