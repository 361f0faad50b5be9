using UnityEngine;

/// <summary>
/// Resets timeScale so a scene entered from the pause menu runs.
/// </summary>
public class OnStart : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Time.timeScale = 1;
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
