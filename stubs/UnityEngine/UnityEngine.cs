// A plain stand-in for the Unity engine, not the engine: only the members that this game's scripts
// and its example host call, doing their work (positions, turns, held keys, texts).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    public class Transform
    {
        public Vector3 position;
        // The object's own axes, in world space.
        Vector3 right = new Vector3(1, 0, 0), up = new Vector3(0, 1, 0), forward = new Vector3(0, 0, 1);

        // Moves along the object's own axes.
        public void Translate(float x, float y, float z) => position = position + right * x + up * y + forward * z;

        // Turns about the object's own y, then x, then z axis, in degrees, as the engine's default does.
        public void Rotate(float x, float y, float z)
        {
            Turn(ref forward, ref right, y);
            Turn(ref up, ref forward, x);
            Turn(ref right, ref up, z);
        }

        // Turns axis a toward axis b.
        static void Turn(ref Vector3 a, ref Vector3 b, float degrees)
        {
            float c = (float)Math.Cos(degrees * Math.PI / 180), s = (float)Math.Sin(degrees * Math.PI / 180);
            (a, b) = (a * c + b * s, b * c + a * -s);
        }

        // The turn about x, y and z, from 0 to 360 degrees, read back from the axes.
        public Vector3 eulerAngles => new Vector3(
            Degrees(Math.Asin(-forward.y)), Degrees(Math.Atan2(forward.x, forward.z)), Degrees(Math.Atan2(right.y, up.y)));

        static float Degrees(double radians) => (float)((radians * 180 / Math.PI + 360) % 360);
    }

    public class GameObject
    {
        public readonly Transform transform = new Transform();
        readonly List<Component> components = new List<Component>();

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public GUIText guiText => GetComponent<GUIText>();

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class GUIText : Component
    {
        public string text;
    }

    public class Camera : Component
    {
        // The scene's camera: the one made last.
        public static Camera main { get; private set; }

        public Camera() => main = this;
    }

    public static class Input
    {
        // The keys that the host holds in this frame.
        public static readonly HashSet<string> held = new HashSet<string>();

        public static bool GetKey(string name) => held.Contains(name);
    }
}
