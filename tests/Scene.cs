using System.Reflection;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests never run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from a fresh install: no objects, no saves.</summary>
public abstract class Scene
{
    protected Scene() { Engine.Reset(); }

    /// <summary>A new object carrying a game script, wired as a saved scene holds it.</summary>
    protected static T Make<T>(string name = null, string tag = null) where T : Component
    {
        var go = new GameObject(name ?? typeof(T).Name);
        if (tag != null) go.tag = tag;
        return go.AddComponent<T>();
    }

    /// <summary>Gives every GameObject that a script references a renderer, as the scene's meshes have.</summary>
    protected static T WithRenderers<T>(T script) where T : Component
    {
        foreach (var f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            if (f.GetValue(script) is GameObject go && go.GetComponent<Renderer>() == null) go.AddComponent<MeshRenderer>();
        return script;
    }

    /// <summary>A trailer as the scene holds it: its own body and, where it has one, a rear body.</summary>
    protected static T Trailer<T>(string name = null) where T : MonoBehaviour
    {
        var trailer = Make<T>(name);
        trailer.gameObject.AddComponent<Rigidbody>();
        (typeof(T).GetField("zadpricep")?.GetValue(trailer) as GameObject)?.AddComponent<Rigidbody>();
        return trailer;
    }

    /// <summary>A truck's hitch, carrying the tag the trailer looks for, enters the trailer's trigger.</summary>
    protected static void Hitch(MonoBehaviour trailer, string tag) => Engine.TriggerEnter(trailer.gameObject, new GameObject(tag) { tag = tag });
}
