/*
 * Walks a control tree recursively and replaces each control's font with the system default font
 * family, keeping that control's own size and style, so nested children are changed too.
 */
using System;
using System.Windows;
using log4net;
using log4net.Config;
using System.Drawing;
using System.Windows.Forms;

namespace EZSplicer.Common
{
    class ChangeFont
    {
        public void batchChangeFont(Control.ControlCollection controls)

        {
            String fontName = SystemFonts.DefaultFont.Name;

            foreach (Control control in controls)
            {
                control.Font = new Font(fontName, control.Font.Size, control.Font.Style);
                if (control.Controls.Count != 0)
                {
                    batchChangeFont(control.Controls);
                }
            }
        }
    }
}
