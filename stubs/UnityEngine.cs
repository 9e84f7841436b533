// Stands in for the Unity engine, which does not run here.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine;

public class GameObject {
    public Transform transform = new();
    public bool activeSelf = true;
    internal List<MonoBehaviour> components = new();
    public void SetActive(bool value) {
        activeSelf = value;
        foreach (var component in components) component.Send(value ? "OnEnable" : "OnDisable");
    }
}

public class Transform { public Vector3 position; }

public class MonoBehaviour {
    public GameObject gameObject = new();
    bool started;
    List<(string, float, float)> invokes = new();
    /// <summary>
    /// Here each component gets a new GameObject of its own and receives OnEnable in the
    /// constructor, so before any object-initializer fields are set; Unity adds components to
    /// existing objects and calls OnEnable after serialized fields are loaded.
    /// </summary>
    public MonoBehaviour() { gameObject.components.Add(this); Send("OnEnable"); }
    public Transform transform => gameObject.transform;
    internal void Send(string name) =>
        GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    public void InvokeRepeating(string methodName, float time, float repeatRate) => invokes.Add((methodName, time, repeatRate));
    public void CancelInvoke() => invokes.Clear();

    // One frame: Start first, then FixedUpdate, Update and the invokes whose time has come.
    public void Step(float seconds) {
        if (!gameObject.activeSelf) return;
        if (!started) { started = true; Send("Start"); }
        Send("FixedUpdate"); Send("Update");
        var due = invokes;
        invokes = new();
        foreach (var (method, time, rate) in due) {
            var left = time - seconds;
            invokes.Add((method, left > 0 ? left : left + rate, rate));
            if (left <= 0) Send(method);
        }
    }
}

public class AudioSource { public float volume; public AudioClip clip; public bool isPlaying; public void Play() => isPlaying = true; }

public class AudioClip { }

public static class PlayerPrefs {
    /// <summary>
    /// Values live only in memory for the process, unlike Unity, which saves them between runs.
    /// </summary>
    static Dictionary<string, float> saved = new();
    public static float GetFloat(string key, float defaultValue) => saved.GetValueOrDefault(key, defaultValue);
    public static void SetFloat(string key, float value) => saved[key] = value;
}

public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
