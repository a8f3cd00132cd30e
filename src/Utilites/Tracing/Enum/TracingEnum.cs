/*
 * Analytics event category and action names; the tests expect each to be sent as its enum name.
 */
namespace Uninstall.Utilites.Tracing.Enum
{
    public enum EventCategory
    {
        Uninstall_SW
    }

    public enum EventAction
    {
        US_Start_Uninstall,
        US_Click_Guide,
        US_Click_Buy,
        US_Click_Upgrade,
        US_Submit_Button
    }
}
