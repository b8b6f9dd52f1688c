// A stand-in for the Unity engine: only what the game's scripts call, no renderer, no physics.
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Space, LeftArrow, RightArrow, Mouse0 }

public enum ForceMode2D { Impulse }

public enum RigidbodyConstraints2D { None, FreezeRotation, FreezeAll }

public struct Quaternion
{
    public static Quaternion identity;
}

public record struct Vector2(float x, float y)
{
    public static Vector2 up => new(0, 1);

    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);

    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);

    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);

    public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);

    public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
    {
        Vector3 toTarget = target - current;
        float distance = MathF.Sqrt(toTarget.x * toTarget.x + toTarget.y * toTarget.y + toTarget.z * toTarget.z);
        return distance <= maxDistanceDelta ? target : current + toTarget * (maxDistanceDelta / distance);
    }
}

public static class Mathf
{
    public static float Min(float a, float b) => Math.Min(a, b);
}

public static class Time
{
    public static float deltaTime = 0.02f;
}

public static class Input
{
    private static KeyCode[] held = [];
    private static KeyCode[] heldBefore = [];

    public static void SetKeys(KeyCode[] keys) => (heldBefore, held) = (held, keys);

    public static bool GetKey(KeyCode key) => held.Contains(key);

    public static bool GetKeyDown(KeyCode key) => GetKey(key) && !heldBefore.Contains(key);

    /// <summary>
    /// The button name is ignored and Space always answers, where Unity reads the named button from
    /// its input settings.
    /// </summary>
    public static bool GetButtonDown(string buttonName) => GetKeyDown(KeyCode.Space);

    public static bool GetButtonUp(string buttonName) => !GetKey(KeyCode.Space) && heldBefore.Contains(KeyCode.Space);

    public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0);

    public static bool GetMouseButtonUp(int button) => !GetKey(KeyCode.Mouse0) && heldBefore.Contains(KeyCode.Mouse0);

    /// <summary>
    /// Gives only -1, 0 or 1 from the arrow keys, with none of the smoothing Unity's axis input
    /// applies.
    /// </summary>
    public static float GetAxis(string axisName) => (GetKey(KeyCode.RightArrow) ? 1 : 0) - (GetKey(KeyCode.LeftArrow) ? 1 : 0);
}

public class GameObject
{
    private List<Component> components = [];

    public GameObject() => AddComponent<Transform>();

    public Transform transform => GetComponent<Transform>();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new() { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName)
    {
        foreach (Component component in components)
        {
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}

public class Component
{
    public GameObject gameObject;

    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    /// <summary>
    /// Returns a new empty object rather than a copy of original, and ignores position and
    /// rotation, unlike Unity.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation, Transform parent)
    {
        GameObject clone = new();
        clone.transform.parent = parent;
        parent.childCount++;
        return clone;
    }

    /// <summary>
    /// Only lowers the parent's child count; Unity removes the object itself.
    /// </summary>
    public static void Destroy(GameObject obj) => obj.transform.parent.childCount--;
}

public class MonoBehaviour : Component
{
}

public class Transform : Component
{
    public Vector3 position;
    public Vector3 localScale = new(1, 1, 1);
    public Transform parent;
    public int childCount;
}

public class Camera : Component
{
    public float fieldOfView;
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
    public RigidbodyConstraints2D constraints;

    public void AddForce(Vector2 force, ForceMode2D mode) => velocity = new(velocity.x + force.x, velocity.y + force.y);
}
