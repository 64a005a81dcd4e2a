/*
 * Checks the game's rules by playing it through the Player helpers, each scenario booting afresh
 * so earlier prefs are wiped. Round sets the animal and level prefs before opening the round
 * scene. The tests then read the handler's fields, stored prefs, tag counts, shown objects and
 * printed output. The zeb species keeps its level keys under zebra names.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Player;

/// <summary>The rules that play rests on.</summary>
public class RuleTests
{
    [Fact]
    public void LevelTable_GivesEachLevelItsTimeAndTarget_EliGetsLessTimeOnLevelFourteen()
    {
        foreach (var (animal, level, time, target) in new[] { ("wolf", 1, 15, 1), ("zeb", 3, 55, 7), ("eli", 14, 130, 30), ("bear", 14, 300, 30) })
        {
            var round = Round(animal, level);
            // The first frame has already run, so the timer may sit just under the table value:
            // wolf level 1 must read from 14.9 to 15.
            Assert.InRange(round.timeLeft, time - 0.1f, time);
            Assert.Equal(target, round.playerTarget);
            Assert.Equal(target, Active(animal));
        }
    }

    [Fact]
    public void Unlocks_UseZebraKeysForZeb_LevelFourteenUnlocksTheNextSpecies_EliEndsTheChain()
    {
        Round("zeb", 3);
        Do("click levelUlocker");
        Assert.Equal(1, PlayerPrefs.GetInt("zebra_4"));
        Assert.Equal(0, PlayerPrefs.GetInt("zeb_4"));
        Assert.Equal(4, PlayerPrefs.GetInt("level_no"));

        Round("wolf", 14);
        Do("click levelUlocker");
        Assert.Equal(1, PlayerPrefs.GetInt("zeb_active"));
        Open("StartScene");
        Assert.False(Showing("zeb locked"));

        // Round boots afresh and wipes zeb_active from the wolf step, so the check below shows
        // that eli's unlock sets no species active.
        Round("eli", 14);
        Do("click levelUlocker");
        Assert.All(Program.Species, s => Assert.Equal(0, PlayerPrefs.GetInt(s + "_active")));
        Assert.Equal(15, PlayerPrefs.GetInt("level_no"));
    }

    [Fact]
    public void RemoveAds_SkipsTheQuitPauseAndResultAds()
    {
        Boot();
        PlayerPrefs.SetInt("RemoveAD", 1);
        Do("wait 10.2", "click QuitGame");
        PlayerPrefs.SetString("animal", "wolf");
        PlayerPrefs.SetInt("level_no", 1);
        Open("Round 3");
        // Wolf level 1 has a target of one, so a single Fire followed by three seconds is expected
        // to end in success.
        Do("click Game_Paused", "click GameResume", "click Fire", "wait 3");
        Assert.True(Find("GameSceneHandler").GetComponent<GameSceneHandler>().GameSuccess);
        Assert.DoesNotContain("ad:", Output);
    }

    [Fact]
    public void LevelSelect_ReadsZebraKeysForZeb()
    {
        Boot();
        PlayerPrefs.SetString("animal", "zeb");
        PlayerPrefs.SetInt("zebra_2", 1);
        PlayerPrefs.SetInt("zeb_3", 1);
        Open("LevelsManager");
        Assert.False(Showing("level 2 locked"));
        Assert.True(Showing("level 3 locked"));
    }
}
