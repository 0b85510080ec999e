// A plain stand-in for Unity: only what the scripts and a host call.
global using Vector2 = UnityEngine.Vector3;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public enum Space { World }

public record struct Vector3(float x, float y, float z = 0)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public float magnitude => System.MathF.Sqrt(x * x + y * y + z * z);
    public static Vector3 Normalize(Vector3 v) => v.magnitude < 1e-5f ? new() : v * (1 / v.magnitude);
}

public class Object
{
    /// <summary>
    /// The copy is always active and has no parent, unlike Unity, where a clone keeps the
    /// original's active state and becomes a child of parent.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Transform parent)
    {
        var copy = new GameObject { tag = original.tag, transform = { position = parent.position } };
        original.components.ForEach(c => copy.AddComponent((Component)c.MemberwiseClone()));
        return copy;
    }

    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it after the current Update loop.
    /// </summary>
    public static void Destroy(GameObject obj) => SceneManager.objects.Remove(obj);
    public static void DontDestroyOnLoad(GameObject target) => target.persistent = true;
}

public class GameObject : Object
{
    public string tag;
    public bool activeSelf = true;
    public bool persistent;
    public Transform transform = new();
    public List<Component> components = new();

    public GameObject() => SceneManager.objects.Add(this);

    public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

    public T AddComponent<T>(T component) where T : Component
    {
        component.gameObject = this;
        components.Add(component);
        component.Call("Awake");
        // Start runs at once here, unlike Unity, which calls it just before the first Update.
        component.Call("Start");
        return component;
    }

    public void SetActive(bool value)
    {
        if (activeSelf && !(activeSelf = value))
        {
            SendMessage("OnDisable");
        }
        activeSelf = value;
    }

    public void SendMessage(string methodName, params object[] args) => components.ForEach(c => c.Call(methodName, args));
    public static GameObject[] FindGameObjectsWithTag(string tag) => SceneManager.objects.Where(o => o.activeSelf && o.tag == tag).ToArray();
    public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

    internal void Call(string methodName, params object[] args) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, args);
}

public class MonoBehaviour : Component { }

public class Transform
{
    public Vector3 position;
    public void Translate(Vector3 translation, Space relativeTo) => position += translation;
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
    public void AddForce(Vector2 force) => velocity += force * Time.deltaTime;
    void FixedUpdate() => transform.position += velocity * Time.deltaTime;
}

public class Collider2D : Component { }

public class AudioClip : Object { }

public class AudioSource : Component
{
    public AudioClip clip;
    public bool isPlaying;
    public void Play() => isPlaying = true;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
}

/// <summary>
/// Fixed here, unlike Unity, where deltaTime varies from frame to frame.
/// </summary>
public static class Time { public const float deltaTime = 0.02f; }

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
    public static void LogError(object message) => System.Console.Error.WriteLine(message);
}
