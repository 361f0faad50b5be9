/*
 * Plays random songs back to back and shows the current one's name.
 */
using UnityEngine;
using UnityEngine.UI;

public class RadioManagerScript : MonoBehaviour {

    public AudioClip[] Songs;
    public AudioSource SongSource;
    public Text SongName;




    void Update () {

        if(!SongSource.isPlaying)
        {
            // Integer Random.Range excludes the maximum, so indexes run from 0 to Length-1.
            SongSource.clip = Songs[ Random.Range(0, Songs.Length) ];
            SongSource.Play();
        }
        SongName.text = "Current Song: " + SongSource.clip.name;
		
	}
}
