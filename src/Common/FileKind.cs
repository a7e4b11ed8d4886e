namespace IxraRo.Common
{
    /// <summary>
    /// Nine kinds numbered 0 to 8; the log panels' names stand for the same numbers. Explicit values survive reordering.
    /// </summary>
    internal enum FileKind
    {
        LogParams = 0,
        Log1Wire = 1,
        Sensor1Wire = 2,
        IButtonParameters = 3,
        ListIButton = 4,
        RecordersAuto = 5,
        KontaktDallas = 6,
        CanConfig = 7,
        TabloParams = 8,
        Log = 0,
        Rs232 = 1,
        GPS_GLONASS = 2,
        GSM = 3,
        CAN = 4,
        MATRIX = 5,
        Rs485 = 6,
        RFID = 7,
        NRF = 8
    }
}
