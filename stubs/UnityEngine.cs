// Stand-in for the Unity engine: coroutines run through at once; each wait moves the clock on.
namespace UnityEngine;

using System.Collections;
using System.Reflection;

/// <summary>
/// Unlike Unity, Destroy here marks an object dead at once instead of at frame end.
/// </summary>
public class Object
{
    bool destroyed;
    public static void Destroy(Object obj) { obj.destroyed = true; }
    public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => new() { gameObject = gameObject };
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}

public class GameObject : Component
{
    public List<Component> components = new();
    public bool activeSelf = true;
    public GameObject() { gameObject = this; }
    public void SetActive(bool value) { activeSelf = value; }
}

public class Transform : Component { }

public class BoxCollider : Component
{
    public bool enabled = true;
}

public class AudioSource : Component
{
    public bool isPlaying;
    public void Play() { isPlaying = true; }
}

public class Time
{
    public static float time;
}

public class WaitForSeconds
{
    public WaitForSeconds(float seconds) { Time.time += seconds; }
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// Runs the whole coroutine immediately, unlike Unity, which resumes it across later frames.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
}
