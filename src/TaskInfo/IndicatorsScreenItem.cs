namespace TaskInfo
{
    /// <summary>
    /// A value shown on the indicator screen: the field name and the indicator name. Each field
    /// name belongs to one list only.
    /// </summary>
    public class IndicatorsScreenItem
    {
        public static string[] arrayFildNameLLS = { "ValueLLS1", "VirtualTankVolume", "VirtualDrainVolume", "VirtualFillingVolume", "PeriodWorkEngine", "PeriodWorkTimeEngine", "PeriodRPMAverage", "PeriodTemperatureAverage", "PeriodNumberOberatings", "PeriodFlughtTime" };
        public static string[] arrayFildNameTMR = { "ValueTMR1", "ValueTMR2", "ValueTMR3", "ValueTMR4", "ValueTMR5", "ValueTMR6", "ValueTMR7", "ValueTMR8" };
        public static string[] arrayFildNameRPM = { "ValueRPM1" };
        public static string[] arrayFildNameSPD = { "ValueSPD1" };
        public static string[] arrayFildNameVD = { "ValueVD1" };

        public string fildNameIndicator;
        public string nameIndicator;

        public IndicatorsScreenItem()
        {
        }

        public IndicatorsScreenItem(string fildNameIndicator, string nameIndicator)
        {
            this.fildNameIndicator = fildNameIndicator;
            this.nameIndicator = nameIndicator;
        }
    }
}
