/*
 * Map trigger that opens a web address through the operating system's shell when the player enters
 * it. The address is checked once when the map loads, and triggers marked once remove themselves
 * after firing.
 */
using Celeste;
using Celeste.Mod.Entities;
using Microsoft.Xna.Framework;
using System;
using System.Diagnostics;

namespace Celeste.Mod.welraren.Triggers;

[CustomEntity("welraren/SampleTrigger")]
public class SampleTrigger : Trigger {
  private readonly string url;
  private readonly bool once;
  private readonly bool valid;

  public SampleTrigger(EntityData data, Vector2 offset)
    : base(data, offset) {
    once = data.Bool("once");
    url = data.Attr("url", "");
    // Checked here so that OnEnter does not parse the address on each entry; an empty or relative
    // url fails the check.
    valid = ValidateURL(url);
  }

  public static bool ValidateURL(string url)
  {
    return Uri.TryCreate(url, UriKind.Absolute, out Uri uriResult)
        && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
  }

  public override void OnEnter(Player player) {
    base.OnEnter(player);
    if (!valid) {
        return;
    }
    Process.Start(new ProcessStartInfo(url) {
        UseShellExecute = true
    });
    if (once) RemoveSelf();
  }
}
