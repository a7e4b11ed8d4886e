/*
 * Contract for indicator editor controls: get and set a screen item, apply language, show or hide.
 */
namespace IxraRo.Common
{
    internal interface IIndicatorSensorView
    {
        TaskInfo.IndicatorsScreenItem GetIndicatorsScreenItem();
        void SetIndicatorsScreenItem(TaskInfo.IndicatorsScreenItem indicatorsScreenItem);
        void SetBaseLanguage(IxraRo.BaseLanguage baseLanguage);
        void SetVisible(bool visible);
    }
}
