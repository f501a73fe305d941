// Stand-in for the Unity engine, which is not on these machines: only the members that the game's
// scripts, its start and its tests call. No rendering, no gravity.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
    public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
}

public enum KeyCode { LeftArrow, RightArrow, Escape }
public enum ForceMode { Force, VelocityChange }

public class GameObject
{
    public string name, tag = "Untagged";
    public Transform transform;
    internal bool aktiv = true, bleibt;
    internal List<Component> komponenten = new List<Component>();

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        Laufzeit.objekte.Add(this);
    }

    public bool activeInHierarchy => aktiv && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
    internal bool Bleibt => bleibt || transform.parent?.gameObject.Bleibt == true;
    /// <summary>
    /// SetActive sends no OnEnable or OnDisable here, while Unity sends them when the state
    /// changes.
    /// </summary>
    public void SetActive(bool wert) => aktiv = wert;
    public T GetComponent<T>() => komponenten.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        // Awake is sent at once here, even on an inactive object, while Unity sends it only once
        // the object is first active.
        var komponente = new T { gameObject = this };
        komponenten.Add(komponente);
        Laufzeit.Senden(new[] { komponente }, "Awake");
        return komponente;
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
}

public class Transform : Component
{
    public Vector3 position;
    public Transform parent;
}

public class MonoBehaviour : Component
{
    public bool enabled = true;
    internal bool gestartet;
    public static T FindObjectOfType<T>() => Laufzeit.Aktive<T>().FirstOrDefault();
    public static void DontDestroyOnLoad(GameObject ziel) => ziel.bleibt = true;
}

/// <summary>
/// Unity's Collider is abstract and cannot be added as this one is. Here every collider is an
/// axis-aligned box.
/// </summary>
public class Collider : Component
{
    public Vector3 size = new Vector3(1, 1, 1);
    public bool isTrigger;

    internal bool Überlappt(Collider o)
    {
        Vector3 a = transform.position, b = o.transform.position;
        return Math.Abs(a.x - b.x) < (size.x + o.size.x) / 2 && Math.Abs(a.y - b.y) < (size.y + o.size.y) / 2
            && Math.Abs(a.z - b.z) < (size.z + o.size.z) / 2;
    }
}

public class Collision
{
    public Collider collider;
}

public class Rigidbody : Component
{
    public Vector3 velocity;
    public float mass = 1;
    HashSet<Collider> berührt = new HashSet<Collider>();

    public Vector3 position { get => transform.position; set => transform.position = value; }

    public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force)
    {
        velocity += new Vector3(x, y, z) * (mode == ForceMode.Force ? Time.deltaTime / mass : 1);
    }

    // Moves the body one step, then sends a message for each box it starts to overlap.
    internal void Schritt()
    {
        position += velocity * Time.deltaTime;
        var eigener = gameObject.GetComponent<Collider>();
        // OnTriggerEnter reaches only the trigger's object and OnCollisionEnter only the moving
        // body's, while Unity sends each to both objects.
        foreach (var anderer in Laufzeit.Aktive<Collider>().Where(c => c.gameObject != gameObject))
        {
            if (!eigener.Überlappt(anderer))
                berührt.Remove(anderer);
            else if (!berührt.Add(anderer))
                continue;
            else if (anderer.isTrigger)
                Laufzeit.Senden(anderer.gameObject.komponenten, "OnTriggerEnter", eigener);
            else
                Laufzeit.Senden(gameObject.komponenten, "OnCollisionEnter", new Collision { collider = anderer });
        }
    }
}

public static class Time
{
    public static float timeScale = 1;
    /// <summary>
    /// Fixed at 0.02 and not scaled by timeScale. Unity's deltaTime is the measured frame time
    /// outside FixedUpdate and is 0 while timeScale is 0.
    /// </summary>
    public static float deltaTime => 0.02f;
}

public static class Input
{
    public static bool GetKey(string name) => Laufzeit.gehalten.Contains(name);
    public static bool GetKey(KeyCode key) => GetKey(key.ToString());
    public static bool GetKeyDown(KeyCode key) => GetKey(key) && !Laufzeit.vorher.Contains(key.ToString());
}

public static class Application
{
    public static void Quit() => Laufzeit.beendet = true;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

// The Unity player's part between the scripts: the scene's objects, frames, messages, scene loads.
public static class Laufzeit
{
    internal static List<GameObject> objekte = new List<GameObject>();
    internal static readonly List<string> szenen = File.ReadLines(Path.Combine(AppContext.BaseDirectory,
        "ProjectSettings/EditorBuildSettings.asset")).Where(z => z.Trim().StartsWith("- path:"))
        .Select(Path.GetFileNameWithoutExtension).ToList();
    internal static HashSet<string> gehalten = new HashSet<string>(), vorher = gehalten;
    internal static int aktiveSzene = -1, geplanteSzene = -1;
    public static bool beendet;

    public static void Neu()
    {
        objekte.Clear();
        gehalten = vorher = new HashSet<string>();
        aktiveSzene = geplanteSzene = -1;
        Time.timeScale = 1;
        beendet = false;
    }

    public static IEnumerable<T> Aktive<T>() => objekte.Where(o => o.activeInHierarchy).SelectMany(o => o.komponenten).OfType<T>();

    static List<MonoBehaviour> Skripte() => Aktive<MonoBehaviour>().Where(s => s.enabled).ToList();

    internal static void Senden(IEnumerable<Component> ziele, string nachricht, params object[] werte)
    {
        foreach (var skript in ziele)
        {
            var methode = skript.GetType().GetMethod(nachricht, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            methode?.Invoke(skript, methode.GetParameters().Length == 0 ? null : werte);
        }
    }

    // One frame with these keys held: Start where due, a physics step unless time stands still, then Update.
    public static void Frame(IEnumerable<string> tasten)
    {
        vorher = gehalten;
        gehalten = new HashSet<string>(tasten);
        var neue = Skripte().Where(s => !s.gestartet).ToList();
        neue.ForEach(s => s.gestartet = true);
        Senden(neue, "Start");
        if (Time.timeScale != 0)
        {
            Senden(Skripte(), "FixedUpdate");
            Aktive<Rigidbody>().ToList().ForEach(körper => körper.Schritt());
        }
        Senden(Skripte(), "Update");
    }

    // A scene load asked for during a frame or a click happens after it, as in Unity.
    public static void Nachladen()
    {
        if (geplanteSzene < 0)
            return;
        objekte.RemoveAll(o => !o.Bleibt);
        aktiveSzene = geplanteSzene;
        geplanteSzene = -1;
        SceneManager.Geladen();
    }
}
