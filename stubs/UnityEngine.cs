// Stand-in for the Unity engine: only what src/ calls.
namespace UnityEngine;

public class Object {
    public bool destroyed, keptAcrossLoads;
    public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;
    /// <summary>
    /// Marks the object at once here, while Unity defers destruction to the end of the current
    /// frame.
    /// </summary>
    public static void Destroy(Object obj) => obj.destroyed = true;
    public static void DestroyObject(Object obj) => Destroy(obj);
    public static void DontDestroyOnLoad(Object obj) => obj.keptAcrossLoads = true;
}
public class GameObject : Object { }
public class Texture : Object { }
public class Transform { public int childCount; public void DetachChildren() => childCount = 0; }
public class MonoBehaviour : Object {
    public GameObject gameObject = new();
    public Transform transform = new();
    /// <summary>
    /// Runs the method on a thread-pool task here, not on Unity's main loop.
    /// </summary>
    public void Invoke(string methodName, float time) => System.Threading.Tasks.Task.Delay((int)(time * 1000)).ContinueWith(
        _ => GetType().GetMethod(methodName).Invoke(this, null));
}
public record struct Rect(float x, float y, float width, float height);
public class GUI {
    public static Texture lastDrawn;
    public static void DrawTexture(Rect position, Texture image) => lastDrawn = image;
}
public class Screen { public static int width, height; }
public class Application { public static bool isLoadingLevel; }
public class PlayerPrefs {
    static System.Collections.Hashtable values = new();
    public static int GetInt(string key) => (int?)values[key] ?? 0;
    public static void SetInt(string key, int value) => values[key] = value;
}
