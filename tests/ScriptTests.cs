using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// One class: the engine stand-in keeps static state, so these tests must not run in parallel.
public class ScriptTests
{
    /// <summary>
    /// Name recorded by the last LoadScene.
    /// </summary>
    static string Scene => SceneManager.GetActiveScene().name;

    [Fact]
    public void PauseMenuShowsPauseScreenAndStopsTime()
    {
        var menu = new GUIscript { PauseScreen = new GameObject() };
        menu.SendMessage("Start");
        menu.PauseGame();
        menu.SendMessage("Update");
        Assert.True(menu.PauseScreen.activeSelf);
        Assert.Equal(0, Time.timeScale);
        menu.ResumeGame();
        menu.SendMessage("Update");
        Assert.False(menu.PauseScreen.activeSelf);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void SceneButtonsLoadTheirScenes()
    {
        var menu = new GUIscript();
        // Forced to 0 so the tuple assertion proves ExitGame restores 1 as well as loading
        // MainMenu.
        Time.timeScale = 0;
        menu.ExitGame();
        Assert.Equal(("MainMenu", 1f), (Scene, Time.timeScale));
        // Each load differs from the one before it, so an assertion can only pass if that very
        // call loaded a scene.
        menu.Docks();
        Assert.Equal("Upgrades", Scene);
        new MJGUIScript().ExitGame();
        Assert.Equal("MainMenu", Scene);
        menu.RestartGame();
        Assert.Equal("GamePlay", Scene);
        new StoriesScript().ExitGame();
        Assert.Equal("MainMenu", Scene);
    }

    [Fact]
    public void HighScoreLabelShowsTheSavedScore()
    {
        PlayerPrefs.SetInt("HighScore", 42);
        var label = new Highscorerendertext { Highscoremeter = new Text() };
        label.SendMessage("Start");
        Assert.Equal("Highscore: 42", label.Highscoremeter.text);
        // Changing the score and sending only Update checks that Update, not just Start, rewrites
        // the label.
        PlayerPrefs.SetInt("HighScore", 50);
        label.SendMessage("Update");
        Assert.Equal("Highscore: 50", label.Highscoremeter.text);
    }

    [Fact]
    public void EachChapterOpensAtItsThreshold()
    {
        // Each entry is a button method, the lowest high score that opens it, and its scene. For
        // example, NoManSlave at 99 must stay on Stories and at 100 must load SeaAgeNoMansSlave.
        var chapters = new[] {
            ("maidenvoyage", 60, "SeaAgeMaidenJourney"), ("Legion6", 80, "SeaAgeLegion6"),
            ("TheTransAtlanticWar", 90, "TransAtlanticWar"), ("NoManSlave", 100, "SeaAgeNoMansSlave"),
            ("TheNightThief", 120, "SeaAgeNightThief") };
        foreach (var (click, threshold, scene) in chapters)
        {
            foreach (var score in new[] { threshold - 1, threshold })
            {
                // Resets the recorded scene, so a locked chapter shows as Stories staying active.
                SceneManager.LoadScene("Stories");
                PlayerPrefs.SetInt("HighScore", score);
                // A fresh script for each score keeps unlock state from an earlier pass out of the
                // result.
                var stories = new StoriesScript();
                stories.SendMessage("Start");
                stories.SendMessage("Update");
                stories.SendMessage(click);
                Assert.Equal(score < threshold ? "Stories" : scene, Scene);
            }
        }
    }

    [Fact]
    public void RadioPlaysASongWheneverNoneIsPlaying()
    {
        var songs = new[] { new AudioClip { name = "a" }, new AudioClip { name = "b" }, new AudioClip { name = "c" } };
        var radio = new RadioManagerScript { Songs = songs, SongSource = new AudioSource(), SongName = new Text() };
        // Two rounds, because Stop stands for the song ending and the next Update must start a
        // song again.
        for (var song = 0; song < 2; song++)
        {
            radio.SendMessage("Update");
            Assert.True(radio.SongSource.isPlaying);
            // The clip must come from Songs, and the label must name it.
            Assert.Contains(radio.SongSource.clip, songs);
            Assert.Equal("Current Song: " + radio.SongSource.clip.name, radio.SongName.text);
            radio.SongSource.Stop();
        }
    }

    [Fact]
    public void OnStartResetsTimeScale()
    {
        Time.timeScale = 0;
        new OnStart().SendMessage("Start");
        Assert.Equal(1, Time.timeScale);
    }
}
