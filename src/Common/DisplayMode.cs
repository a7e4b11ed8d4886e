namespace IxraRo.Common
{
    /// <summary>
    /// Level or temperature; explicit values keep each member's number fixed if members are reordered.
    /// </summary>
    internal enum DisplayMode
    {
        Level = 0,
        Temperature = 1
    }
}
