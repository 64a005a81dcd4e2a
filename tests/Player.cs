using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in and the scripts keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the game through the start program, as a player would, and reads its screen.</summary>
static class Player
{
    static StringWriter output;

    /// <summary>What the stand-ins printed for the player (ads, addresses, quitting) and what show printed.</summary>
    public static string Output => output.ToString();

    /// <summary>Starts the game afresh at the loading scene, with no stored prefs.</summary>
    public static void Boot()
    {
        PlayerPrefs.DeleteAll();
        System.Console.SetOut(output = new StringWriter());
        System.Console.SetError(TextWriter.Null);
        Program.Boot();
    }

    /// <summary>Opens a scene as the game does, and runs its first frame.</summary>
    public static void Open(string scene)
    {
        Application.LoadLevel(scene);
        Do("wait 0", "wait 0");
    }

    /// <summary>A round of a level, after its first frame.</summary>
    public static GameSceneHandler Round(string animal, int level)
    {
        Boot();
        PlayerPrefs.SetString("animal", animal);
        PlayerPrefs.SetInt("level_no", level);
        Open("Round 3");
        return Find("GameSceneHandler").GetComponent<GameSceneHandler>();
    }

    public static void Do(params string[] commands)
    {
        foreach (var command in commands)
            Program.Command(command);
    }

    public static GameObject Find(string name) => Engine.objects.Last(o => o.name == name);

    public static bool Showing(string name) => Find(name).activeSelf;

    public static Vector3 Panel(string name) => ((RectTransform)Find(name).transform).anchoredPosition3D;

    public static string Text(string name) => Find(name).GetComponent<Text>().text;

    public static int Active(string species) => GameObject.FindGameObjectsWithTag(species).Length;
}
