namespace IxraRo.Common
{
    internal class SensorData
    {
        /// <summary>
        /// Both arrays stay null until a caller assigns them.
        /// </summary>
        internal int[] IntValues;
        internal DisplayMode Data;
        internal float[] FloatValues;

        public SensorData()
        {
        }
    }
}
