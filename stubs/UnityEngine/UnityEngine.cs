// Stand-in for the Unity engine: only the types and members that the scripts use.
namespace UnityEngine;

public class MonoBehaviour
{
    public Transform transform = new();
    public Rigidbody rigidbody;
}

public class Transform { public Vector3 position; }

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;

    public static Vector3 forward => new(0, 0, 1);
    public static Vector3 right => new(1, 0, 0);

    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    /// <summary>
    /// Compares each component exactly, unlike Unity, whose == treats vectors within a tiny
    /// distance of each other as equal.
    /// </summary>
    public static bool operator ==(Vector3 a, Vector3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
    public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);

    public static float Distance(Vector3 a, Vector3 b)
    {
        var d = a - b;
        return System.MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
    }

    // t is clamped to 0..1, and t = 1 gives exactly b.
    public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
    {
        t = System.Math.Clamp(t, 0, 1);
        return a * (1 - t) + b * t;
    }
}

public static class Time { public static float deltaTime; }

public enum ForceMode { Impulse }

public class Rigidbody
{
    public float mass = 1;
    public Vector3 velocity;

    public void AddForce(Vector3 force, ForceMode mode) => velocity += new Vector3(force.x / mass, force.y / mass, force.z / mass);
}
