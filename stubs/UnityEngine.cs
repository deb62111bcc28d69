// Stand-in for the Unity engine: only the members this project calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    private List<object> _parts = new();

    public GameObject(GameObject parent = null) => parent?._parts.Add(this);

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        _parts.Add(component);
        component.SendMessage("Awake");
        return component;
    }

    internal IEnumerable<object> Tree() => _parts.SelectMany(part => part is GameObject child ? child.Tree() : new[] { part });
}

public class Component
{
    public GameObject gameObject;

    public T[] GetComponentsInChildren<T>() => gameObject.Tree().OfType<T>().ToArray();

    /// <summary>
    /// Searches only this component's non-public methods and skips silently when none match,
    /// whereas Unity messages every script on the GameObject.
    /// </summary>
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class MonoBehaviour : Component { }

public class BoxCollider : Component { public bool enabled = true, isTrigger; }

public class ParticleSystem : Component
{
    public CollisionModule collision = new();

    public class CollisionModule { public bool enabled; }
}
