// Stand-in for the Unity engine's rendering, physics, input, time, screen and application API.
// Nothing is drawn: renderers and cameras hold plain state that the host sets and reads.
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Sprite : Object { }

    public class Material
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public Material material = new Material();

        internal override Component CloneFor(GameObject owner)
        {
            Renderer copy = (Renderer)base.CloneFor(owner);
            copy.material = new Material { color = material.color };
            return copy;
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public class Collider2D : Behaviour
    {
        public Vector2 size = new Vector2(1, 1);
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
    }

    public static class Physics2D
    {
        /// <summary>One hit for every active object whose collider box holds the point.</summary>
        public static RaycastHit2D[] RaycastAll(Vector2 point, Vector2 direction)
        {
            List<RaycastHit2D> hits = new List<RaycastHit2D>();
            // This stub ignores the direction argument and returns every collider box holding the
            // point, unlike Unity, which casts a ray along the direction.
            foreach (GameObject go in SceneManager.objects.ToArray())
            {
                Collider2D c = go.GetComponent<Collider2D>();
                if (c == null || !go.activeInHierarchy) { continue; }
                Vector3 p = go.transform.position;
                float w = c.size.x * go.transform.localScale.x / 2, h = c.size.y * go.transform.localScale.y / 2;
                if (point.x >= p.x - w && point.x <= p.x + w && point.y >= p.y - h && point.y <= p.y + h)
                {
                    hits.Add(new RaycastHit2D { collider = c });
                }
            }
            return hits.ToArray();
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                // This stub returns the first active camera, unlike Unity, which picks an enabled
                // camera tagged MainCamera.
                foreach (GameObject go in SceneManager.objects)
                {
                    Camera c = go.GetComponent<Camera>();
                    if (c != null && go.activeInHierarchy) { return c; }
                }
                return null;
            }
        }

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            // This stub maps one screen pixel to one world unit around the camera, unlike Unity,
            // which applies the camera's projection.
            return new Vector3(p.x - Screen.width / 2f, p.y - Screen.height / 2f, p.z) + transform.position;
        }
    }

    public static class Screen
    {
        public static int width = 2048;
        public static int height = 1152;
        public static bool fullScreen = false;
    }

    /// <summary>Set by the host before each frame.</summary>
    public static class Input
    {
        public static Vector3 mousePosition;
        public static Vector2 mouseScrollDelta;
        public static bool buttonDown, buttonUp, buttonHeld;
        /// <summary>
        /// This stub reports only button 0, unlike Unity, which also reports buttons 1 and 2.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && buttonDown;
        public static bool GetMouseButtonUp(int button) => button == 0 && buttonUp;
        public static bool GetMouseButton(int button) => button == 0 && buttonHeld;
    }

    public static class Time
    {
        public static float deltaTime = 1f / 30f;
    }

    public static class Application
    {
        public static string persistentDataPath = ".";
        public static bool quitRequested;
        public static void Quit() { quitRequested = true; }
    }

    public class AsyncOperation { }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public bool mute;
        public bool loop;
        /// <summary>
        /// This stub's Play plays nothing, unlike Unity, which plays the clip.
        /// </summary>
        public void Play() { }
        public void Stop() { }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Every GameObject of the loaded scene (the stand-in's scene graph).</summary>
        public static readonly List<GameObject> objects = new List<GameObject>();
        /// <summary>The build index asked for by LoadScene, -1 when none; the host swaps the scene.</summary>
        public static int requestedScene = -1;
        public static void LoadScene(int sceneBuildIndex) { requestedScene = sceneBuildIndex; }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object { }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : Behaviour { }
}
