// Stand-in for the Unity engine: what src/ and a scene laid out in code call. No physics or drawing;
// GUI.Label and Application.LoadLevel print.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
  public class GameObject
  {
    private static readonly List<GameObject> created = new List<GameObject>();
    private readonly List<Component> components = new List<Component>();
    public string name;
    /// <summary>
    /// Any string can be set as a tag in this stub, while Unity rejects a tag that is not defined
    /// in the project.
    /// </summary>
    public string tag = "Untagged";
    public Transform transform;

    public GameObject(string name)
    {
      this.name = name;
      this.transform = this.AddComponent<Transform>();
      GameObject.created.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
      T component = new T { gameObject = this };
      this.components.Add(component);
      return component;
    }

    public T GetComponent<T>() where T : Component => (T)this.components.Find(component => component is T);

    public static GameObject Find(string name) => GameObject.created.Find(gameObject => gameObject.name == name);
  }

  public class Component
  {
    public GameObject gameObject;
    public Transform transform => this.gameObject.transform;
    public Renderer renderer => this.GetComponent<Renderer>();
    public T GetComponent<T>() where T : Component => this.gameObject.GetComponent<T>();
    public bool CompareTag(string tag) => this.gameObject.tag == tag;
  }

  public class MonoBehaviour : Component { }
  public class Transform : Component { }
  public class Collider : Component { }
  public class Renderer : Component { public Material material = new Material(); }
  public class Material { public Color color; }
  public struct Color { public float a; }
  /// <summary>
  /// This stub ignores its arguments, unlike Unity's Rect, which keeps the position and size.
  /// </summary>
  public struct Rect { public Rect(float x, float y, float width, float height) { } }

  public static class GUI
  {
    public static void Label(Rect position, string text) => Console.WriteLine(text);
  }

  public static class Application
  {
    public static void LoadLevel(string name) => Console.WriteLine("LoadLevel " + name);
  }
}
