/*
 * Three location states; Unknown comes first, so it is the default value.
 */
namespace DRALADEX.Maui.ApplicationLayer.Uitilities
{
    public enum LocationStatus
    {
        Unknown,
        On,
        Off
    }
}
