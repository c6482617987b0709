// The host's part: wakes the plugin, spawns a hoarder bug.
using System.Reflection;
using FamilyDiscordLootBug;
using UnityEngine;

const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
// Awake and Start are private, so both are reached by reflection; the plugin's Awake is invoked
// before the bug is created and started.
typeof(LootBug).GetMethod("Awake", flags).Invoke(new LootBug(), null);
var bug = new HoarderBugAI();
typeof(HoarderBugAI).GetMethod("Start", flags).Invoke(bug, null);

// Joins the clips' names with spaces; a single clip passes as a one-element params array.
string Names(params AudioClip[] clips) => string.Join(" ", clips.Select(clip => clip.name));
Console.WriteLine($"screech {Names(bug.angryScreechSFX)}, angry {Names(bug.angryVoiceSFX)}, " +
    $"fly {Names(bug.bugFlySFX)}, chitter {Names(bug.chitterSFX)}");
