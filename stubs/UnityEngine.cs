// A plain stand-in for the Unity engine: only what the scripts and the example call, on one scene list.
using System.Reflection;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Behaviour : Component
{
    public bool enabled = true;
}

public class MonoBehaviour : Behaviour
{
}

public class Canvas : Behaviour
{
}

public class Transform : Component
{
    public Vector3 position, forward, localScale = new Vector3(1, 1, 1);
}

public class Collider : Component
{
}

public class Renderer : Component
{
    public Material material = new Material();
}

public class Material
{
    private Dictionary<string, Color> colors = new();
    public Color color;
    public Color GetColor(string name) => colors.GetValueOrDefault(name);
    public void SetColor(string name, Color value) => colors[name] = value;
}

public class GameObject
{
    public static List<GameObject> scene = new();
    private List<Component> components = new();
    public string name, tag;
    public Transform transform;

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public static GameObject[] FindGameObjectsWithTag(string tag) => scene.Where(g => g.tag == tag).ToArray();

    /// <summary>
    /// A message that no component answers is skipped silently here, unlike Unity, whose default
    /// options log an error when nothing receives it.
    /// </summary>
    public void SendMessage(string methodName)
    {
        foreach (var c in components)
            c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
    }
}

public struct RaycastHit
{
    public Collider collider;
}

public static class Physics
{
    // Each collider is a ball of radius 0.5; the nearest one met within maxDistance is hit.
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
    {
        hitInfo = new RaycastHit();
        direction = direction * (1 / MathF.Sqrt(Vector3.Dot(direction, direction)));
        foreach (var c in GameObject.scene.Select(g => g.GetComponent<Collider>()).Where(c => c != null))
        {
            var offset = c.transform.position - origin;
            var along = Vector3.Dot(offset, direction);
            // NaN where the ray misses the ball, and then neither comparison holds.
            var distance = along - MathF.Sqrt(.25f - Vector3.Dot(offset, offset) + along * along);
            if (distance >= 0 && distance <= maxDistance)
            {
                maxDistance = distance;
                hitInfo.collider = c;
            }
        }
        return hitInfo.collider != null;
    }
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
    public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
}

public struct Color
{
    public float r, g, b, a;
    public Color(float r, float g, float b, float a = 1) => (this.r, this.g, this.b, this.a) = (r, g, b, a);

    public static Color Lerp(Color a, Color b, float t)
    {
        t = Math.Clamp(t, 0, 1);
        return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
    }

    public static Color operator *(Color c, float d) => new Color(c.r * d, c.g * d, c.b * d, c.a * d);
    public override string ToString() => $"({r:F2},{g:F2},{b:F2},{a:F2})";
}

public static class Time
{
    /// <summary>
    /// This is a plain field that the example sets to fix each frame's length, unlike Unity, where
    /// deltaTime is read-only and measured by the engine.
    /// </summary>
    public static float deltaTime;
}

public enum KeyCode
{
    Space
}

public static class Input
{
    public static int touchCount;
    public static HashSet<KeyCode> heldKeys = new();
    public static bool GetKey(KeyCode key) => heldKeys.Contains(key);
}

public static class Application
{
    public static int loadedLevel = -1;
    public static bool hasQuit;
    public static void LoadLevel(int index) => loadedLevel = index;
    public static void Quit() => hasQuit = true;
}

public static class Debug
{
    /// <summary>
    /// This draws nothing, unlike Unity, which shows the ray in the Scene view.
    /// </summary>
    public static void DrawRay(Vector3 start, Vector3 dir)
    {
    }
}
