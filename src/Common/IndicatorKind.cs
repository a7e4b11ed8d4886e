namespace IxraRo.Common
{
    /// <summary>
    /// Nine kinds numbered 0 to 8; explicit values survive reordering.
    /// </summary>
    internal enum IndicatorKind
    {
        Indicator0 = 0,
        Indicator1 = 1,
        Indicator2 = 2,
        Indicator3 = 3,
        Indicator4 = 4,
        Indicator5 = 5,
        Indicator6 = 6,
        Indicator7 = 7,
        Indicator8 = 8
    }
}
