/*
 * Checks through the Loader helpers that loading fills the module's three static views, that
 * placed triggers open only web addresses and leave the scene by their once flag, and that
 * ValidateURL rejects empty, path and ftp inputs.
 */
using Celeste.Mod.welraren;
using Celeste.Mod.welraren.Triggers;
using Monocle;
using Xunit;

public class welrarenTests {
  [Fact]
  public void LoaderFillsTheModule() {
    welrarenModule module = Loader.LoadModule();
    Assert.Same(module._Settings, welrarenModule.Settings);
    Assert.Same(module._Session, welrarenModule.Session);
    Assert.Same(module._SaveData, welrarenModule.SaveData);
  }

  [Fact]
  public void EnteringOpensValidUrls() {
    string log = Path.GetTempFileName();
    Environment.SetEnvironmentVariable("XDG_OPEN_LOG", log);
    Scene scene = new();
    Loader.Place(scene, "https://a.org", "true");
    Entity kept = Loader.Place(scene, "http://b.org", "false");
    Entity invalid = Loader.Place(scene, "ftp://c.org", "true");
    Loader.Enter(scene);
    Loader.Enter(scene);
    // The handler runs apart: wait for its lines, then for any extra one.
    SpinWait.SpinUntil(() => File.ReadAllLines(log).Length > 2, 9000);
    Thread.Sleep(500);
    // Three lines are expected: a.org opens once before its trigger leaves, b.org opens on both
    // entries, and ftp never opens; sorting puts http before https.
    Assert.Equal(["http://b.org", "http://b.org", "https://a.org"], File.ReadAllLines(log).Order());
    // The valid once trigger leaves after firing, while the ftp trigger stays even though it is
    // marked once.
    Assert.Equal([kept, invalid], scene.Entities);
  }

  [Fact]
  public void ValidateURLTakesOnlyWebAddresses() {
    string[] urls = ["http://a.org", "https://a.org", "", "/a/b", "ftp://c.org"];
    Assert.Equal([true, true, false, false, false], urls.Select(SampleTrigger.ValidateURL));
  }
}
