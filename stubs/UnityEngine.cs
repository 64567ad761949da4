// A plain stand-in for the Unity engine, not the engine: only the members that src/ and example/
// call. It keeps objects and their components, sends messages to methods by name, hit-tests
// buttons against the click that the start hands in, and prints what it is told to play.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public Animation animation => gameObject.GetComponent<Animation>();
        public AudioSource audio => gameObject.GetComponent<AudioSource>();
    }

    public class MonoBehaviour : Component {}

    public class Animation : Component
    {
        public string playing;

        public void Play(string animation)
        {
            playing = animation;
            Console.WriteLine("animation " + animation);
        }
    }

    public class AudioClip
    {
        public string name;
    }

    public class AudioSource : Component
    {
        public AudioClip clip;

        public void Play() => Console.WriteLine("sound " + clip.name);
    }

    public class GameObject
    {
        static readonly List<GameObject> scene = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public string name;

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        // The newest object of that name, so a scene loaded again is found and not an older one.
        public static GameObject Find(string name) => scene.FindLast(o => o.name == name);

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (var script in components.OfType<MonoBehaviour>())
            {
                var method = script.GetType().GetMethod(methodName);
                if (method == null) continue;
                method.Invoke(script, value == null ? null : new[] { value });
                received = true;
            }
            if (!received) Console.Error.WriteLine($"SendMessage {methodName} has no receiver on {name}");
        }
    }

    public record struct Rect(float x, float y, float width, float height);

    public static class GUI
    {
        // The click of the OnGUI call now running, in screen pixels from the top left; null on
        // the frame's calls without one.
        public static (float x, float y)? click;

        public static bool Button(Rect position, string text) =>
            click is (var x, var y) && x >= position.x && x < position.x + position.width
                && y >= position.y && y < position.y + position.height;
    }
}
