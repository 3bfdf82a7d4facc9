// Stand-in for the Unity engine: just what the scripts and the example call.
using System;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 { public float x, y, z; }
public static class Time { public static float time, deltaTime; }

public static class Mathf { public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f); }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
/// <summary>
/// Destroy only prints a line in this stub; Unity removes the object.
/// </summary>
public class Object { public static void Destroy(Object obj) => Console.WriteLine("destroys"); }
public class GameObject : Object { public Transform transform = new(); }
public class Transform { public Vector3 position; }

public class Component : Object {
    public string tag;
    public GameObject gameObject = new();
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component {
    public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
}

public class Collider : Component { }
public class Animator { }
public class Rigidbody : Component { public bool isKinematic = true; }
public class AudioSource : Component { public void Play() => Console.WriteLine("plays"); }
public class AnimationState { public float normalizedTime; }

public class Animation : Component {
    System.Collections.Generic.Dictionary<string, float> started = new();
    /// <summary>
    /// normalizedTime here is seconds since the last CrossFade, unlike Unity, where it is a
    /// fraction of the clip length.
    /// </summary>
    public AnimationState this[string clip] => new() { normalizedTime = started.TryGetValue(clip, out float start) ? Time.time - start : 0 };
    public void CrossFade(string clip, float fade) => started[clip] = Time.time;
    public void CrossFadeQueued(string clip, float fade) { }
}

public class AnimationCurve {
    public Func<float, float> curve;
    public float Evaluate(float t) => curve(Math.Clamp(t, 0f, 1f));
}
