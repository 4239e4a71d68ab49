using System;
using UnityEngine;
using Xunit;

// The engine stand-in keeps its scene and preferences in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene and empty preferences, and builds its scene from the
/// game's scripts as the host does.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        PlayerLoop.Reset();
    }

    protected static string Level
    {
        get { return Application.loadedLevelName; }
    }

    /// <summary>
    /// A new object with the script; each empty GUIText field gets a label of its own.
    /// </summary>
    protected static MonoBehaviour Add(Type type)
    {
        MonoBehaviour script = (MonoBehaviour)new GameObject(type.Name).AddComponent(type);
        foreach (var field in type.GetFields())
        {
            if (field.FieldType == typeof(GUIText))
            {
                field.SetValue(script, new GameObject(field.Name).AddComponent<GUIText>());
            }
        }
        return script;
    }

    protected static T Add<T>() where T : MonoBehaviour
    {
        return (T)Add(typeof(T));
    }

    protected static string Text(MonoBehaviour script)
    {
        return ((GUIText)script.GetType().GetField("Text").GetValue(script)).text;
    }

    protected static void Frames(int count, float seconds)
    {
        for (int frame = 0; frame < count; frame++)
        {
            PlayerLoop.Frame(seconds);
        }
    }

    /// <summary>
    /// A collider with that tag enters the script's trigger.
    /// </summary>
    protected static void Enter(Component target, string tag = "Player")
    {
        Collider other = new GameObject(tag).AddComponent<Collider>();
        other.gameObject.tag = tag;
        target.gameObject.SendMessage("OnTriggerEnter", other);
    }

    protected static bool Live(Component script)
    {
        return Array.IndexOf(PlayerLoop.Objects(), script.gameObject) >= 0;
    }
}
