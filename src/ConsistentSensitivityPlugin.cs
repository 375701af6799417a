using BepInEx;
using HarmonyLib;
using BepInEx.Logging;

namespace ConsistentSensitivity;

public static class MyPluginInfo
{
    public const string PLUGIN_GUID = "ConsistentSensitivity";
    public const string PLUGIN_NAME = "ConsistentSensitivity";
    public const string PLUGIN_VERSION = "1.0.0";
}
public static class Pluginfo
{
    public const string guid = "win.brabelor.ConsistentSensitivity";
    public const string name = "Consistent Sensitivity";
    public const string version = "1.0.0";
}

[BepInPlugin(Pluginfo.guid, Pluginfo.name, Pluginfo.version)]
public class Plugin : BaseUnityPlugin
{
    private static new ManualLogSource Logger;
    private static Harmony _harmony;

    private void Awake()
    {

        // Static copy lets the static patch class log.
        Logger = base.Logger;

        // Create the Harmony instance
        _harmony = new Harmony(Pluginfo.guid);

        // Apply all Harmony patches in the assembly
        _harmony.PatchAll();

        Logger.LogInfo($"Plugin {Pluginfo.guid} has loaded");
    }

    private void OnDestroy()
    {
        // Null-conditional guards an OnDestroy that runs without a Harmony instance having been
        // created.
        _harmony?.UnpatchSelf();
        Logger.LogInfo($"Plugin {Pluginfo.guid} has unloaded");

    }

    /// <summary>
    /// Harmony injects the private camSpeed field through the triple-underscore parameter name;
    /// renaming the field breaks the match.
    /// </summary>
    [HarmonyPatch(typeof(ENT_Player), nameof(ENT_Player.GrabPropUpdate))]
    public static class Patch_GrabPropUpdate
    {
        // A Postfix patch runs after the original method
        // 'ref' allows you to change the variable's value
        public static void Postfix(ref float ___camSpeed)
        {
            // Runs after every GrabPropUpdate call, so any value the original wrote to camSpeed
            // while holding a prop is replaced with 1 before it is used.
            ___camSpeed = 1f;
        }
    }
}
