// Stand-in for Unity's engine services (UnityEngine): camera rays, box raycasts, input set by the
// host, time, level loading, logging and the GUI calls the scripts make. Unity itself is not here
// and is not rebuilt: nothing is drawn and no sound is played.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;

        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Transform transform;
        public float distance;
    }

    // A plain orthographic camera: one world unit to a screen pixel, the screen's origin at the
    // camera's position, looking along its forward.
    public class Camera : Behaviour
    {
        public Ray ScreenPointToRay(Vector3 position) => new Ray(
            transform.position + transform.rotation * new Vector3(position.x, position.y, 0),
            transform.rotation * Vector3.forward);
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) =>
            Raycast(ray.origin, ray.direction, out hitInfo, float.PositiveInfinity);

        // The nearest active BoxCollider that the ray crosses within maxDistance.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit { distance = maxDistance };
            System.Numerics.Vector3 o = origin.N, d = System.Numerics.Vector3.Normalize(direction.N);
            foreach (GameObject g in GameObject.scene)
            {
                BoxCollider box = g.GetComponent<BoxCollider>();
                if (!g.activeSelf || box == null)
                    continue;
                System.Numerics.Vector3 half = box.size.N / 2, min = g.transform.position.N - half, max = g.transform.position.N + half;
                float near = 0, far = maxDistance;
                for (int i = 0; i < 3; i++)
                {
                    if (d[i] == 0)
                    {
                        if (o[i] < min[i] || o[i] > max[i])
                            far = -1;
                        continue;
                    }
                    float t1 = (min[i] - o[i]) / d[i], t2 = (max[i] - o[i]) / d[i];
                    near = System.Math.Max(near, System.Math.Min(t1, t2));
                    far = System.Math.Min(far, System.Math.Max(t1, t2));
                }
                if (near <= far && near < hitInfo.distance)
                    hitInfo = new RaycastHit { transform = g.transform, distance = near };
            }
            return hitInfo.transform != null;
        }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
        public int fingerId;
    }

    // Set by the host: where the mouse is, whether its left button is held, and the touches.
    public static class Input
    {
        public static Vector3 mousePosition;
        public static bool mouseHeld;
        internal static bool heldLastFrame;
        public static Touch[] touches = new Touch[0];

        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
        public static bool GetMouseButton(int button) => button == 0 && mouseHeld;
        public static bool GetMouseButtonDown(int button) => GetMouseButton(button) && !heldLastFrame;
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1;
    }

    public static class Application
    {
        public static string loadedLevelName { get; private set; } = "";
        public static bool isEditor => false;

        // Records the level; the host empties the scene and builds the next one.
        public static void LoadLevel(string name) => loadedLevelName = name;
        public static void LoadLevelAsync(string name) => loadedLevelName = name;
        public static void OpenURL(string url) => Debug.Log("Application.OpenURL: " + url);
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 800;
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public static class GUI
    {
        public static Matrix4x4 matrix = new Matrix4x4 { m = System.Numerics.Matrix4x4.Identity };

        public static void DrawTexture(Rect position, Texture2D image) { }
    }

    public static class GUIUtility
    {
        public static void RotateAroundPivot(float angle, Vector2 pivotPoint) => GUI.matrix = new Matrix4x4 {
            m = System.Numerics.Matrix4x4.CreateRotationZ(angle * Mathf.Deg2Rad, new System.Numerics.Vector3(pivotPoint.x, pivotPoint.y, 0)) * GUI.matrix.m };
    }
}
