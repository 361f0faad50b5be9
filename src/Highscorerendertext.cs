using UnityEngine;
using UnityEngine.UI;

public class Highscorerendertext : MonoBehaviour {
    public Text Highscoremeter;

    // Use this for initialization
    void Start () {
        // GetInt returns 0 when no HighScore has been saved.
        Highscoremeter.text = "Highscore: " + PlayerPrefs.GetInt("HighScore").ToString();
    }
	
	// Update is called once per frame
	void Update () {
        // Re-read every frame so a new high score shows without reloading.
        Highscoremeter.text = "Highscore: " + PlayerPrefs.GetInt("HighScore").ToString();
    }
}
