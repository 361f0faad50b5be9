// Plays the engine's part for each menu script: builds the objects a scene would wire to it,
// sends Start and Update, clicks the buttons, and prints what the script did.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// What the rest of the game would have saved.
PlayerPrefs.SetInt("HighScore", 95);

// Start is sent first, as the engine would send it, and Update is sent after each button before
// printing, as the tests do before they read the pause screen and time scale.
var pause = new GUIscript { PauseScreen = new GameObject() };
pause.SendMessage("Start");
pause.SendMessage("Update");
pause.PauseGame();
pause.SendMessage("Update");
Console.WriteLine($"PauseGame: pause screen shown {pause.PauseScreen.activeSelf}, time scale {Time.timeScale}");
pause.ResumeGame();
pause.SendMessage("Update");
Console.WriteLine($"ResumeGame: pause screen shown {pause.PauseScreen.activeSelf}, time scale {Time.timeScale}");

void Click(string button, Action click)
{
    click();
    Console.WriteLine($"{button}: scene {SceneManager.GetActiveScene().name}");
}
Click("GUIscript Docks", pause.Docks);
Click("GUIscript RestartGame", pause.RestartGame);
Click("GUIscript ExitGame", pause.ExitGame);
Click("MJGUIScript ExitGame", new MJGUIScript().ExitGame);
// Kept in a variable because the same instance is used again below for the chapter unlocks.
var stories = new StoriesScript();
Click("StoriesScript ExitGame", stories.ExitGame);

// Highscoremeter must be wired before Start; with 95 saved above, the tests' format prints
// "Highscore: 95".
var label = new Highscorerendertext { Highscoremeter = new Text() };
label.SendMessage("Start");
Console.WriteLine(label.Highscoremeter.text);

// By the thresholds in the tests, 95 opens maiden voyage, Legion 6 and transatlantic war but not
// no man's slave or night thief, so maidenvoyage loads its scene and NoManSlave leaves it
// unchanged.
stories.SendMessage("Start");
stories.SendMessage("Update");
Console.WriteLine($"Chapters open at high score {stories.Scores}: maiden voyage {!stories.maidvoyLOCK}, " +
    $"Legion 6 {!stories.Legion6LOCK}, transatlantic war {!stories.TransAtlanticWar}, " +
    $"no man's slave {!stories.NoManSlaves}, night thief {!stories.NightThief}");
Click("StoriesScript maidenvoyage", stories.maidenvoyage);
Click("StoriesScript NoManSlave", stories.NoManSlave);

var radio = new RadioManagerScript
{
    Songs = new[] { new AudioClip { name = "Drunken Sailor" }, new AudioClip { name = "Spanish Ladies" },
        new AudioClip { name = "Leave Her Johnny" } },
    SongSource = new AudioSource(),
    SongName = new Text(),
};
// The new source is not playing, so this Update starts a song; Stop stands for the song ending, so
// the second Update starts another.
radio.SendMessage("Update");
Console.WriteLine(radio.SongName.text);
radio.SongSource.Stop();
radio.SendMessage("Update");
Console.WriteLine(radio.SongName.text);

// Set to 0 first, so the printout shows OnStart's Start putting it back to 1.
Time.timeScale = 0;
new OnStart().SendMessage("Start");
Console.WriteLine($"OnStart: time scale {Time.timeScale}");
