/*
 * A checkable, translated list entry that also records which ModuleType it selects.
 */
namespace Uninstall.Model
{
    public class ModuleTypeModel : ModelBase
    {
        public ModuleType ModuleType { get; set; }

        public ModuleTypeModel(string key, ModuleType type) : base(key)
        {
            ModuleType = type;
        }
    }
}
