/*
 * Holds one static matrix delay value; SendData waits this long before and after each cascade
 * write.
 */
using System.Windows.Forms;

namespace EZSplicer.Common
{
    class DelaySetting
    {
        public static int matrixDelay = 0;
        public static void setMatrixDelay(int readMatrixDelay)
        {
            matrixDelay = readMatrixDelay;
        }
        public static int getMatrixDelay()
        {
            return matrixDelay;
        }
    }
}
