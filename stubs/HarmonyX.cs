// Stand-in for HarmonyX's Harmony.UnpatchSelf(), which Lib.Harmony lacks.
namespace HarmonyLib;

public static class HarmonyX
{
    public static void UnpatchSelf(this Harmony harmony) => harmony.UnpatchAll(harmony.Id);
}
