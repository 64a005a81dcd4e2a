/*
 * Plays the game through its commands and checks what each step leaves behind: the loaded scene,
 * which objects show, where panels sit, PlayerPrefs, the round handler's fields and the printed
 * Output. The helpers come from Player through the static using. Menu boots the game and waits
 * until the main menu is loaded. Times in the asserts are game seconds counted in frames.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Player;

/// <summary>One test for each thing a player does in the game, played through the start program.</summary>
public class PlayTests
{
    static void Menu()
    {
        Boot();
        // The loading test sees the menu load between 9.8 and 10.1 seconds, so 10.2 lands in the
        // menu with frames to spare.
        Do("wait 10.2");
    }

    [Fact]
    public void Loading_ShowsItsStepsInTurnThenOpensTheMenuAtTenSeconds()
    {
        Boot();
        // The waits add up, so the checks fall at 2.1, 5.1, 8.1, 9.8 and 10.1 seconds after boot.
        Do("wait 2.1");
        Assert.True(Showing("s1") && Showing("LoadingImg"));
        Assert.False(Showing("s2"));
        Do("wait 3");
        Assert.True(Showing("s2"));
        Assert.False(Showing("s3"));
        Do("wait 3");
        Assert.True(Showing("s3"));
        Do("wait 1.7");
        Assert.Equal(0, Application.loadedLevel);
        Do("wait 0.3");
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void MenuOpens_ResetsSoundSlidesTheMainPanelUpAndHidesRemoveAdsWhenBought()
    {
        Boot();
        // These are set after boot but before the menu loads, so the menu reads them when it
        // opens.
        PlayerPrefs.SetInt("RemoveAD", 1);
        PlayerPrefs.SetInt("SoundOn", 0);
        PlayerPrefs.SetInt("SoundOff", 1);
        // The extra second lets the main panel finish its slide.
        Do("wait 10.2", "wait 1");
        Assert.Equal(0, Panel("MainPannel").y); // the scene places it at -300
        Assert.False(Showing("Rem_ads"));
        Assert.True(Showing("son"));
        Assert.False(Showing("soff"));
        Assert.Equal(1, PlayerPrefs.GetInt("SoundOn"));
        Assert.Equal(0, PlayerPrefs.GetInt("SoundOff"));
        // NO loads the menu again at the end of its frame, and wait 0 then runs one frame of the
        // new menu.
        Do("click soundon", "click NO", "wait 0");
        Assert.True(Showing("son"));
        Assert.False(AudioListener.pause); // a mute before the reload is lifted with the icon
    }

    [Fact]
    public void SoundToggle_PausesAndResumesAudioAndSwapsTheIcons()
    {
        Menu();
        Do("click soundon");
        Assert.True(AudioListener.pause);
        Assert.Equal((0, 1), (PlayerPrefs.GetInt("SoundOn"), PlayerPrefs.GetInt("SoundOff")));
        Assert.True(Showing("soff") && !Showing("son"));
        Do("click soundoff");
        Assert.False(AudioListener.pause);
        Assert.Equal((1, 0), (PlayerPrefs.GetInt("SoundOn"), PlayerPrefs.GetInt("SoundOff")));
        Assert.True(Showing("son") && !Showing("soff"));
    }

    [Fact]
    public void Rating_ShowsItsPanelAndMovesTheMainPanelDownThenBack()
    {
        Menu();
        // The first second lets the opening slide end, and the last lets the rating slide end.
        Do("wait 1", "click GameRate", "wait 1");
        Assert.True(Showing("ratingPannel"));
        Assert.Equal(-400, Panel("MainPannel").y);
        Do("click feedback_back", "wait 1");
        Assert.False(Showing("ratingPannel"));
        Assert.Equal(0, Panel("MainPannel").y);
    }

    [Fact]
    public void MoreGames_OpensTheDeveloperPage()
    {
        Menu();
        Do("click GameMore");
        Assert.Contains("opened: https://play.google.com/store/apps/developer?id=Example+Studio", Output);
    }

    [Fact]
    public void Quit_ShowsAnAdAndTheExitPanel_NoReloadsTheMenu_YesQuits()
    {
        Menu();
        Do("wait 1", "click QuitGame", "wait 1");
        // HZInterstitialAd.IsAvailable returns false, so ShowInterstitial falls back to StartApp's
        // ad.
        Assert.Contains("ad: StartApp interstitial", Output);
        Assert.Equal(-400, Panel("MainPannel").y);
        Assert.Equal(0, Panel("ExistPannel").x); // the scene places it at -800
        Do("click NO", "wait 1");
        Assert.Equal(1, Application.loadedLevel);
        Assert.Equal(0, Panel("MainPannel").y);
        Assert.Equal(-800, Panel("ExistPannel").x);
        Do("click QuitGame", "click Yes");
        Assert.True(Engine.quit);
        // Console.WriteLine ends lines with the platform's newline, so \r is dropped before
        // checking that "quit" was printed last.
        Assert.EndsWith("quit\n", Output.Replace("\r", ""));
    }

    [Fact]
    public void Play_OpensTheSpeciesPicker()
    {
        Menu();
        Do("click Play");
        Assert.Equal("StartScene", Engine.sceneName);
    }

    [Fact]
    public void PickSpecies_UncoversUnlockedSpeciesAndStoresThePick()
    {
        Boot();
        // This is set before Open, so the picker's Awake sees zeb unlocked. Bear, next in
        // AnimalsInOrder, stays covered.
        PlayerPrefs.SetInt("zeb_active", 1);
        Open("StartScene");
        Assert.False(Showing("zeb locked"));
        Assert.True(Showing("bear locked"));
        Do("click SelectAnimal zeb");
        Assert.Equal("zeb", PlayerPrefs.GetString("animal"));
        Assert.Equal("LevelsManager", Engine.sceneName);
    }

    [Fact]
    public void LevelSelect_UncoversFinishedLevelsStoresThePickShowsAnAdAndEscapeGoesBack()
    {
        Boot();
        PlayerPrefs.SetString("animal", "wolf");
        PlayerPrefs.SetInt("wolf_2", 1);
        PlayerPrefs.SetInt("wolf_3", 1);
        Open("LevelsManager");
        Assert.False(Showing("level 2 locked") || Showing("level 3 locked") || Showing("s1"));
        Assert.True(Showing("level 4 locked"));
        // This is called directly, outside any frame, so its effects are checked at once. The
        // scene load it asks for waits for the end of the next frame, which wait 0 runs.
        Find("LevelManagerGame").GetComponent<LevelManagerGame>().SelectLevelNo(5);
        Assert.True(Showing("s1"));
        Assert.Equal(5, PlayerPrefs.GetInt("level_no"));
        Assert.Contains("ad: StartApp interstitial", Output);
        Do("wait 0");
        Assert.Equal("Round 3", Engine.sceneName);

        Open("LevelsManager");
        // Update sees Escape only in the key's own frame, because keysDown clears at its end.
        Do("key escape");
        Assert.Equal("StartScene", Engine.sceneName);
    }

    [Fact]
    public void RoundSetup_ShowsTheTargetAndKeepsOnlyTheLevelsAnimals()
    {
        var round = Round("lion", 3);
        Assert.Equal("lion", Find("TargetAnimal").GetComponent<UnityEngine.UI.Image>().overrideSprite.name);
        Assert.Equal(" 54", Text("MyTimer"));
        Assert.Equal(7, round.playerTarget);
        Assert.Equal(7, Active("lion"));
        Assert.Equal(0, Program.Species.Where(s => s != "lion").Sum(Active));
    }

    [Fact]
    public void Hunting_EachShotTakesOneAnimalAndCountsAKill()
    {
        Round("wolf", 3);
        Do("click Fire", "click Fire");
        // Each shot switches off the first active wolf found, so level 3's 7 wolves less 2 leaves
        // 5.
        Assert.Equal(2, GameSceneHandler.AnimalKilled);
        Assert.Equal(5, Active("wolf"));
        Assert.Equal(" 5", Text("targetRemaingLength"));
        Do("wait 1");
        Assert.Equal(" 53", Text("MyTimer"));
    }

    [Fact]
    public void Win_HidesThePlayerUnlocksTheNextLevelThenShowsThePanelAndOneAd()
    {
        var round = Round("wolf", 1);
        Do("click Fire");
        Assert.True(round.GameSuccess);
        Assert.False(Showing("GamePlayer"));
        Assert.Equal(1, PlayerPrefs.GetInt("wolf_2"));
        Assert.Equal(2, PlayerPrefs.GetInt("level_no"));
        Do("wait 1");
        // A second after the win, neither the ad nor the panel has come.
        Assert.DoesNotContain("ad:", Output);
        Assert.Equal(820, Panel("SuccessPannel").x);
        Do("wait 1.3", "wait 3");
        // Splitting on the ad line gives one piece more than its count. So a single piece left
        // after Skip(1) means the ad was printed exactly once.
        Assert.Single(Output.Split("ad: StartApp interstitial").Skip(1));
        Assert.Equal(0, Panel("SuccessPannel").x);
    }

    [Fact]
    public void Loss_OneKillShortWhenTimeRunsOut_ShowsTheFailedPanelAndAnAd()
    {
        var round = Round("wolf", 2);
        // Two kills fall short of level 2's target of 3, and 33 seconds let the clock run out.
        Do("click Fire", "click Fire", "wait 30", "wait 3");
        Assert.True(GameSceneHandler.GameFailed);
        Assert.False(round.GameSuccess);
        Assert.False(Showing("GamePlayer"));
        Assert.Equal(0, Panel("FailedPannel").x);
        Assert.Equal(820, Panel("SuccessPannel").x);
        Assert.Contains("ad: StartApp interstitial", Output);
        Assert.Equal(0, PlayerPrefs.GetInt("wolf_3"));
        Assert.Equal(2, PlayerPrefs.GetInt("level_no"));
    }

    [Fact]
    public void Pause_ShowsAnAdStopsTheClockAndSlidesThePanel_ResumeUndoesIt()
    {
        var round = Round("wolf", 3);
        Do("click Game_Paused", "wait 1");
        // The value is read a second into the pause, and two more seconds must leave it unchanged.
        float frozen = round.timeLeft;
        Do("wait 2");
        Assert.Contains("ad: Unity ad", Output);
        Assert.Equal(frozen, round.timeLeft);
        Assert.Equal(" 54", Text("MyTimer"));
        Assert.False(Showing("GamePlayer"));
        Assert.Equal(0, Panel("PausedPannel").x);
        Do("click GameResume", "wait 1");
        Assert.True(Showing("GamePlayer"));
        Assert.Equal(820, Panel("PausedPannel").x);
        Assert.Equal(" 53", Text("MyTimer"));
    }

    [Fact]
    public void RoundButtons_ReplayNextLevelLevelsAndMenu()
    {
        Round("wolf", 4);
        // Replay reloads level 4, whose target is 10. Wait 0 runs the frame that ends with the
        // load.
        Do("click Replay", "wait 0");
        Assert.Equal(10, Find("GameSceneHandler").GetComponent<GameSceneHandler>().playerTarget);

        Round("wolf", 1);
        // Level 1 is won with one shot, and NextLevel opens level 2, whose target is 3.
        Do("click Fire", "wait 2.5", "click NextLevel", "wait 0");
        Assert.Equal(3, Find("GameSceneHandler").GetComponent<GameSceneHandler>().playerTarget);

        Round("wolf", 14);
        // Thirty shots take the whole herd. After level 14, the last one with a lock cover,
        // NextLevel goes back to the species picker.
        Do(Enumerable.Repeat("click Fire", 30).Append("wait 2.5").Append("click NextLevel").ToArray());
        Assert.Equal("StartScene", Engine.sceneName);

        foreach (var (button, scene) in new[] { ("LevelsGame", "LevelsManager"), ("GameLevels", "LevelsManager"), ("MenuGame", "StartScene") })
        {
            Round("wolf", 1);
            Do("click " + button);
            Assert.Equal(scene, Engine.sceneName);
        }
    }

    [Fact]
    public void Climb_RisesInWorldSpaceToLocalHeightTwentyThenMovesForward()
    {
        Round("wolf", 1);
        var climber = Find("Climber").transform;
        Do("wait 3");
        // Halfway through the rise, local y is between 15 and 16 and the climber has not yet moved
        // forward.
        Assert.InRange(climber.localPosition.y, 15, 16);
        // Precision 3 compares to three decimals. The parent adds 5 to y.
        Assert.Equal(climber.localPosition.y + 5, climber.position.y, 3);
        Assert.Equal(0, climber.localPosition.z);
        Do("wait 3");
        // At height 20 the rise stops, and the climber has moved about 10 forward in z.
        Assert.InRange(climber.localPosition.y, 20, 20.2f);
        Assert.InRange(climber.localPosition.z, 9, 11);
    }
}
