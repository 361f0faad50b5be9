/*
 * Unlocks story scenes by comparing the saved high score with fixed thresholds, and loads a story
 * only when its lock flag is clear. Start reads the score once; Update recomputes every flag each
 * frame from that cached value, overriding any value set in the Inspector.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class StoriesScript : MonoBehaviour
{
    public int Scores;
    public Text Highscoreprint;
    public bool maidvoyLOCK = true;
    public bool Legion6LOCK = true;
    public bool TransAtlanticWar = true;
    public bool NightThief = true;
    public bool NoManSlaves = true;
    // Use this for initialization
    void Start()
    {
        // GetInt yields 0 if no HighScore was saved, which keeps every story locked.
        Scores = PlayerPrefs.GetInt("HighScore");
        maidvoyLOCK = true;
        Legion6LOCK = true;
        NightThief = true;
        NoManSlaves = true;
        TransAtlanticWar = true;


    }

    // Update is called once per frame
    void Update()
    {

        // A score of 85 clears maidvoyLOCK and Legion6LOCK only, since it is below 90, 100 and
        // 120.
        if(Scores >= 60)
        {
            maidvoyLOCK = false;
        }
        else
        {
            maidvoyLOCK = true;
        }

        if (Scores >= 80)
        {
            Legion6LOCK = false;
        }
        else
        {
            Legion6LOCK = true;
        }

        if (Scores >= 120)
        {
            NightThief = false;
        }
        else
        {
            NightThief = true;
        }

        if (Scores >= 100)
        {
            NoManSlaves = false;
        }
        else
        {
            NoManSlaves = true;
        }

        if (Scores >= 90)
        {
            TransAtlanticWar = false;
        }
        else
        {
            TransAtlanticWar = true;
        }

    }

    public void maidenvoyage()
    {
        // While locked the call does nothing, so the handler can stay wired to a button.
        if (!maidvoyLOCK)
        {
            SceneManager.LoadScene("SeaAgeMaidenJourney");
        }
    }

    public void Legion6()
    {
        if (!Legion6LOCK)
        {
            SceneManager.LoadScene("SeaAgeLegion6");
        }
    }

    public void TheNightThief()
    {
        if (!NightThief)
        {
            SceneManager.LoadScene("SeaAgeNightThief");
        }
    }

    public void NoManSlave()
    {
        if (!NoManSlaves)
        {
            SceneManager.LoadScene("SeaAgeNoMansSlave");
        }
    }

    public void TheTransAtlanticWar()
    {
        if (!TransAtlanticWar)
        {
            SceneManager.LoadScene("TransAtlanticWar");
        }
    }


	/// <summary>
	/// Leaves the story menu without checking any lock.
	/// </summary>
	public void ExitGame()
	{
		SceneManager.LoadScene("MainMenu");
	}



}
