// Does the Unity player's part for this game, on the stand-in of the engine (stubs/UnityEngine): builds a
// scene as the game's scenes hold it, fills the fields Unity serializes with blank placeholders (no art, no
// scene files), calls Awake, Start and Update, feeds the mouse, and swaps scenes when the game asks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class UnityPlayer
{
    /// <summary>Build scenes that hold Level01 … Level20; the other scenes from 2 to 29 hold mini games.</summary>
    static readonly int[] levelScenes = { 2, 4, 6, 8, 10, 12, 14, 15, 16, 17, 18, 19, 20, 21, 23, 24, 25, 26, 27, 28 };
    /// <summary>No script indexes past 179 (the 180 animals of the albums), so a null array gets 180 placeholders.</summary>
    const int NULL_ARRAY_LENGTH = 180;

    readonly StringBuilder output = new StringBuilder();
    public bool quit;

    /// <summary>A fresh launch: the data folder, the input and the game's statics as at start (LoadScene empties the scene).</summary>
    public UnityPlayer(string dataPath)
    {
        Directory.CreateDirectory(dataPath);
        Application.persistentDataPath = dataPath;
        Application.quitRequested = false;
        Input.mousePosition = new Vector3(0, 0, 0);
        Input.mouseScrollDelta = Vector2.zero;
        Input.buttonDown = Input.buttonUp = Input.buttonHeld = false;
        Screen.fullScreen = false;
        GameManager.stanjeIgreGameManager = 0;
        GameManager.indexAktivnogIgraca = 0;
    }

    public void LoadScene(int buildIndex)
    {
        foreach (GameObject go in SceneManager.objects.ToArray()) { Object.Destroy(go); }
        SceneManager.requestedScene = -1;
        new GameObject("Main Camera").AddComponent<Camera>();
        if (buildIndex == 0)
        {
            GameObject gameManager = new GameObject("GameManager");
            gameManager.AddComponent<GameManager>();
            gameManager.AddComponent<AdjustScreen>();
            gameManager.AddComponent<MenuScript>();
            gameManager.AddComponent<Mapa>();
            GameObject soundManager = new GameObject("SoundManager");
            SoundManager sound = soundManager.AddComponent<SoundManager>();
            sound.efxSource = soundManager.AddComponent<AudioSource>();
            sound.musicSource = soundManager.AddComponent<AudioSource>();
        }
        else
        {
            int level = Array.IndexOf(levelScenes, buildIndex) + 1;
            Type type = level == 0 ? null : typeof(GameManager).Assembly.GetType("Level" + level.ToString("00"));
            if (level == 0)
            {
                output.AppendLine("scene " + buildIndex + " holds a mini game, whose classes are not part of this code");
            }
            else
            {
                new GameObject(type.Name).AddComponent(type);
            }
        }
        List<MonoBehaviour> scripts = Scripts();
        foreach (MonoBehaviour script in scripts) { FillSerializedFields(script); }
        foreach (MonoBehaviour script in scripts) { Call(script, "Awake"); }
        foreach (MonoBehaviour script in Scripts()) { Call(script, "Start"); }
    }

    /// <summary>One frame: Update on every active script, then the scene swap or quit the game asked for.</summary>
    public void Frame()
    {
        foreach (MonoBehaviour script in Scripts())
        {
            if (script.enabled && script.gameObject.activeInHierarchy) { Call(script, "Update"); }
        }
        if (SceneManager.requestedScene >= 0)
        {
            int scene = SceneManager.requestedScene;
            output.AppendLine("scene " + scene + " loaded");
            LoadScene(scene);
        }
        if (Application.quitRequested && !quit)
        {
            quit = true;
            output.AppendLine("the game quits");
        }
    }

    /// <summary>Runs one command of standard input and returns what it prints, ending with the state.</summary>
    public string Command(string line)
    {
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) { return ""; }
        switch (words[0])
        {
            case "frames":
                for (int i = int.Parse(words[1]); i > 0 && !quit; i--) { Frame(); }
                break;
            case "move":
                MoveTo(words);
                Frame();
                break;
            case "click":
                MoveTo(words);
                Input.buttonDown = Input.buttonHeld = true;
                Frame();
                Input.buttonDown = Input.buttonHeld = false;
                Input.buttonUp = true;
                Frame();
                Input.buttonUp = false;
                break;
            case "scroll":
                Input.mouseScrollDelta = new Vector2(0, float.Parse(words[1], CultureInfo.InvariantCulture));
                Frame();
                Input.mouseScrollDelta = Vector2.zero;
                break;
            case "set":
                Set(words[1], string.Join(" ", words.Skip(2)));
                Frame();
                break;
            case "show":
                Show();
                break;
            case "quit":
                quit = true;
                break;
            default:
                output.AppendLine("unknown command: " + words[0]);
                break;
        }
        output.AppendLine("state " + GameManager.stanjeIgreGameManager);
        string printed = output.ToString();
        output.Clear();
        return printed;
    }

    public static T Find<T>() where T : Component
    {
        foreach (GameObject go in SceneManager.objects)
        {
            T component = go.GetComponent<T>();
            if (component != null) { return component; }
        }
        return null;
    }

    static GameObject FindActive(string name)
    {
        return SceneManager.objects.FirstOrDefault(go => go.activeInHierarchy && go.name.StartsWith(name, StringComparison.Ordinal));
    }

    void MoveTo(string[] words)
    {
        float x, y;
        if (words.Length == 3 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
            && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
        {
            Input.mousePosition = new Vector3(x, y, 0);
            return;
        }
        GameObject target = FindActive(words[1]);
        if (target == null)
        {
            output.AppendLine("no active object named " + words[1]);
            return;
        }
        // The screen point that the main camera maps onto the object's position.
        Vector3 world = target.transform.position - Camera.main.transform.position;
        Input.mousePosition = new Vector3(world.x + Screen.width / 2f, world.y + Screen.height / 2f, 0);
    }

    void Set(string name, string value)
    {
        GameObject target = SceneManager.objects.FirstOrDefault(go => go.activeInHierarchy && go.name.StartsWith(name, StringComparison.Ordinal)
            && (go.GetComponent<InputField>() != null || go.GetComponent<Slider>() != null || go.GetComponent<Toggle>() != null));
        if (target == null)
        {
            output.AppendLine("no active field, slider or toggle named " + name);
        }
        else if (target.GetComponent<InputField>() != null)
        {
            target.GetComponent<InputField>().text = value;
        }
        else if (target.GetComponent<Slider>() != null)
        {
            target.GetComponent<Slider>().value = float.Parse(value, CultureInfo.InvariantCulture);
        }
        else
        {
            target.GetComponent<Toggle>().isOn = bool.Parse(value);
        }
    }

    void Show()
    {
        foreach (GameObject go in SceneManager.objects)
        {
            if (!go.activeInHierarchy) { continue; }
            Vector3 p = go.transform.position;
            if (go.GetComponent<Collider2D>() != null)
            {
                output.AppendLine(go.name + " at " + p.x.ToString(CultureInfo.InvariantCulture) + " " + p.y.ToString(CultureInfo.InvariantCulture));
            }
            Text text = go.GetComponent<Text>();
            if (text != null && !string.IsNullOrWhiteSpace(text.text))
            {
                output.AppendLine(go.name + " text: " + text.text);
            }
        }
    }

    static List<MonoBehaviour> Scripts()
    {
        List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        foreach (GameObject go in SceneManager.objects.ToArray()) { scripts.AddRange(go.GetComponentsInChildren<MonoBehaviour>()); }
        return scripts;
    }

    static void Call(MonoBehaviour script, string message)
    {
        MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
        if (method == null) { return; }
        try
        {
            method.Invoke(script, null);
        }
        catch (TargetInvocationException e)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
        }
    }

    static bool IsUnityType(Type type)
    {
        return typeof(Object).IsAssignableFrom(type) && type.Assembly == typeof(Object).Assembly;
    }

    /// <summary>
    /// As the scene does in Unity: every public field that Unity serializes, of an engine type, that is still
    /// null (and every null element of such an array) gets a blank placeholder named after the field.
    /// </summary>
    static void FillSerializedFields(MonoBehaviour script)
    {
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if ((field.Attributes & FieldAttributes.NotSerialized) != 0) { continue; }
            Type type = field.FieldType;
            if (type.IsArray && IsUnityType(type.GetElementType()))
            {
                Array array = (Array)field.GetValue(script) ?? Array.CreateInstance(type.GetElementType(), NULL_ARRAY_LENGTH);
                for (int i = 0; i < array.Length; i++)
                {
                    if (array.GetValue(i) == null) { array.SetValue(Placeholder(type.GetElementType(), field.Name + "[" + i + "]"), i); }
                }
                field.SetValue(script, array);
            }
            else if (IsUnityType(type) && field.GetValue(script) == null)
            {
                field.SetValue(script, Placeholder(type, field.Name));
            }
        }
    }

    /// <summary>
    /// A blank placeholder: a GameObject with a SpriteRenderer holding its own blank Sprite, a 20 x 20
    /// Collider2D and the component the field asks for. Prefabs (fields named mustra…) stay out of the scene.
    /// </summary>
    static Object Placeholder(Type type, string name)
    {
        if (!typeof(GameObject).IsAssignableFrom(type) && !typeof(Component).IsAssignableFrom(type))
        {
            Object asset = (Object)Activator.CreateInstance(type);
            asset.name = name;
            return asset;
        }
        GameObject go = new GameObject(name);
        Sprite sprite = new Sprite();
        sprite.name = name;
        go.AddComponent<SpriteRenderer>().sprite = sprite;
        go.AddComponent<Collider2D>().size = new Vector2(20, 20);
        if (name.StartsWith("mustra", StringComparison.Ordinal)) { SceneManager.objects.Remove(go); }
        if (type == typeof(GameObject)) { return go; }
        Component existing = go.GetComponentsInChildren<Component>().FirstOrDefault(type.IsInstanceOfType);
        return existing ?? go.AddComponent(type);
    }
}
