/*
 * Empty settings type with no options, named by the module's SettingsType.
 */
using Celeste;
using Celeste.Mod;

namespace Celeste.Mod.welraren
{
    public class welrarenModuleSettings : EverestModuleSettings {
    }
}
