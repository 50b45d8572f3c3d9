// Stand-in for the game and its mod loader: only the members the mod calls.
using Microsoft.Xna.Framework;
using Monocle;

namespace Monocle {
  public class Scene {
    public readonly List<Entity> Entities = new();

    /// <summary>
    /// Adds and removes take effect at once in this stub, while Monocle queues them until the scene
    /// updates its entity lists.
    /// </summary>
    public void Add(Entity entity) {
      Entities.Add(entity);
      entity.Scene = this;
    }
  }

  public class Entity {
    public Scene Scene;

    public void RemoveSelf() {
      Scene?.Entities.Remove(this);
      Scene = null;
    }
  }
}

namespace Celeste {
  public class EntityData {
    public readonly Dictionary<string, string> Values = new();

    public string Attr(string key, string defaultValue = "") =>
      Values.TryGetValue(key, out string value) ? value : defaultValue;

    public bool Bool(string key, bool defaultValue = false) =>
      Values.TryGetValue(key, out string value) ? bool.Parse(value) : defaultValue;
  }

  public class Player : Entity { }

  public class Trigger : Entity {
    public Trigger(EntityData data, Vector2 offset) { }

    public virtual void OnEnter(Player player) { }
  }
}

namespace Celeste.Mod {
  public enum LogLevel { Verbose }

  public static class Logger { public static void SetLogLevel(string tag, LogLevel level) { } }

  public class EverestModuleSettings { }
  public class EverestModuleSession { }
  public class EverestModuleSaveData { }

  public abstract class EverestModule {
    public EverestModuleSettings _Settings;
    public EverestModuleSession _Session;
    public EverestModuleSaveData _SaveData;
    public abstract Type SettingsType { get; }
    public abstract Type SessionType { get; }
    public abstract Type SaveDataType { get; }
    public abstract void Load();
    public abstract void Unload();
  }
}

namespace Celeste.Mod.Entities {
  public class CustomEntityAttribute(string id) : Attribute {
    public readonly string ID = id;
  }
}
