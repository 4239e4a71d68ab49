// The engine's part for the game's scripts: reads commands from standard input, one a line, builds
// the scene from the scripts of src/ and runs it through the engine stand-in in stubs/UnityEngine.
// The commands are in README.md.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

// Floats parse and print with dots, whatever the machine's locale.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
// LoadLevel calls this at once, so each load prints before the scene is cleared at the frame's
// end.
Application.onLoadLevel = name => Console.WriteLine("level " + name);
GameObject current = null;
string line;
while ((line = Console.ReadLine()) != null)
{
    // Text from the first '#' on is a remark: "at 1 2 3 # start" runs as "at 1 2 3".
    line = line.Split('#')[0].Trim();
    if (line.Length == 0)
    {
        continue;
    }
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    // rest keeps inner spaces, so "object Main Camera" names the object "Main Camera".
    string rest = line.Substring(words[0].Length).Trim();
    try
    {
        switch (words[0])
        {
            case "object":
                current = new GameObject(Value(rest));
                break;
            case "add":
                current = Add(Value(rest));
                break;
            case "set":
                // The value is everything after the field name. With no current object or no
                // script on it, the null reaches Set and reports as no such object or script.
                Set(current.GetComponent<MonoBehaviour>(), words[1], Value(rest.Substring(words[1].Length).Trim()));
                break;
            case "at":
                current.transform.position = new Vector3(float.Parse(words[1]), float.Parse(words[2]), float.Parse(words[3]));
                break;
            case "pref":
                // With a dot the value is stored as a float, else as an int; the stub's GetInt
                // ignores stored floats, so 40 and 40.0 differ to the scripts.
                if (words[2].Contains('.'))
                {
                    PlayerPrefs.SetFloat(words[1], float.Parse(words[2]));
                }
                else
                {
                    PlayerPrefs.SetInt(words[1], int.Parse(words[2]));
                }
                break;
            case "frames":
                for (int frame = int.Parse(words[1]); frame > 0; frame--)
                {
                    PlayerLoop.Frame(float.Parse(words[2]));
                }
                break;
            case "trigger":
                // A throwaway collider object, named and tagged after the argument, or "collider"
                // and "Untagged" without one; Destroy takes it out at the end of the next frame.
                Collider other = new GameObject(words.Length > 1 ? words[1] : "collider").AddComponent<Collider>();
                if (words.Length > 1)
                {
                    other.gameObject.tag = words[1];
                }
                current.SendMessage("OnTriggerEnter", other);
                Object.Destroy(other);
                break;
            case "touch":
                // The phase is read case-insensitively, Began by default, and is seen in the next
                // frame only.
                PlayerLoop.AddTouch(words.Length > 1 ? Enum.Parse<TouchPhase>(words[1], true) : TouchPhase.Began);
                break;
            case "click":
                PlayerLoop.Click(float.Parse(words[1]), float.Parse(words[2]));
                break;
            case "mouse":
                current.SendMessage(words[1] == "enter" ? "OnMouseEnter" : words[1] == "exit" ? "OnMouseExit" : throw new FormatException("enter or exit"));
                break;
            case "show":
                Show();
                break;
            default:
                Console.WriteLine("unknown command: " + line);
                break;
        }
    }
    catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException || e is NullReferenceException || e is InvalidCastException)
    {
        // Only these input errors are caught and the loop goes on; exceptions inside scripts are
        // written out by the stub's Call and Step instead.
        Console.WriteLine("cannot " + line + ": " + (e is IndexOutOfRangeException ? "a value is missing" : e is NullReferenceException ? "no such object or script" : e.Message));
    }
}

static string Value(string text)
{
    // Empty text throws as a missing word does, so both read "a value is missing".
    return text.Length > 0 ? text : throw new IndexOutOfRangeException();
}

// A new object with the script, a Renderer and a Collider; each empty engine field gets a new one.
static GameObject Add(string scriptName)
{
    // Scripts are found by exact type name in the assembly that holds menu.
    Type type = typeof(menu).Assembly.GetType(scriptName) ?? throw new ArgumentException("no script " + scriptName);
    GameObject gameObject = new GameObject(scriptName);
    // Added right after the Transform, the script is the MonoBehaviour that set and show find.
    Component script = gameObject.AddComponent(type);
    gameObject.AddComponent<Renderer>();
    gameObject.AddComponent<Collider>();
    foreach (FieldInfo field in type.GetFields())
    {
        // Fields already set keep their values; value-type fields are never null and are skipped.
        if (field.GetValue(script) != null)
        {
            continue;
        }
        if (field.FieldType == typeof(GUIText))
        {
            // Each GUIText gets its own object, named after the field, which show prints.
            field.SetValue(script, new GameObject(field.Name).AddComponent<GUIText>());
        }
        if (field.FieldType == typeof(Transform))
        {
            field.SetValue(script, new GameObject(field.Name).transform);
        }
        if (field.FieldType == typeof(Font) || field.FieldType == typeof(Texture))
        {
            // Font and Texture fields get new assets named after the field, which show prints by
            // name.
            Object asset = (Object)Activator.CreateInstance(field.FieldType);
            asset.name = field.Name;
            field.SetValue(script, asset);
        }
    }
    return gameObject;
}

// An Inspector value: a number, true/false, text, or for a Transform the name of an object.
static void Set(MonoBehaviour script, string fieldName, string value)
{
    FieldInfo field = script.GetType().GetField(fieldName) ?? throw new ArgumentException("no field " + fieldName);
    // A Transform value names a live object; no match gives null and reports as no such object.
    // Other text goes through Convert.ChangeType, so "2.5" fills a float field and "abc" throws
    // FormatException.
    field.SetValue(script, field.FieldType == typeof(Transform) ? GameObject.Find(value).transform : Convert.ChangeType(value, field.FieldType));
}

static void Show()
{
    // Live objects in creation order, Add's helper objects included.
    foreach (GameObject gameObject in PlayerLoop.Objects())
    {
        Console.WriteLine(gameObject.name + " at " + gameObject.transform.position + " facing " + gameObject.transform.forward);
        Renderer renderer = gameObject.GetComponent<Renderer>();
        if (renderer != null)
        {
            Console.WriteLine("  texture " + Format(renderer.material.mainTexture));
        }
        GUIText text = gameObject.GetComponent<GUIText>();
        if (text != null)
        {
            Console.WriteLine("  text \"" + text.text + "\"");
        }
        MonoBehaviour script = gameObject.GetComponent<MonoBehaviour>();
        if (script != null)
        {
            Console.Write("  " + script.GetType().Name);
            foreach (FieldInfo field in script.GetType().GetFields())
            {
                Console.Write(" " + field.Name + "=" + Format(field.GetValue(script)));
            }
            Console.WriteLine();
        }
    }
    // Preferences print sorted ordinally by key.
    Console.WriteLine("level " + Application.loadedLevelName);
    Console.WriteLine("frame rate " + Application.targetFrameRate);
    foreach (var pref in PlayerPrefs.saved)
    {
        Console.WriteLine("pref " + pref.Key + " " + pref.Value);
    }
}

static string Format(object value)
{
    // A Font shows its material's alpha instead of its name, so a fade can be followed.
    if (value is Font font)
    {
        return "alpha " + font.material.color.a;
    }
    return value == null ? "none" : value is Object named ? named.name : value.ToString();
}
