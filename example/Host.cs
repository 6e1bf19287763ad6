#:project ../src/JollyMithrix.csproj
// The host's part: the loader makes the plugin, the engine calls Awake, then a body starts for each name.
using RoR2;
using UnityEngine;

new JollyMithrix.JollyMithrix().Awake();
foreach (var name in args)
{
    var model = Part("mdl", 7);
    new CharacterMaster().OnBodyStart(new CharacterBody { name = name, modelLocator = new ModelLocator { modelTransform = model.transform } });
    Console.WriteLine(name);
    Print(model.transform, "mdl");
}

// A blank model: four children to every part, named by its path.
static GameObject Part(string path, int depth)
{
    var part = new GameObject(path);
    for (int i = 0; depth > 0 && i < 4; i++) part.transform.Add(Part(path + "/" + i, depth - 1).transform);
    return part;
}

static void Print(Transform parent, string path)
{
    foreach (var child in parent)
    {
        var part = child.gameObject;
        if (!part.activeSelf) Console.WriteLine($"  hidden {part.name} under {path}");
        else if (!part.name.StartsWith("mdl")) Console.WriteLine($"  added {part.name} under {path}");
        Print(child, part.name);
    }
}
