namespace IxraRo.Common
{
    /// <summary>
    /// Explicit values keep each member's number fixed if members are reordered.
    /// </summary>
    internal enum DisplayMode
    {
        Mode0 = 0,
        Mode1 = 1
    }
}
