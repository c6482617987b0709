/*
 * After each hoarder bug's Start runs, its screech, voice, flight and chitter sounds are replaced
 * with clips from the plugin's shared list.
 */
using HarmonyLib;

namespace FamilyDiscordLootBug.Patches;

[HarmonyPatch(typeof(HoarderBugAI))]
internal class HoarderBugAIPatch
{
    [HarmonyPatch("Start")]
    [HarmonyPostfix]
    static void OverrideAudio(HoarderBugAI __instance)
    {
        // With fewer than nine loaded clips, the creature keeps its own sounds.
        if (LootBug.SoundFX.Count < 9) return;
        __instance.angryScreechSFX = new[]
        {
            LootBug.SoundFX[0],
            LootBug.SoundFX[4]
        };
        
        __instance.angryVoiceSFX = LootBug.SoundFX[5];

        __instance.bugFlySFX = LootBug.SoundFX[3];
        
        // Clip 3 also serves as the flight sound, and every index follows the order in which the
        // bundle's clips were loaded.
        __instance.chitterSFX = new[]
        {
            LootBug.SoundFX[3],
            LootBug.SoundFX[6],
            LootBug.SoundFX[8],
            LootBug.SoundFX[1],
            LootBug.SoundFX[2]
        };
    }
}
