// A plain stand-in for the Unity engine: only members that src/ and example/ call.
using System;
using V = System.Numerics.Vector3;
using Q = System.Numerics.Quaternion;

namespace UnityEngine;

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;
    public static Vector3 forward => new(0, 0, 1);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public record struct Quaternion(Q q)
{
    public static Quaternion Euler(float x, float y, float z) => new(Q.CreateFromYawPitchRoll(y * Mathf.Deg2Rad, x * Mathf.Deg2Rad, z * Mathf.Deg2Rad));
    public static Vector3 operator *(Quaternion r, Vector3 v)
    {
        var t = V.Transform(new(v.x, v.y, v.z), r.q);
        return new(t.X, t.Y, t.Z);
    }
}

public static class Mathf
{
    public const float Deg2Rad = MathF.PI / 180;
    public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
    public static float LerpAngle(float a, float b, float t) => Lerp(a, a + ((b - a) % 360 + 540) % 360 - 180, t);
}

/// <summary>
/// Fixed at 0.02 here, whereas Unity sets deltaTime each frame from the time that actually passed.
/// </summary>
public static class Time { public static float deltaTime = 0.02f; }

/// <summary>
/// Only a null check here, whereas Unity's Object also converts to false once the object is
/// destroyed.
/// </summary>
public class Object { public string name; public static implicit operator bool(Object o) => o != null; }

public class GameObject : Object
{
    public string tag;
    public Transform transform = new();
    System.Collections.Generic.List<Component> components = new();
    public T AddComponent<T>() where T : Component, new() { T c = new() { gameObject = this }; components.Add(c); return c; }
    public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);
    public Animation animation => (Animation)GetComponent("Animation");
    public Rigidbody rigidbody => (Rigidbody)GetComponent("Rigidbody");
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public AudioSource audio => (AudioSource)GetComponent("AudioSource");
    public Component GetComponent(string type) => gameObject.GetComponent(type);
}

public class Transform : Component
{
    public Vector3 position, eulerAngles;
    public Vector3 up => Quaternion.Euler(eulerAngles.x, eulerAngles.y, eulerAngles.z) * new Vector3(0, 1, 0);
    public void LookAt(Transform target)
    {
        var d = target.position - position;
        eulerAngles = new(-MathF.Atan2(d.y, MathF.Sqrt(d.x * d.x + d.z * d.z)) / Mathf.Deg2Rad, MathF.Atan2(d.x, d.z) / Mathf.Deg2Rad, 0);
    }
}

public class MonoBehaviour : Component;
public class Collider : Component;

public class Rigidbody : Component
{
    public Vector3 velocity;
    public RigidbodyConstraints constraints;
    public void AddForce(Vector3 force, ForceMode mode) => velocity = new(velocity.x + force.x, velocity.y + force.y, velocity.z + force.z);
}

public enum RigidbodyConstraints { FreezePositionX = 2 }
public enum ForceMode { VelocityChange }

public class Animation : Component { public string played; public void Play(string animation) => played = animation; }

public class AudioClip : Object;
public class AudioSource : Component { public AudioClip played; public void PlayOneShot(AudioClip clip) => played = clip; }

/// <summary>
/// Yielding this record pauses nothing here, whereas under Unity's coroutine scheduler the
/// coroutine resumes only after that many seconds.
/// </summary>
public record WaitForSeconds(float seconds);
public class AddComponentMenu(string menuName) : Attribute { public string menuName = menuName; }
