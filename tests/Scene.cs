using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The scene as the engine builds it: Configurator and Controller woken through AddComponent before any test
/// wakes another.
/// </summary>
public static class Scene
{
    public static readonly Configurator configurator;
    public static readonly Controller controller;

    static Scene()
    {
        configurator = Wake<Configurator>();
        controller = Wake<Controller>();
    }

    public static T Wake<T>() where T : MonoBehaviour, new()
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    /// <summary>
    /// What the action logs through Debug.Log and Debug.LogError.
    /// </summary>
    public static string LogOf(System.Action action)
    {
        TextWriter output = System.Console.Out;
        TextWriter error = System.Console.Error;
        StringWriter log = new StringWriter();
        System.Console.SetOut(log);
        System.Console.SetError(log);
        try
        {
            action();
        }
        finally
        {
            System.Console.SetOut(output);
            System.Console.SetError(error);
        }
        return log.ToString();
    }
}
