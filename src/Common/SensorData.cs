/*
 * Carries integer and float value arrays plus a display mode; the arrays start null.
 */
namespace IxraRo.Common
{
    internal class SensorData
    {
        internal int[] IntValues;
        internal DisplayMode Mode;
        internal float[] FloatValues;

        public SensorData()
        {
        }
    }
}
