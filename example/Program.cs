// The start: what Unity does for this game beside its scripts. It builds the four scenes, loads
// Splash, then runs one typed command a line (see README).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each scene in code instead of from scene files: scripts go on objects of their own, their
/// UI fields get blank objects, panels that begin hidden are hidden, and open lists the objects
/// whose scripts answer typed commands.
/// </summary>
static class Program
{
    /// <summary>
    /// Any access level, so Scene can read private [SerializeField] fields and Set and Hide can
    /// reach private fields by name.
    /// </summary>
    const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>
    /// Objects of the open scene whose scripts' public handlers the commands call.
    /// </summary>
    static List<GameObject> open = new List<GameObject>();

    static void Main(string[] args)
    {
        // Only the exact pair "--seed N" seeds UnityEngine.Random; if N is not a whole number,
        // int.Parse throws.
        if (args.Length == 2 && args[0] == "--seed")
            UnityEngine.Random.InitState(int.Parse(args[1]));
        Engine.RegisterScene("Splash", Splash);
        Engine.RegisterScene("Menu", Menu);
        Engine.RegisterScene("About", () => Scene(Script<AboutSceneControl>()));
        Engine.RegisterScene("MainGame", MainGame);
        UnityEngine.SceneManagement.SceneManager.LoadScene("Splash");
        Engine.RunUntilIdle();
        while (!Engine.quit)
        {
            Console.Write("> ");
            string line = Console.ReadLine();
            if (line == null)
                break;
            Command(line.Trim());
            Engine.RunUntilIdle();
        }
    }

