// Stand-in for the Unity engine: only the members that src/ uses.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions {
    extension(Vector3) {
        public static Vector3 forward => Vector3.UnitZ;
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) =>
            Vector3.Distance(current, target) <= maxDistanceDelta ? target : current + Vector3.Normalize(target - current) * maxDistanceDelta;
    }
}

public struct Color { public static Color red => new(); }

public struct RaycastHit { public Collider collider; }

public static class Time { public static float deltaTime = 0.1f, time; }

public static class Debug {
    public static void Log(object message) => Console.WriteLine(message);
    public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
}

public static class Application {
    public static int loadedLevel;
    public static void LoadLevel(object level) => Debug.Log($"LoadLevel {level}");
}

public class GameObject {
    public static List<GameObject> all = [];
    readonly List<Component> components = [];
    public string name, tag;
    public bool activeSelf = true;
    public Transform transform;
    public GameObject gameObject => this;
    public GameObject(string name) {
        this.name = name;
        transform = AddComponent<Transform>();
        all.Add(this);
    }
    public void SetActive(bool value) {
        Debug.Log($"{name} {(value ? "shown" : "hidden")}");
        activeSelf = value;
    }
    public T AddComponent<T>() where T : Component, new() {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SendMessage(string methodName, params object[] value) {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, value);
    }
    public static GameObject FindGameObjectWithTag(string tag) => all.Find(o => o.activeSelf && o.tag == tag);
}

public class Component {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string name => gameObject.name;
}

public class Transform : Component {
    public Vector3 position;
    public Vector3 up => Vector3.UnitY;
    public List<Transform> children = [];
    public Transform GetChild(int index) => children[index];
    /// <summary>
    /// Returns the direction unrotated, unlike Unity, which applies the transform's rotation.
    /// </summary>
    public Vector3 TransformDirection(Vector3 direction) => direction;
}

public class Rigidbody : Component { public bool isKinematic; }

public class Collider : Component { }

public class MonoBehaviour : Component {
    public void Invoke(string methodName, float time) => Engine.queue.Add((Time.time + time, gameObject, methodName));
}

public static class Physics {
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) {
        hitInfo = new();
        // Hits the first active object whose position lies within 1 unit of a point sampled every
        // 0.1 units along the ray, unlike Unity, which tests collider shapes.
        for (float d = 0; d <= maxDistance && hitInfo.collider == null; d += 0.1f)
            hitInfo.collider = GameObject.all.Where(o => o.activeSelf).Select(o => o.GetComponent<Collider>())
                .FirstOrDefault(c => c != null && Vector3.Distance(c.transform.position, origin + direction * d) <= 1);
        return hitInfo.collider != null;
    }
}

public static class Engine {
    public static List<(float time, GameObject target, string methodName)> queue = [];
    public static void Run(float seconds) {
        for (var end = Time.time + seconds; Time.time < end - Time.deltaTime / 2; Time.time += Time.deltaTime) {
            foreach (var o in GameObject.all.Where(o => o.activeSelf)) {
                // Start goes only to objects that are active in the frame where Time.time is 0, so
                // objects activated later never get it, unlike Unity.
                if (Time.time == 0) o.SendMessage("Start");
                o.SendMessage("Update");
            }
            foreach (var due in queue.Where(i => i.time <= Time.time).ToList()) {
                queue.Remove(due);
                due.target.SendMessage(due.methodName);
            }
        }
    }
}
