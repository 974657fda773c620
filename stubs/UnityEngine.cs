// Stand-in for the Unity engine, only what src/ and the start call.
// The game turns about the vertical axis alone, so a Quaternion is kept as its yaw.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 forward => new(0, 0, 1);
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    static string Format(float f) => f.ToString("0.0;-0.0;0.0");
    public override string ToString() => $"({Format(x)}, {Format(y)}, {Format(z)})";
}

public record struct Quaternion(float y)
{
    public static Quaternion Euler(float x, float y, float z) => new(y);

    public static Vector3 operator *(Quaternion q, Vector3 v)
    {
        float sin = MathF.Sin(q.y * MathF.PI / 180), cos = MathF.Cos(q.y * MathF.PI / 180);
        return new(v.x * cos + v.z * sin, v.y, v.z * cos - v.x * sin);
    }
}

public static class Mathf
{
    public static float LerpAngle(float a, float b, float t) => a + (((b - a) % 360 + 540) % 360 - 180) * Math.Clamp(t, 0, 1);
}

// Frames are 0.02 s.
public static class Time
{
    public static float timeScale = 1;
    public static float deltaTime => 0.02f * timeScale;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    /// <summary>
    /// The value is returned exactly as set, unlike Unity, which smooths keyboard axes.
    /// </summary>
    public static float GetAxis(string axisName) => axes[axisName];
}

public static class Application
{
    public static void Quit() => Environment.Exit(0);
}

public class Object
{
    bool destroyed;
    /// <summary>
    /// The object counts as gone at once, unlike Unity, which destroys it after the current frame.
    /// </summary>
    public static void Destroy(Object obj) => obj.destroyed = true;
    public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;
}

public class Transform : Object
{
    public Vector3 position;
    public Quaternion rotation;
    public Vector3 eulerAngles => new(0, rotation.y, 0);
    public void Translate(Vector3 translation) => position += rotation * translation;
    public void Rotate(Vector3 eulers) => rotation.y += eulers.y;
}

public class GameObject : Object
{
    readonly List<Component> components = new();
    public Transform transform = new();
    public string tag;
    public bool activeSelf { get; private set; } = true;
    public void SetActive(bool value) => activeSelf = value;
    public bool CompareTag(string tag) => this.tag == tag;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    /// <summary>
    /// A message that no component handles is silently dropped here, unlike Unity, which logs an
    /// error by default.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
        {
            var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }

public class Collider : Component { }
