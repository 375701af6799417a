// Does the host's part: loads the plug-in, holds a prop, unloads it.
#:project ../src/ConsistentSensitivity.csproj
#:property PublishAot=false
using ConsistentSensitivity;
using HarmonyLib;

var plugin = Traverse.Create(new Plugin());
var player = new ENT_Player { grabCamSpeed = float.Parse(args[0]) };
var camSpeed = Traverse.Create(player).Field<float>("camSpeed");
plugin.Method("Awake").GetValue();
player.GrabPropUpdate();
Console.WriteLine($"camSpeed {camSpeed.Value}");
plugin.Method("OnDestroy").GetValue();
player.GrabPropUpdate();
Console.WriteLine($"camSpeed {camSpeed.Value}");
