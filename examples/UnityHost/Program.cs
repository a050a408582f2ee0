// Does Unity's part and no more: creates the scene's objects (Awake runs as each component is added),
// calls their Start, then runs one frame of OnGUI per line of standard input, that line being the
// label of the button clicked in the frame. The first argument is the main Lua script.
using System;
using UnityEngine;

GameObject[] scene = { new GameObject("GameController"), new GameObject("Example") };
scene[0].AddComponent<GameController>().mainScript = args.Length > 0 ? args[0] : "main.lua";
scene[1].AddComponent<Example>();
foreach (GameObject go in scene) go.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
    GUI.Click(line);
    foreach (GameObject go in scene) go.SendMessage("OnGUI");
}
