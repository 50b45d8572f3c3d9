/*
 * Empty per-session state type, named by the module's SessionType override.
 */
using Celeste.Mod;

namespace Celeste.Mod.welraren
{
    public class welrarenModuleSession : EverestModuleSession {
    }
}
