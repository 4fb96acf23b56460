// Stand-in for the Unity engine: only the members the scripts in src/ call, and what a host needs
// to play the engine's part. Plain state; no physics, rendering, scene loading or sound.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static readonly List<Object> Kept = new List<Object>();

    public static void DontDestroyOnLoad(Object target) { Kept.Add(target); }
}

public class GameObject : Object
{
    public string name;
    public bool activeSelf = true;
    public readonly Transform transform = new Transform();
    readonly List<Component> components = new List<Component>();

    public GameObject(string name) { this.name = name; }

    public GameObject gameObject => this;

    public void SetActive(bool value) { activeSelf = value; }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

    // Calls the named method, private or public, on each component that has it.
    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component component in components)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class Rigidbody : Component
{
    public Vector3 velocity;

    // Unit mass: the velocity changes by the force given.
    public void AddForce(float x, float y, float z) { velocity += new Vector3(x, y, z); }
}

public class Transform
{
    public Vector3 position;
}

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
}

public enum KeyCode { Return }

public static class Input
{
    // The keys held this frame by name ("a", "d", "return"); the host sets them.
    public static readonly HashSet<string> Held = new HashSet<string>();

    public static bool GetKey(string name) => Held.Contains(name);
    public static bool GetKey(KeyCode key) => GetKey(key.ToString().ToLowerInvariant());
}

public static class Time
{
    public static float deltaTime => 0.02f;
}

public static class Application
{
    public static bool QuitCalled;

    public static void Quit() { QuitCalled = true; }
}
