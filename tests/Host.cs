using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Plays the host's part for the tests: attaches scripts and fills their fields as the Inspector does.
/// </summary>
static class Host
{
    /// <summary>
    /// Attaches a script of the given type, as a scene does when it loads.
    /// </summary>
    public static Component Add(GameObject gameObject, Type script)
    {
        return (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(gameObject, null);
    }

    /// <summary>
    /// Fills a field, the private [SerializeField] ones too.
    /// </summary>
    public static void Set(object script, string field, object value)
    {
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .SetValue(script, value);
    }

    /// <summary>
    /// A collider on its own object with the given tag.
    /// </summary>
    public static Collider Tagged(string tag)
    {
        GameObject gameObject = new GameObject();
        gameObject.tag = tag;
        return gameObject.AddComponent<Collider>();
    }
}
