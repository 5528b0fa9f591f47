using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;

namespace EZSplicer.Common
{
}
