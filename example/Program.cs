// The start: does the mod loader's part, and no more.
using System.Reflection;
using Celeste;
using Celeste.Mod;
using Celeste.Mod.Entities;
using Celeste.Mod.welraren;
using Microsoft.Xna.Framework;
using Monocle;

public static class Loader {
  public static welrarenModule LoadModule() {
    welrarenModule module = new();
    module._Settings = (EverestModuleSettings)Activator.CreateInstance(module.SettingsType);
    module._Session = (EverestModuleSession)Activator.CreateInstance(module.SessionType);
    module._SaveData = (EverestModuleSaveData)Activator.CreateInstance(module.SaveDataType);
    module.Load();
    return module;
  }

  // Places a trigger from "<url> [once]"; the level finds its class by the map's id.
  public static Entity Place(Scene scene, params string[] args) {
    EntityData data = new();
    foreach ((string key, string value) in new[] { "url", "once" }.Zip(args)) {
      data.Values[key] = value;
    }
    Type type = typeof(welrarenModule).Assembly.GetTypes()
      .First(t => t.GetCustomAttribute<CustomEntityAttribute>()?.ID == "welraren/SampleTrigger");
    Entity entity = (Entity)Activator.CreateInstance(type, data, Vector2.Zero);
    scene.Add(entity);
    return entity;
  }

  // As the level does, the player enters each trigger still in the scene.
  public static void Enter(Scene scene) {
    scene.Entities.OfType<Trigger>().ToList().ForEach(trigger => trigger.OnEnter(new Player()));
  }

  public static void Main(string[] args) {
    welrarenModule module = LoadModule();
    Console.WriteLine(string.Join(" ", welrarenModule.Settings, welrarenModule.Session, welrarenModule.SaveData));
    if (args.Length > 0) {
      Scene scene = new();
      Entity trigger = Place(scene, args);
      for (int round = 0; round < 2; round++) {
        Enter(scene);
        Console.WriteLine(trigger.Scene == scene ? "trigger in scene" : "trigger gone");
      }
    }
    module.Unload();
  }
}
