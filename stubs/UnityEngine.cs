// A plain stand-in for Unity's engine, from the calls of src/Assets.
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object
{
    public static List<Object> all = new();
    public string name;

    public Object() => all.Add(this);

    public static T FindObjectOfType<T>() where T : Object => all.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Removes at once, unlike Unity, which destroys after the current frame's Update.
    /// </summary>
    public static void Destroy(Object o) => all.RemoveAll(x => x == o || x is Component c && c.gameObject == o);
}

public class GameObject : Object
{
    public string tag = "Untagged";
    public Transform transform = new();

    public GameObject(string name) => this.name = name;

    public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() where T : Component => all.OfType<T>().FirstOrDefault(c => c.gameObject == gameObject);
}

public class Transform
{
    public Vector3 position;
    public ref Vector3 localPosition => ref position;
}

public class MonoBehaviour : Component
{
}

public struct Vector2
{
    public float x, y;

    public Vector2(float x, float y) => (this.x, this.y) = (x, y);
}

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public struct Color
{
    public float a;
}

public static class Mathf
{
    public static float Abs(float f) => Math.Abs(f);

    public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
}

public static class Time
{
    /// <summary>
    /// Fixed, unlike Unity's measured frame time.
    /// </summary>
    public const float deltaTime = 0.05f;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);

    public static void LogError(object message) => Log(message);
}

public static class Input
{
    // The button held this frame.
    public static string held;

    public static bool GetButton(string button) => button == held;
}

public static class Application
{
    public static bool quit;

    public static void Quit() => quit = true;
}

public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new();

    public static void SetInt(string key, int value) => ints[key] = value;

    public static int GetInt(string key) => ints.GetValueOrDefault(key);

    // Kept for the run.
    public static void Save() { }
}

public class Animator : Component
{
    public Dictionary<string, bool> bools = new();

    public void SetBool(string name, bool value) => bools[name] = value;
}

public class AudioSource : Component
{
    public bool isPlaying;

    public void Play() => isPlaying = true;
}

public class AudioClip : Object
{
}

public class Collider2D : Component
{
    public Vector2 size = new(1, 1);
    public bool isTrigger;
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;

    /// <summary>
    /// Adds the force straight to velocity, with no mass or time step, unlike Unity's default force
    /// mode.
    /// </summary>
    public void AddForce(Vector2 force) => velocity = new(velocity.x + force.x, velocity.y + force.y);
}

public static class Engine
{
    // The host's scene builder.
    public static Action<int> build;
    static HashSet<Object> started = new();

    public static void Frame()
    {
        foreach (var b in Live<MonoBehaviour>())
        {
            if (started.Add(b))
            {
                Call(b, "Start");
            }
            Call(b, "Update");
        }
        var colliders = Live<Collider2D>();
        foreach (var r in Live<Rigidbody2D>())
        {
            var c = r.GetComponent<Collider2D>();
            ref var p = ref r.transform.position;
            r.velocity.y -= 9.81f * Time.deltaTime;
            p.y += r.velocity.y * Time.deltaTime;
            foreach (var s in colliders.Where(s => !s.isTrigger && Hits(c, s)))
            {
                // Out the shorter way.
                var (o, w, h) = (s.transform.position, (c.size.x + s.size.x) / 2, (c.size.y + s.size.y) / 2);
                if (w - Math.Abs(o.x - p.x) < h - Math.Abs(o.y - p.y))
                {
                    p.x = o.x + (p.x > o.x ? w : -w);
                }
                else
                {
                    p.y = o.y + (p.y > o.y ? h : -h);
                    r.velocity.y = 0;
                }
            }
        }
        // Calls OnTriggerEnter2D on every frame a pair overlaps, even with no Rigidbody2D, unlike
        // Unity, which calls it once on entry and needs a body on one side.
        foreach (var (m, b) in from a in colliders from b in colliders where (a.isTrigger || b.isTrigger) && Hits(a, b) from m in Live<MonoBehaviour>() where m.gameObject == a.gameObject select (m, b))
        {
            Call(m, "OnTriggerEnter2D", b);
        }
    }

    // Calls a live script's method by name, as Unity does.
    public static void Call(Object o, string method, params object[] args)
    {
        var m = o.GetType().GetMethod(method, Public | NonPublic | Instance);
        if (m != null && Object.all.Contains(o))
        {
            Array.Resize(ref args, m.GetParameters().Length);
            m.Invoke(o, args);
        }
    }

    static List<T> Live<T>() => Object.all.OfType<T>().ToList();

    static bool Hits(Collider2D a, Collider2D b) => a != b && Math.Abs(a.transform.position.x - b.transform.position.x) < (a.size.x + b.size.x) / 2 && Math.Abs(a.transform.position.y - b.transform.position.y) < (a.size.y + b.size.y) / 2;
}
