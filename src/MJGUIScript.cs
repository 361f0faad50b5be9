using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Only scene change is ExitGame; Start and Update do nothing.
/// </summary>
public class MJGUIScript : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void ExitGame()
    {
        SceneManager.LoadScene("MainMenu");
    }

}
