// Stand-in for the Unity engine: objects, components and scripts, written from what the game's
// scripts call. Not the engine; see README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// The object, or a component's object, gets no more script calls and leaves the scene at
        /// the end of the frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject gameObject = obj as GameObject ?? (obj as Component)?.gameObject;
            if (gameObject != null)
            {
                gameObject.destroyed = true;
            }
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            PlayerLoop.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(component => component is T);
        }

        /// <summary>
        /// Calls the method on each script of this object that has it.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components.ToArray())
            {
                (component as MonoBehaviour)?.Call(methodName, value);
            }
        }

        public static GameObject Find(string name)
        {
            return PlayerLoop.objects.Find(gameObject => !gameObject.destroyed && gameObject.name == name);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public string tag
        {
            get { return gameObject.tag; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        /// <summary>
        /// The direction the object faces, as LookAt turned it.
        /// </summary>
        public Vector3 forward = new Vector3(0, 0, 1);

        public void LookAt(Transform target)
        {
            float x = target.position.x - position.x;
            float y = target.position.y - position.y;
            float z = target.position.z - position.z;
            float length = (float)Math.Sqrt(x * x + y * y + z * z);
            if (length > 0)
            {
                forward = new Vector3(x / length, y / length, z / length);
            }
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>
        /// Runs the routine at once up to its first yield; the player loop goes on with it.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            PlayerLoop.Step(new PlayerLoop.Routine { owner = this, routine = routine });
        }

        /// <summary>
        /// Calls the script's method of that name, as the engine does, when the script has it and
        /// its object is live. An exception is written out and the game goes on.
        /// </summary>
        internal object Call(string methodName, object value = null)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (method == null || gameObject.destroyed)
            {
                return null;
            }
            try
            {
                return method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return null;
            }
        }
    }
}
