// The start, doing the engine's part: builds the scene, sends Start, then plays the input (see README).
using UnityEngine;
using UnityEngine.UI;

var camera = new GameObject("Camera");
var pointer = camera.AddComponent<VRUIBehaviour>();
pointer.Dot = new GameObject("Dot").AddComponent<Image>();
var names = new[] { "Start", "Start_VR", "Quit", "BacktoMenu", "Restart", "Logo" };
for (var i = 0; i < names.Length; i++)
{
    // A ring around the camera.
    var button = new GameObject(names[i]) { tag = "UI" };
    // Angle i is in radians on a circle of radius 1.5 at height 0, so i = 0 puts Start at (0, 0,
    // 1.5) while the camera stays at the origin.
    button.transform.position = new Vector3(MathF.Sin(i), 0, MathF.Cos(i)) * 1.5f;
    button.AddComponent<Collider>();
    button.AddComponent<Renderer>().material.color = new Color(1, 1, 1);
    button.AddComponent<UiColorChange>().TargetColor = new Color(1, 0, 0);
}
var menu = new GameObject("Menu").AddComponent<uiscript>();
menu.QuitMenu = new GameObject("QuitMenu").AddComponent<Canvas>();
// This runs only after every object and field above exists, and each component that has a Start
// method gets it, in creation order.
foreach (var g in GameObject.scene)
    g.SendMessage("Start");
Time.deltaTime = 1f / 30;

string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    // A press calls the parameterless uiscript method of that public name by reflection; an
    // unknown name finds no method and does nothing.
    if (words.Length == 2 && words[0] == "press")
        typeof(uiscript).GetMethod(words[1])?.Invoke(menu, null);
    else
    {
        var target = GameObject.scene.Find(g => g.name == words.FirstOrDefault());
        // The camera sits at the origin, so a button's position doubles as the gaze direction; an
        // empty line, or a first word that names no object, looks straight up and meets no button.
        camera.transform.forward = target == null ? new Vector3(0, 1, 0) : target.transform.position;
        Input.heldKeys = words.Contains("space") ? new() { KeyCode.Space } : new();
        Input.touchCount = words.Contains("touch") ? 1 : 0;
        foreach (var g in GameObject.scene)
            g.SendMessage("Update");
    }
    Console.Write($"dot {pointer.Dot.rectTransform.localScale.x:F2}");
    foreach (var button in GameObject.FindGameObjectsWithTag("UI"))
    {
        var material = button.GetComponent<Renderer>().material;
        var emission = material.GetColor("_EmissionColor");
        var pointed = button.GetComponent<UiColorChange>().isPointed;
        // A button is listed only while it is pointed, marked with *, or while its emission
        // differs from half its base colour.
        if (pointed || !emission.Equals(material.color * .5f))
            Console.Write($" | {button.name}{(pointed ? "*" : "")} {emission}");
    }
    Console.WriteLine($" | menu {(menu.QuitMenu.enabled ? "shown" : "hidden")} | level {Application.loadedLevel} | quit {Application.hasQuit}");
}
