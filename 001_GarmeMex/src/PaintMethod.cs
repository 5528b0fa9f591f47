/*
 * Builds a closed rectangle outline in which any of the four corners can be rounded on its own, so
 * callers can fill or clip a shape with only some corners rounded.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GarmeMex
{
    /// <summary>
    /// 绘制用的公共方法
    /// </summary>
    public static class PaintMethod
    {
        /// <summary>
        /// 取得矩形的路径，选中的角画成半径为 radius 的圆角（左上、右上、右下、左下）
        /// </summary>
        public static GraphicsPath GetRoundRectangle(Rectangle rect, int radius, bool topLeft, bool topRight, bool bottomRight, bool bottomLeft)
        {
            // AddArc takes the box around a full ellipse, so a corner of radius 10 needs a 20 by
            // 20 box, for example (0,0,20,20) for the top-left corner of a rectangle at (0,0).
            int d = radius * 2;
            GraphicsPath path = new GraphicsPath();
            if (topLeft)
            {
                // The sweep runs clockwise from 180 to 270 degrees, which is the top-left quarter,
                // and each later corner starts where the one before it ended.
                path.AddArc(rect.X, rect.Y, d, d, 180, 90);
            }
            else
            {
                // A zero-length line pins the path to the square corner point, so the straight
                // edge to the next corner is drawn from here.
                path.AddLine(rect.X, rect.Y, rect.X, rect.Y);
            }
            if (topRight)
            {
                path.AddArc(rect.Right - d, rect.Y, d, d, 270, 90);
            }
            else
            {
                path.AddLine(rect.Right, rect.Y, rect.Right, rect.Y);
            }
            if (bottomRight)
            {
                path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90);
            }
            else
            {
                path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Bottom);
            }
            if (bottomLeft)
            {
                path.AddArc(rect.X, rect.Bottom - d, d, d, 90, 90);
            }
            else
            {
                path.AddLine(rect.X, rect.Bottom, rect.X, rect.Bottom);
            }
            // Closing the figure adds the left edge from the bottom-left corner back to the start
            // of the path.
            path.CloseFigure();
            return path;
        }
    }
}
