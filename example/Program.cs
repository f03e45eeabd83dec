// The engine's part for the driving scene: make the scene's objects with the game's own scripts, run
// 40 s of frames and print what the scripts did. It plays no part of the game itself.
using System;
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

Engine.Reset();  // a fresh install: no saves, so PlayerPrefs "newgame" reads 0

// The scene's objects. Awake runs at AddComponent (on an active object), Start at the first frame;
// empty inspector fields are filled by the stand-in's scene wiring, as the saved scene holds them.
new GameObject("Global").AddComponent<GlobalVar>();
new GameObject("Weather").AddComponent<Weather>();
var cat = new GameObject("CatScene").AddComponent<CatScene>();  // wiring makes the twenty cars
cat.valutared = 25000;                                           // inspector value: starting money
new GameObject("SavePosition").AddComponent<SavePosition>();
var cars = typeof(CatScene).GetFields().Where(f => f.Name.StartsWith("car")).Select(f => (MonoBehaviour)f.GetValue(cat)).ToList();
foreach (var car in cars)  // the cars' meshes carry renderers, which their Start paints
    foreach (var f in car.GetType().GetFields())
        if (f.GetValue(car) is GameObject part && part.GetComponent<Renderer>() == null) part.AddComponent<MeshRenderer>();
// CatScene's driving camera and minimap panel (shown after the intro) carry their scripts.
cat.mainCamera.AddComponent<Camera>();
cat.mainCamera.AddComponent<RCCCarCamera>();
cat.mainCamera.AddComponent<RCCCarChange>();
cat.Minimap.AddComponent<RectTransform>();
cat.Minimap.AddComponent<Minimap>().sample.gameObject.SetActive(false);  // the blip template stays hidden

var views = typeof(CatScene).GetFields().Where(f => f.FieldType == typeof(GameObject)).ToList();
string shown = null;
while (Time.time < 40f)
{
    Engine.Frame(0.02f);
    var now = string.Join(", ", views.Where(f => ((GameObject)f.GetValue(cat)).activeSelf).Select(f => f.Name));
    if (now != shown) Console.WriteLine($"{Time.time,6:0.00} s  shown: {shown = now}");
}

Console.WriteLine($"newgame = {PlayerPrefs.GetInt("newgame")}");
Console.WriteLine($"valuta  = {ObscuredPrefs.GetInt("valuta")}");
foreach (var car in cars)
{
    var fuel = car.GetType().GetFields().First(f => f.Name.StartsWith("Benzin"));
    Console.WriteLine($"{car.GetType().Name,-9} {fuel.Name,-9} = {fuel.GetValue(car),4}  saved {PlayerPrefs.GetFloat(fuel.Name)}");
}
Console.WriteLine($"script errors: {Engine.Errors.Count}");
