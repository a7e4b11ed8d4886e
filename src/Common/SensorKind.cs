namespace IxraRo.Common
{
    /// <summary>
    /// Eight kinds numbered 0 to 7; explicit values survive reordering.
    /// </summary>
    internal enum SensorKind
    {
        Kind0 = 0,
        Kind1 = 1,
        Kind2 = 2,
        Kind3 = 3,
        Kind4 = 4,
        Kind5 = 5,
        Kind6 = 6,
        Kind7 = 7
    }
}