    /// <summary>
    /// Apart from escape and card, a line must be the exact, case-sensitive name of a public method
    /// with no parameters; open is searched in order, and the first object whose first
    /// MonoBehaviour declares that method runs it.
    /// </summary>
    static void Command(string line)
    {
        if (line == "")
            return;
        if (line == "escape")
        {
            Engine.PressKey(KeyCode.Escape);
            return;
        }
        if (line.StartsWith("card "))
        {
            Tap(line.Substring(5).Trim());
            return;
        }
        foreach (GameObject go in open)
        {
            MonoBehaviour script = go.GetComponent<MonoBehaviour>();
            // DeclaredOnly keeps inherited members such as StartCoroutine from being run as
            // commands.
            MethodInfo handler = script == null ? null : script.GetType().GetMethod(line, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (handler != null)
            {
                Engine.Run(() => handler.Invoke(script, null));
                return;
            }
        }
        Console.WriteLine("unknown command: " + line);
    }

    /// <summary>
    /// Taps the player's hand button that shows the tile, when it is tappable.
    /// </summary>
    static void Tap(string tile)
    {
        // Tile text is compared in stored order: "card 2|5" can match but "card 5|2" never does,
        // because every tile is made with top no greater than bottom. Board tiles share the values
        // and the tag but have no Button, so they are passed over.
        foreach (GameObject go in GameObject.FindGameObjectsWithTag("Card"))
        {
            CardScript card = go.GetComponent<CardScript>();
            Button button = go.GetComponent<Button>();
            if (button != null && card.topVal + "|" + card.bottomVal == tile)
            {
                if (button.interactable)
                    Engine.Run(card.ThrowPlayerCard);
                else
                    Console.WriteLine(tile + " is not tappable");
                return;
            }
        }
        Console.WriteLine("no " + tile + " in hand");
    }

    static List<GameObject> Splash()
    {
        SaveAndLoadManager save = Script<SaveAndLoadManager>();
        AudioControl audio = Script<AudioControl>();
        // No scene asset supplies these, so AudioControl gets an AudioSource here, and clips whose
        // names PlayOneShot prints.
        audio.gameObject.AddComponent<AudioSource>();
        audio.clickSound = new AudioClip { name = "clickSound" };
        audio.dominoSound = new AudioClip { name = "dominoSound" };
        SplashControler splash = Script<SplashControler>();
        // Unity does not order Start within a scene; the splash goes first here.
        List<GameObject> objects = Scene(splash, save, audio, Script<AdManager>(), Script<GooglePlayScript>());
        Hide(splash, "buttonContinue");
        // The other four keep themselves through their own Awake, so only the splash has handlers.
        open = new List<GameObject> { splash.gameObject };
        return objects;
    }

    static List<GameObject> Menu()
    {
        MenuScript menu = Script<MenuScript>();
        List<GameObject> objects = Scene(menu);
        Hide(menu, "pengaturan", "keluar");
        return objects;
    }

    static List<GameObject> MainGame()
    {
        GameControler game = Script<GameControler>();
        // The 28 tiles and their hand buttons, in the same order: 0|0, 0|1 ... 0|6, 1|1 ... 6|6.
        for (int top = 0; top < 7; top++)
            for (int bottom = top; bottom < 7; bottom++)
            {
                // The two lists grow together, so index k is the same tile in each; for example,
                // index 7 is 1|1, after the seven tiles 0|0 to 0|6.
                game.cards.Add(Tile("tile", top, bottom));
                game.btnCards.Add(Tile("button", top, bottom));
                game.btnCards[game.btnCards.Count - 1].AddComponent<Button>();
            }
        // These are set before Scene runs, and Scene's null check then keeps them; left to Scene,
        // a GameObject field would get a bare object without the SpriteRenderer or Text the game
        // reads from it.
        foreach (string name in new[] { "realtimeRTKamu", "realtimeRTLawan1", "realtimeRTLawan2", "realtimeRTLawan3", "RTKamu", "RTLawan1", "RTLawan2", "RTLawan3" })
            Set(game, name, Blank(name, typeof(SpriteRenderer)));
        foreach (string name in new[] { "tandaMain1", "tandaMain2", "tandaMain3" })
            Set(game, name, Blank(name, typeof(Text)));
        for (int i = 1; i <= 7; i++)
            Set(game, "RT_" + i, new Sprite { name = "RT_" + i });
        List<GameObject> objects = Scene(game, Script<InGameLanguage>());
        Hide(game, "keluarPermainan", "playerLewat", "comLewat", "pemenangPutaran", "jumlahRT", "pemenangPermainan", "leftHighlight", "rightHighlight");
        return objects;
    }

    static T Script<T>() where T : MonoBehaviour
    {
        // Each script gets a new object of its own, named after its type, so
        // GetComponent<MonoBehaviour> in Command finds that script.
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    static GameObject Blank(string name, Type component)
    {
        GameObject blank = new GameObject(name);
        if (component != null)
            blank.AddComponent(component);
        return blank;
    }

    /// <summary>
    /// A tile prefab: an asset, kept out of the scene.
    /// </summary>
    static GameObject Tile(string kind, int top, int bottom)
    {
        // Tagged Card so that Tap can find its clones once they enter the scene, with names like
        // "button 2|5(Clone)"; isBalak marks doubles such as 3|3.
        GameObject tile = new GameObject(kind + " " + top + "|" + bottom) { tag = "Card" };
        CardScript card = tile.AddComponent<CardScript>();
        card.topVal = top;
        card.bottomVal = bottom;
        card.isBalak = top == bottom;
        return tile;
    }

    /// <summary>
    /// The scene's objects: the scripts, and for each public or [SerializeField] Text, Button or
    /// GameObject field an object named after it, blank unless the scene set it already.
    /// </summary>
    static List<GameObject> Scene(params MonoBehaviour[] scripts)
    {
        // The list holds each script's object and then the objects of its qualifying fields, and
        // it becomes open, so commands search these objects in this order.
        List<GameObject> objects = new List<GameObject>();
        foreach (MonoBehaviour script in scripts)
        {
            objects.Add(script.gameObject);
            foreach (FieldInfo field in script.GetType().GetFields(Fields))
            {
                Type type = field.FieldType;
                // A private field counts only with [SerializeField], as in Unity's inspector;
                // fields of other types are left as they are.
                if (!(field.IsPublic || field.IsDefined(typeof(SerializeField))) || (type != typeof(GameObject) && type != typeof(Text) && type != typeof(Button)))
                    continue;
                if (field.GetValue(script) == null)
                {
                    GameObject blank = Blank(field.Name, type == typeof(GameObject) ? null : type);
                    // For Text or Button, GetComponent<Component> returns the component just
                    // added, because the Transform made by the constructor is not in the component
                    // list.
                    field.SetValue(script, type == typeof(GameObject) ? (object)blank : blank.GetComponent<Component>());
                }
                object value = field.GetValue(script);
                objects.Add(value as GameObject ?? ((Component)value).gameObject);
            }
        }
        open = objects;
        return objects;
    }

    static FieldInfo Field(object script, string field)
    {
        // GetField gives null for a name the type does not have, so Set and Hide then throw a
        // NullReferenceException.
        return script.GetType().GetField(field, Fields);
    }

    static void Set(object script, string field, object value)
    {
        Field(script, field).SetValue(script, value);
    }

    static void Hide(object script, params string[] fields)
    {
        // Each named field must already hold a GameObject, because the cast throws for a Text or
        // Button field; this is why the builders call Hide after Scene.
        foreach (string field in fields)
            ((GameObject)Field(script, field).GetValue(script)).SetActive(false);
    }
}
