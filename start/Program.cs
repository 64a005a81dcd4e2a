// The start program: it does the engine's part for the game. It adds the game's scenes in build
// order, each building and wiring its objects as a scene file would, starts at build index 0, runs
// frames and reads a player's commands from standard input (README.md lists them).
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Length of every frame the program runs. A wait of s seconds runs Math.Round(s /
    /// FrameSeconds) frames, but never fewer than one: "wait 1" gives 30 frames, "wait 2.1" gives
    /// 63 and "wait 0" gives one.
    /// </summary>
    public const float FrameSeconds = 1 / 30f;

    /// <summary>The species in the order GameSceneHandler.Awake names their pictures.</summary>
    public static readonly string[] Species = { "wolf", "sheep", "rhino", "lion", "stag", "eli", "fox", "hippo", "cow", "bear", "boar", "zeb" };

    /// <summary>
    /// Runs once, before Program is first used, so each scene is added a single time. The order of
    /// these calls sets the build indices that LoadLevel(int) and loadedLevel use: LoadingScene is
    /// 0, MainMenu 1 and "Round 3" 4.
    /// </summary>
    static Program()
    {
        Engine.AddScene("LoadingScene", LoadingScene);
        Engine.AddScene("MainMenu", MainMenu);
        Engine.AddScene("StartScene", StartScene);
        Engine.AddScene("LevelsManager", LevelsManager);
        Engine.AddScene("Round 3", Round);
    }

    public static void Main()
    {
        Boot();
        string line;
        // Engine.quit is checked before each read, so no line is read after Application.Quit. End
        // of input also stops the loop.
        while (!Engine.quit && (line = Console.ReadLine()) != null)
            Command(line);
    }

    /// <summary>
    /// Engine.Boot destroys every object, kept ones included, and loads build index 0 afresh.
    /// PlayerPrefs are left as they are.
    /// </summary>
    public static void Boot() => Engine.Boot();

    /// <summary>One command of a player, in the frame that follows it; a wait runs more frames.</summary>
    public static void Command(string line)
    {
        // A line splits into at most three words, and the third keeps the rest of the line. A
        // blank line gives no words and runs no frame.
        string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return;
        // The click and the print go to Engine.Frame, so they run inside the frame. The click runs
        // after the Start calls and before Update; the print runs after the coroutines have
        // stepped.
        Action input = null, render = null;
        if (words[0] == "click" && words.Length > 1)
            input = () => Click(words[1], words.Length > 2 ? words[2] : null);
        else if (words[0] == "key" && words.Length > 1 && words[1] == "escape")
            Engine.KeyDown(KeyCode.Escape);
        else if (words[0] == "wait" && words.Length > 1 && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
            for (int frame = 1; frame < Math.Round(seconds / FrameSeconds); frame++)
                Engine.Frame(FrameSeconds);
        else if (words[0] == "show")
            render = Show;
        else
            Console.Error.WriteLine("unknown command: " + line);
        // Every command that reaches this line runs this frame. That includes an unknown command
        // and a wait whose number fails to parse. A scene load asked for during the frame happens
        // at its end.
        Engine.Frame(FrameSeconds, input, render);
    }

    /// <summary>A button press: the public method on the active script of the current scene that has it.</summary>
    static void Click(string method, string argument)
    {
        // Scripts are tried in Engine.objects order. Objects kept across loads and objects
        // switched off with SetActive(false) are skipped, so a hidden button cannot be clicked.
        foreach (var script in SceneObjects().Where(o => o.activeSelf).SelectMany(o => o.GetComponents<MonoBehaviour>()))
        {
            var target = script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance);
            if (target == null)
                continue;
            var parameters = target.GetParameters();
            try
            {
                // A one-parameter method gets the third word, parsed when the parameter is int.
                // For example, "click SelectAnimal zeb" passes "zeb". With no third word,
                // int.Parse throws and the catch prints the fault.
                target.Invoke(script, parameters.Length == 0 ? null
                    : new object[] { parameters[0].ParameterType == typeof(int) ? int.Parse(argument) : argument });
            }
            catch (Exception e)
            {
                // A fault from inside the script arrives wrapped in TargetInvocationException, so
                // its inner exception is printed. A parse fault is printed as it is.
                Console.Error.WriteLine((e as TargetInvocationException)?.InnerException ?? e);
            }
            // Only the first script found with the method handles the click, even if it failed.
            return;
        }
        Console.Error.WriteLine("no button for " + method + " on this screen");
    }

    /// <summary>
    /// An object takes the current scene's name when made, and DontDestroyOnLoad renames it. So
    /// this keeps only the objects of the loaded scene.
    /// </summary>
    static GameObject[] SceneObjects() => Engine.objects.Where(o => o.scene == Engine.sceneName).ToArray();

    /// <summary>Prints what the screen shows at the end of a frame.</summary>
    static void Show()
    {
        var objects = SceneObjects();
        // Only untagged objects are listed by name. The 360 tagged animals of a round are counted
        // per species below instead.
        var untagged = objects.Where(o => o.tag == "Untagged").ToArray();
        Console.WriteLine("scene: " + Engine.sceneName);
        Console.WriteLine("showing: " + string.Join(", ", untagged.Where(o => o.activeSelf).Select(o => o.name)));
        Console.WriteLine("hidden: " + string.Join(", ", untagged.Where(o => !o.activeSelf).Select(o => o.name)));
        foreach (var o in objects)
        {
            if (o.GetComponent<Text>() != null)
                Console.WriteLine("text " + o.name + ": \"" + o.GetComponent<Text>().text + "\"");
            if (o.transform is RectTransform panel)
                Console.WriteLine("panel " + o.name + " at " + panel.anchoredPosition3D);
            if (o.GetComponent<Image>() != null)
                Console.WriteLine("picture " + o.name + ": " + (o.GetComponent<Image>().overrideSprite?.name ?? "none"));
            // World position adds the parent's position. ClimberParent sits at y 5, so a local y
            // of 15 prints as world y 20.
            if (o.GetComponent<NewBehaviourScript>() != null)
                Console.WriteLine("climber at " + o.transform.localPosition + ", world " + o.transform.position);
        }
        var herds = objects.Where(o => o.tag != "Untagged").GroupBy(o => o.tag);
        // Only a round has tagged objects, so other scenes print no animal line. Each count covers
        // only active animals, for example "lion 7".
        if (herds.Any())
            Console.WriteLine("animals active: " + string.Join(", ", herds.Select(h => h.Key + " " + h.Count(o => o.activeSelf))));
        Console.WriteLine("sound paused: " + AudioListener.pause);
    }

    static GameObject Obj(string name, bool active = true)
    {
        var o = new GameObject(name);
        o.SetActive(active);
        return o;
    }

    /// <summary>
    /// While a scene builds, Engine.loading holds back Awake until the whole build has run. So the
    /// builders below may set a script's fields after adding it, and Awake still sees them wired.
    /// </summary>
    static T Add<T>(string name) where T : Component, new() => Obj(name).AddComponent<T>();

    /// <summary>A panel placed at its anchored position in the scene.</summary>
    static RectTransform Panel(string name, float x, float y)
    {
        // Adding a RectTransform replaces the plain Transform. Its anchoredPosition3D is the
        // position that LeanTween's moveX and moveY read and set.
        var panel = Add<RectTransform>(name);
        panel.anchoredPosition3D = new Vector3(x, y, 0);
        return panel;
    }

    static void LoadingScene()
    {
        // AdsManager.Awake keeps this object across loads, and only Engine.Boot destroys it.
        Add<AdsManager>("AdsManager");
        var loading = Add<LoadingScene_main>("LoadingScene_main");
        loading.LoadingImg = Obj("LoadingImg");
        loading.s1 = Obj("s1");
        loading.s2 = Obj("s2");
        loading.s3 = Obj("s3");
    }

    static void MainMenu()
    {
        var menu = Add<GameMainMenu>("GameMainMenu");
        menu.son = Obj("son");
        menu.soff = Obj("soff");
        // Start slides the main panel up 300 onto the screen; QuitGame slides the exit panel 800 right onto it.
        menu.MainPannel = Panel("MainPannel", 0, -300);
        menu.ExistPannel = Panel("ExistPannel", -800, 0);
        menu.ratingPannel = Obj("ratingPannel", false);
        menu.Rem_ads = Obj("Rem_ads");
    }

    static void StartScene()
    {
        var picker = Add<AnimalSelectGame>("AnimalSelectGame");
        // One cover is made per AnimalsInOrder entry, in the same order. So AnimalsLocked[i] is
        // the cover Awake hides for AnimalsInOrder[i]: 11 covers in all, none for wolf.
        picker.AnimalsLocked = AnimalSelectGame.AnimalsInOrder.Select(name => Obj(name + " locked")).ToArray();
    }

    static void LevelsManager()
    {
        var levels = Add<LevelManagerGame>("LevelManagerGame");
        // Range(2, 13) yields 2 to 14, so LevelsLocked[0] covers level 2 and LevelsLocked[12]
        // covers level 14. Level 1 gets no cover.
        levels.LevelsLocked = Enumerable.Range(2, 13).Select(level => Obj("level " + level + " locked")).ToArray();
        levels.s1 = Obj("s1");
    }

    static void Round()
    {
        var round = Add<GameSceneHandler>("GameSceneHandler");
        // Each picture is a Sprite that carries only a name. Show and the tests read that name
        // back to tell which species TargetAnimal shows.
        round.AnimalImages = Species.Select(name => new Sprite { name = name }).ToArray();
        round.MyTimer = Add<Text>("MyTimer").gameObject;
        round.targetRemaingLength = Add<Text>("targetRemaingLength").gameObject;
        round.TargetAnimal = Add<Image>("TargetAnimal").gameObject;
        // The handler's fields hold the GameObjects, not their components. "click Fire" reaches
        // PlayerShoot only while GamePlayer is active.
        round.GamePlayer = Add<PlayerShoot>("GamePlayer").gameObject;
        // Each result panel slides 820 left onto the screen.
        round.SuccessPannel = Panel("SuccessPannel", 820, 0);
        round.FailedPannel = Panel("FailedPannel", 820, 0);
        round.PausedPannel = Panel("PausedPannel", 820, 0);
        // Each herd is tagged with its species name. PlayerShoot.Fire finds a herd by the name
        // stored under "animal".
        round.Allwolfs = Herd("wolf");
        round.AllSheeps = Herd("sheep");
        round.AllRhinos = Herd("rhino");
        round.AllLions = Herd("lion");
        round.AllStags = Herd("stag");
        round.Alleli = Herd("eli");
        round.AllFoxex = Herd("fox");
        round.AllHippos = Herd("hippo");
        round.AllCows = Herd("cow");
        round.AllBears = Herd("bear");
        round.AllBoars = Herd("boar");
        round.AllZeb = Herd("zeb");
        var parent = Obj("ClimberParent");
        parent.transform.localPosition = new Vector3(0, 5, 0);
        var climber = Add<NewBehaviourScript>("Climber");
        // Transform.parent links the chain that position walks. The script's own parent field is a
        // separate field, set on the next line.
        climber.transform.parent = parent.transform;
        climber.parent = parent.transform;
        climber.terrainData = new TerrainData();
    }

    /// <summary>The 30 animals of one species, tagged with its name.</summary>
    static GameObject[] Herd(string species) =>
        Enumerable.Range(1, 30).Select(n =>
        {
            var animal = Obj(species + " " + n);
            animal.tag = species;
            return animal;
        }).ToArray();
}
