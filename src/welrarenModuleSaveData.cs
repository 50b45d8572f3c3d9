/*
 * Empty save-data type for this mod, named by the module's SaveDataType.
 */
using Celeste.Mod;

namespace Celeste.Mod.welraren
{
    public class welrarenModuleSaveData : EverestModuleSaveData {
    }
}
