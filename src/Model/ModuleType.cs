namespace Uninstall.Model
{
    /// <summary>
    /// The value plus one is the selectIndex sent with the answers, so the order is fixed.
    /// </summary>
    public enum ModuleType
    {
        Full_Toolkit,
        System_Reinstall,
        System_Cleaner,
        Data_Manager,
        Screen_Unlocker,
        FRP_Bypass,
        Data_Recovery,
        System_Fix,
        Data_Extractor
    }
}
