/*
 * Drives a pause overlay from a shared static flag and switches scenes from UI handlers; PauseGame
 * and ResumeGame set the time scale and the flag together, and Update mirrors the flag onto
 * PauseScreen.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GUIscript : MonoBehaviour {
	public static bool pauseMenu;
	public GameObject PauseScreen;
	


	// Use this for initialization
	void Start () {
		PauseScreen.SetActive (false); 
		pauseMenu = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (pauseMenu == true) {
			PauseScreen.SetActive (true);
		} else {
			PauseScreen.SetActive (false);
		}
		// Restores normal time on every unpaused frame.
		if (pauseMenu == false) {
			Time.timeScale = 1;
		}
	}

	public void PauseGame() {
		Time.timeScale = 0;
		pauseMenu = true;
	}

	public void ResumeGame() {
		Time.timeScale = 1;
		pauseMenu = false;
	}

	public void ExitGame() {
		SceneManager.LoadScene("MainMenu"); 
		Time.timeScale = 1;
	}

	public void Docks() {
		SceneManager.LoadScene("Upgrades");
	}

	public void RestartGame() {
		SceneManager.LoadScene("GamePlay");
	}
}
