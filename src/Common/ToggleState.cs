/*
 * Two-valued switch state with Off fixed at 0 and On at 1.
 */
namespace IxraRo.Common
{
    internal enum ToggleState
    {
        Off = 0,
        On = 1
    }
}
