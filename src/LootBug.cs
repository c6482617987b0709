/*
 * Plugin entry point that patches the hoarder bug's audio at load. It then fills a shared clip
 * list from an asset bundle next to the plugin's own file, and the patch reads that list.
 */
using System.Collections.Generic;
using System.Linq;
using BepInEx;
using BepInEx.Logging;
using FamilyDiscordLootBug.Patches;
using HarmonyLib;
using UnityEngine;

namespace FamilyDiscordLootBug;

[BepInPlugin(modGUID, modName, modVersion)]
public class LootBug : BaseUnityPlugin
{
    
    private const string modGUID = "LantaRex.FamilyDiscordLootBug";
    private const string modName = "Family Discord Loot Bug";
    private const string modVersion = "1.0.0";

    private readonly Harmony harmony = new Harmony(modGUID);
    
    private static LootBug Instance;

    internal ManualLogSource mls;

    internal static List<AudioClip> SoundFX;
    internal static AssetBundle Bundle;

    private void Awake() {
        if(Instance == null) {
            Instance = this;
        }

        mls = BepInEx.Logging.Logger.CreateLogSource(modGUID);
        mls.LogInfo("The Loot Bug has awaken.");
            
        harmony.PatchAll(typeof(HoarderBugAIPatch));
        
        mls = Logger;

        // Starting with an empty list means the patch sees a count of zero rather than a null list
        // if the bundle fails to load.
        SoundFX = new List<AudioClip>();
        // The bundle path is built from the folder of the plugin's own file.
        Bundle = AssetBundle.LoadFromFile(Instance.Info.Location.TrimEnd("FamilyDiscordLootBug.dll".ToCharArray()) + "\\lootbug");
        
        // A failed load yields null, which the Unity object check treats as false, so SoundFX
        // stays empty.
        if (Bundle)
        {
            mls.LogInfo("Successfully loaded asset bundle.");
            SoundFX = Bundle.LoadAllAssets<AudioClip>().ToList();
        }
        else mls.LogError("Failed to load asset bundle.");
    }
}
