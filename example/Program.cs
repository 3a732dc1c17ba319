// Plays one part's scene, as the engine would: dotnet run --project example -- PART X Y Z
// Each line of standard input is one frame, the keys held in it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

var part = Assembly.Load(args[0] + "_part");
var scripts = new List<Component>();
// Adds the first of the named scripts that this part has.
Component Add(GameObject o, params string[] names)
{
    var script = o.AddComponent(names.Select(name => part.GetType(name)).First(type => type != null));
    scripts.Add(script);
    return script;
}

var player = new GameObject();
player.AddComponent<Camera>();
var at = args.Skip(1).Select(a => float.Parse(a, CultureInfo.InvariantCulture)).ToArray();
player.transform.position = new Vector3(at[0], at[1], at[2]);
Add(player, "WasdMovement", "WasdMover");
var rail = new GameObject();
Add(rail, "ForwardBackMovement", "ZAxisMover");
var cube = new GameObject();
Add(cube, "NewBehaviourScript");
var winLose = new GameObject().AddComponent<GUIText>();
Add(winLose.gameObject, "WinLoseMonitor", "WinLoseChecker", "WinLoseDisplay");
var drop = new GameObject().AddComponent<GUIText>();
var cubemove = Add(drop.gameObject, "Cubemove");
cubemove.GetType().GetField("other").SetValue(cubemove, player);

var frame = 0;
for (string line; (line = Console.ReadLine()) != null;)
{
    Input.held.Clear();
    Input.held.UnionWith(line.Select(key => key.ToString()));
    foreach (var script in scripts)
        script.GetType().GetMethod("Update").Invoke(script, null);
    Console.WriteLine(FormattableString.Invariant(
        $"{++frame} player {player.transform.position} rail {rail.transform.position} cube {cube.transform.eulerAngles.y:F2} text \"{winLose.text}\" drop \"{drop.text}\""));
}
