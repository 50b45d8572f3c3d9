/*
 * Everest entry module whose constructor stores the instance so the static Settings, Session and
 * SaveData getters can cast its base-class slots to the types named by the Type overrides. Load
 * and Unload hook nothing.
 */
using Celeste;
using Celeste.Mod;
using System;

namespace Celeste.Mod.welraren {
    public class welrarenModule : EverestModule {
        public static welrarenModule Instance { get; private set; }

        public override Type SettingsType => typeof(welrarenModuleSettings);
        /// <summary>
        /// Throws if read before the constructor has run, because Instance is still null then.
        /// </summary>
        public static welrarenModuleSettings Settings => (welrarenModuleSettings)Instance._Settings;

        public override Type SessionType => typeof(welrarenModuleSession);
        public static welrarenModuleSession Session => (welrarenModuleSession)Instance._Session;

        public override Type SaveDataType => typeof(welrarenModuleSaveData);
        public static welrarenModuleSaveData SaveData => (welrarenModuleSaveData)Instance._SaveData;

        public welrarenModule() {
            Instance = this;
            Logger.SetLogLevel(nameof(welrarenModule), LogLevel.Verbose);
        }

        public override void Load() {
        }

        public override void Unload() {
        }
    }
}
