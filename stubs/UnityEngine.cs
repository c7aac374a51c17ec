// Stand-in for the Unity engine: what the script and the start use.
using System.Reflection;
namespace UnityEngine;
public class Object
{
    public string name;
    public static Object Instantiate(Object original) => new GameObject(original.name + "(Clone)");
}
public class GameObject : Object
{
    public static List<GameObject> scene = new();
    Component[] components;
    bool active = true;
    public GameObject(string name, params Component[] components)
    {
        this.name = name;
        this.components = components;
        foreach (var component in components) component.gameObject = this;
        scene.Add(this);
    }
    public static GameObject Find(string name) => scene.Find(g => g.active && g.name == name);
    public void SetActive(bool value) => active = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}
public class Component : Object
{
    public GameObject gameObject;
    public string tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public void SendMessage(string methodName, object value = null)
    {
        // Unity runs the method on every script of the game object and only logs an error when
        // none has it; this stub calls only this component's non-public method and throws if it is
        // missing.
        var method = GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance);
        method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
    }
}
public class MonoBehaviour : Component { }
public class Collider : Component { }
public class Rigidbody : Component { public Vector3 velocity; }
public class AudioSource : Component { public bool mute; }
public struct Vector3
{
    public float x, y, z;
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
}
public static class Time { public static float timeScale = 1; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Resources { public static Object Load(string path) => new() { name = path }; }
public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new();
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => ints[key] = value;
}
