/*
 * Paint arguments that carry, beside the graphics and clip rectangle, three mouse-state flags
 * fixed at construction.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GarmeMex
{
    public class UpDownButtonPaintEventArgs : PaintEventArgs
    {
        private readonly bool _mouseOver;
        private readonly bool _mousePress;
        private readonly bool _mouseInUpButton;

        /// <summary>
        /// Passes graphics and clip rectangle to the base; the three flags are read-only
        /// afterwards.
        /// </summary>
        public UpDownButtonPaintEventArgs(Graphics graphics, Rectangle clipRect, bool mouseOver, bool mousePress, bool mouseInUpButton) :
            base(graphics, clipRect)
        {
            _mouseOver = mouseOver;
            _mousePress = mousePress;
            _mouseInUpButton = mouseInUpButton;
        }

        public bool MouseOver
        {
            get { return _mouseOver; }
        }

        public bool MousePress
        {
            get { return _mousePress; }
        }

        public bool MouseInUpButton
        {
            get { return _mouseInUpButton; }
        }
    }
}
