using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-in engine's scene is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds what the tests share: a new scene with the game's own Save_score, and the log of an action.
static class Game
{
    public static Save_score NewScene()
    {
        PlayerLoop.Clear();
        Input.mouseHeld = false;
        Input.touches = new Touch[0];
        PlayerLoop.Frame(0);
        return new GameObject("saves").AddComponent<Save_score>();
    }

    // A script on a new object, sharing saves where it has that field.
    public static T Script<T>(string name, Save_score saves) where T : MonoBehaviour, new()
    {
        T script = Scenes.Make(name).AddComponent<T>();
        typeof(T).GetField("saves")?.SetValue(script, saves);
        return script;
    }

    public static string Log(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try { action(); }
        finally { Console.SetOut(console); }
        return log.ToString();
    }

    public static void Touch(Vector2 position, TouchPhase phase)
    {
        Input.touches = new[] { new Touch { position = position, phase = phase } };
        Player.Frames(1);
        Input.touches = new Touch[0];
    }

    public static void Hold(string button, int frames)
    {
        Input.mousePosition = GameObject.Find(button).transform.position;
        Input.mouseHeld = true;
        Player.Frames(frames);
        Input.mouseHeld = false;
    }

    public static Vector3 Forward(Transform transform) => transform.rotation * Vector3.forward;
}
