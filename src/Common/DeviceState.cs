namespace IxraRo.Common
{
    /// <summary>
    /// Connection states numbered 0 to 3, device types 4 to 7 and any other type 8; explicit values survive reordering.
    /// </summary>
    internal enum DeviceState
    {
        Disconnected = 0,
        AccessDenied = 1,
        NoAnswer = 2,
        PortLost = 3,
        DeviceType4 = 4,
        DeviceType5 = 5,
        DeviceType6 = 6,
        DeviceType7 = 7,
        DeviceTypeOther = 8
    }
}
