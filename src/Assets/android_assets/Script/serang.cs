using UnityEngine;

public class serang : MonoBehaviour {
	public AudioClip sera;

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		// Plays only while jalansekali is below 1 and nothing is already playing.
		if(ketetapan.jalansekali < 1){
			if (!audio.isPlaying) {
				audio.clip = sera;
				if(soundmute.mati == 0){
					audio.Play ();
				}
				
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
