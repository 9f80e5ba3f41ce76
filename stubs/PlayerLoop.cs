// Stand-in for Unity's player loop, for the host that plays the scene: Frame runs one frame and
// Clear empties the scene before the host builds the next one.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions;

        static readonly List<(IEnumerator routine, float due)> waiting = new List<(IEnumerator, float)>();

        // Start once on each active script before its first Update, then Update, OnGUI and the
        // coroutines that are due. Time advances by the frame's length times timeScale.
        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (MonoBehaviour script in Scripts())
            {
                if (!script.started && script.gameObject.activeSelf)
                {
                    script.started = true;
                    Call(script, "Start");
                }
            }
            foreach (string message in new[] { "Update", "OnGUI" })
            {
                foreach (MonoBehaviour script in Scripts())
                {
                    if (script.started && script.gameObject.activeSelf)
                        Call(script, message);
                }
            }
            foreach (var entry in waiting.Where(w => w.due <= Time.time).ToList())
            {
                waiting.Remove(entry);
                Resume(entry.routine);
            }
            Input.heldLastFrame = Input.mouseHeld;
        }

        public static void Clear()
        {
            GameObject.scene.Clear();
            waiting.Clear();
        }

        internal static void Resume(IEnumerator routine)
        {
            if (routine.MoveNext())
                waiting.Add((routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }

        static List<MonoBehaviour> Scripts() =>
            GameObject.scene.Where(g => g.activeSelf).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();

        static void Call(MonoBehaviour script, string message) =>
            script.GetType().GetMethod(message, Flags, null, System.Type.EmptyTypes, null)?.Invoke(script, Flags, null, null, null);
    }
}
