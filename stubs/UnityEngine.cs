// Stand-in for the Unity engine: only what this project calls.
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public static Vector3 up => new() { y = 1 };
    public static Vector3 forward => new() { z = 1 };
    public static Vector3 operator *(Vector3 v, float f) => new() { x = v.x * f, y = v.y * f, z = v.z * f };
}
public struct Quaternion { public static Quaternion identity; }
public class Object
{
    public string name;
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new(original.name + "(Clone)");
    public static void Destroy(GameObject obj) => GameObject.all.Remove(obj);
}
public class GameObject : Object
{
    public static List<GameObject> all = new();
    public string tag;
    public bool activeSelf = true;
    public GameObject(string name) { this.name = name; all.Add(this); }
    public void SetActive(bool value) => activeSelf = value;
}
public class Component : Object
{
    public GameObject gameObject;
    public string tag => gameObject.tag;
    public void SendMessage(string methodName, params object[] args)
    {
        // Calls only a non-public method on this one component, unlike Unity, which calls the
        // method on every MonoBehaviour of the object.
        if (gameObject.activeSelf) GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, args);
    }
}
public class MonoBehaviour : Component { }
public class Collider : Component { }
public class Transform
{
    public Vector3 position, eulerAngles;
    public void Rotate(Vector3 angles) => eulerAngles.y += angles.y;
    /// <summary>
    /// Uses only v.z, along the yaw, whereas Unity moves by the whole vector.
    /// </summary>
    public void Translate(Vector3 v)
    {
        double a = eulerAngles.y * Math.PI / 180;
        position.x += (float)(v.z * Math.Sin(a));
        position.z += (float)(v.z * Math.Cos(a));
    }
}
public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new();
    public static void SetInt(string key, int value) => ints[key] = value;
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
}
public static class Resources
{
    public static T Load<T>(string path) where T : GameObject
    {
        var prefab = new GameObject(path); GameObject.all.Remove(prefab); return (T)prefab;
    }
}
