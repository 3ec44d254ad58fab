// Plain stand-in for the Unity engine: only what the scripts and a scene call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    readonly List<Component> components = new();
    public Transform transform;

    public GameObject() => transform = AddComponent<Transform>();

    // Calls the added script's Awake, as the engine does.
    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        // Only a non-public Awake is called in this stub, unlike Unity, which calls Awake whatever
        // its access.
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
    readonly List<Transform> children = new();
    public int childCount => children.Count;
    public Transform GetChild(int index) => children[index];
    public void SetParent(Transform parent) => parent.children.Add(this);
}

public class Animator : Component
{
    readonly Dictionary<string, bool> bools = new();
    public void SetBool(string name, bool value) => bools[name] = value;
    public bool GetBool(string name) => bools.GetValueOrDefault(name);
    /// <summary>
    /// Play does nothing in this stub, unlike Unity, which switches the animator to that state.
    /// </summary>
    public void Play(int stateNameHash) { }
}

public class BoxCollider2D : Component
{
    public bool enabled = true;
}

public class ParticleSystem : Component
{
    public int particleCount;
    public void Emit(int count) => particleCount += count;
}

public class AudioSource : Component { }

public class AudioClip { }

public class Sprite { }

public class ScriptableObject { }

public class CreateAssetMenuAttribute : Attribute
{
    public string fileName, menuName;
    public int order;
}
