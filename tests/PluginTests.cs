/*
 * Calls the plug-in's Awake and OnDestroy through Traverse against the stub player, and reads its
 * log from the redirected console output. xUnit makes a fresh instance for each test, so each test
 * has its own plug-in and writer.
 */
using ConsistentSensitivity;
using HarmonyLib;
using Xunit;

public class PluginTests
{
    readonly Traverse plugin = Traverse.Create(new Plugin());
    readonly System.IO.StringWriter log = new();

    public PluginTests() => System.Console.SetOut(log);

    /// <summary>
    /// Unpatched, the stub copies 0.3 into the private camSpeed, so a result of 1 shows the patch
    /// is active.
    /// </summary>
    static float GrabProp()
    {
        var player = new ENT_Player { grabCamSpeed = 0.3f };
        player.GrabPropUpdate();
        return Traverse.Create(player).Field<float>("camSpeed").Value;
    }

    [Fact]
    public void LoadPatchesUnderTheGuidAndLogs()
    {
        plugin.Method("Awake").GetValue();
        Assert.True(Harmony.HasAnyPatches(Pluginfo.guid));
        Assert.Contains("Plugin win.brabelor.ConsistentSensitivity has loaded", log.ToString());
    }

    [Fact]
    public void WhileLoadedCamSpeedIsOne()
    {
        plugin.Method("Awake").GetValue();
        Assert.Equal(1f, GrabProp());
    }

    [Fact]
    public void UnloadLeavesTheGameSpeed()
    {
        plugin.Method("Awake").GetValue();
        Assert.Equal(1f, GrabProp());
        plugin.Method("OnDestroy").GetValue();
        Assert.Equal(0.3f, GrabProp());
        Assert.Contains("has unloaded", log.ToString());
    }
}
