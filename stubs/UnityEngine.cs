// Plain stand-in for the Unity engine, with only the members called here.
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object
{
    public static T Instantiate<T>(T original) where T : Object => (T)original.MemberwiseClone();
}

public class GameObject : Object
{
    private List<Component> components = new();
    public Transform transform { get; }
    public bool activeSelf { get; private set; } = true;
    public GameObject() => transform = AddComponent<Transform>();
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    // Calls the named method, private too, on each component, as the engine calls Start.
    public void SendMessage(string methodName) =>
        components.ForEach(component => component.GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(component, null));
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
}

public class Transform : Component
{
    private List<Transform> children = new();
    // The transform that the last LookAt turned this one to face.
    public Transform facing { get; private set; }
    public Transform GetChild(int index) => children[index];
    public void SetParent(Transform parent) => parent.children.Add(this);
    public void LookAt(Transform target) => facing = target;
}

public static class PlayerPrefs
{
    private static Dictionary<string, int> ints = new();
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => ints[key] = value;
}

public static class Time
{
    public static float timeScale = 1f;
}

public enum KeyCode
{
    Escape
}

public static class Input
{
    // The keys held this frame, set by the example.
    public static KeyCode[] held = [];
    public static bool GetKey(KeyCode key) => held.Contains(key);
}

public static class Application
{
    public static bool isQuitting;
    public static void Quit() => isQuitting = true;
}
