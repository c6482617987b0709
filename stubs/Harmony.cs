// Stand-in for HarmonyX's PatchAll(Type), handed on to Lib.Harmony.
namespace HarmonyLib;

public static class HarmonyX
{
    public static void PatchAll(this Harmony harmony, Type type) => harmony.CreateClassProcessor(type).Patch();
}
