// A plain stand-in for the Unity engine.
using System.Reflection;
namespace UnityEngine;

public struct Vector3 {
    public float x;
    public Vector3(float x, float y, float z) {
        this.x = x;
    }
}
public struct Quaternion {
}
public class Transform {
    public Vector3 position;
    public Quaternion rotation;
}
public class GameObject {
    public static List<GameObject> scene = new();
    public string tag;
    internal List<Component> components = new();
    public T AddComponent<T>() where T : Component, new() {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
}
public class Component {
    public GameObject gameObject;
    public T GetComponent<T>() {
        return gameObject.components.OfType<T>().First();
    }
}
public class Rigidbody2D : Component {
    public Vector3 velocity;
}
public class SpriteRenderer : Component {
    public bool flipX;
}
public class MonoBehaviour : Component {
    /// <summary>
    /// Copies only the tag and returns nothing, unlike Unity, which returns a placed full clone.
    /// </summary>
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
        GameObject.scene.Add(new GameObject { tag = original.tag });
    }
    public static void Destroy(GameObject obj) {
        GameObject.scene.Remove(obj);
    }
    public void SendMessage(string methodName, params object[] value) {
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, value);
    }
}
public class Collision2D {
    public GameObject gameObject;
}
public static class Time {
    public static float deltaTime;
}
public static class Input {
    /// <summary>
    /// Always 0, unlike Unity, which reads the named axis.
    /// </summary>
    public static float GetAxis(string axisName) {
        return 0;
    }
}
