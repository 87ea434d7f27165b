// A stand-in for the Unity engine: only what Arrow.cs and the example call.
namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 up => new(0, 1);
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
    public static float SignedAngle(Vector2 from, Vector2 to) =>
        MathF.Atan2(from.x * to.y - from.y * to.x, from.x * to.x + from.y * to.y) * 180 / MathF.PI;
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}

public record struct Vector3(float x, float y, float z);

public record struct Quaternion(Vector3 eulerAngles)
{
    /// <summary>
    /// Stores the angles exactly as given, so eulerAngles.z can be negative, while Unity returns
    /// Euler angles in the range 0 to 360.
    /// </summary>
    public static Quaternion Euler(float x, float y, float z) => new(new(x, y, z));
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
}

public class GameObject
{
    public Transform transform = new();
    public int layer;
    public bool activeSelf;
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() where T : MonoBehaviour =>
        (T)MonoBehaviour.all.Find(c => c is T && c.gameObject == this);
}

public class MonoBehaviour
{
    internal static List<MonoBehaviour> all = new();
    public GameObject gameObject = new();
    public Transform transform => gameObject.transform;
    /// <summary>
    /// Each instance gets its own new GameObject and joins the global list that GetComponent and
    /// Raycast search, whereas Unity creates components through AddComponent.
    /// </summary>
    public MonoBehaviour() => all.Add(this);
}

public class BoxCollider2D : MonoBehaviour { }

public record struct LayerMask(int value)
{
    public static int NameToLayer(string layerName) => Array.IndexOf(new[] { "Default", "Dude" }, layerName);
}

public record struct RaycastHit2D(BoxCollider2D collider, Vector2 point);

public static class Physics2D
{
    // Walks the ray in steps of 0.001 against 1 x 1 boxes centred on each collider.
    public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, LayerMask layerMask)
    {
        for (float t = 0; t <= distance; t += 0.001f)
        {
            var p = origin + direction * t;
            foreach (var c in MonoBehaviour.all.OfType<BoxCollider2D>())
                if ((layerMask.value >> c.gameObject.layer & 1) == 1 && MathF.Abs(p.x - c.transform.position.x) <= .5f
                    && MathF.Abs(p.y - c.transform.position.y) <= .5f)
                    return new(c, p);
        }
        return default;
    }
}
