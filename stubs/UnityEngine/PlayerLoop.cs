// Stand-in for the Unity engine: the player loop, the stand-in's own, which the host program and
// the tests drive one frame at a time. Not the engine; see README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator routine;
            public double resumeAt;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<Touch> nextTouches = new List<Touch>();
        static Vector3? nextClick;
        internal static Vector3? click;
        internal static double time;
        internal static bool levelLoaded;

        /// <summary>
        /// The live objects of the scene.
        /// </summary>
        public static GameObject[] Objects()
        {
            return objects.Where(gameObject => !gameObject.destroyed).ToArray();
        }

        /// <summary>
        /// A touch in the next frame.
        /// </summary>
        public static void AddTouch(TouchPhase phase)
        {
            nextTouches.Add(new Touch { phase = phase });
        }

        /// <summary>
        /// A click in the next frame's OnGUI, in GUI coordinates (origin top left).
        /// </summary>
        public static void Click(float x, float y)
        {
            nextClick = new Vector3(x, y, 0);
        }

        /// <summary>
        /// Runs one frame: each new script's Start, then Update, then the coroutines that are due,
        /// then OnGUI. At its end touches and click are gone, destroyed objects leave, and a loaded
        /// level clears the scene.
        /// </summary>
        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds;
            time += seconds;
            Input.touches = nextTouches.ToArray();
            nextTouches.Clear();
            foreach (MonoBehaviour script in Scripts())
            {
                if (!script.started)
                {
                    script.started = true;
                    if (script.Call("Start") is IEnumerator routine)
                    {
                        script.StartCoroutine(routine);
                    }
                }
            }
            foreach (MonoBehaviour script in Scripts())
            {
                script.Call("Update");
            }
            foreach (Routine routine in routines.ToArray())
            {
                // Game time is summed from frame lengths, so a wait ends within a small rounding.
                if (routine.resumeAt <= time + 1e-5)
                {
                    routines.Remove(routine);
                    Step(routine);
                }
            }
            click = nextClick;
            nextClick = null;
            foreach (MonoBehaviour script in Scripts())
            {
                script.Call("OnGUI");
            }
            Input.touches = new Touch[0];
            click = null;
            if (levelLoaded)
            {
                levelLoaded = false;
                objects.ForEach(gameObject => gameObject.destroyed = true);
            }
            objects.RemoveAll(gameObject => gameObject.destroyed);
        }

        /// <summary>
        /// The stand-in's own, for the tests: an empty scene, no preferences, time 0.
        /// </summary>
        public static void Reset()
        {
            objects.ForEach(gameObject => gameObject.destroyed = true);
            objects.Clear();
            routines.Clear();
            nextTouches.Clear();
            nextClick = null;
            time = 0;
            levelLoaded = false;
            PlayerPrefs.DeleteAll();
            Application.loadedLevelName = string.Empty;
            Application.targetFrameRate = -1;
        }

        static List<MonoBehaviour> Scripts()
        {
            return objects.SelectMany(gameObject => gameObject.components).OfType<MonoBehaviour>().ToList();
        }

        /// <summary>
        /// Runs a coroutine of a live object up to its next yield; a WaitForSeconds sets when it
        /// goes on.
        /// </summary>
        internal static void Step(Routine routine)
        {
            if (routine.owner.gameObject.destroyed)
            {
                return;
            }
            bool more;
            try
            {
                more = routine.routine.MoveNext();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return;
            }
            if (more)
            {
                routine.resumeAt = time + ((routine.routine.Current as WaitForSeconds)?.seconds ?? 0);
                routines.Add(routine);
            }
        }
    }
}
