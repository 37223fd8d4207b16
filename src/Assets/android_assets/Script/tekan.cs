using UnityEngine;

public class tekan : MonoBehaviour {
	public AudioClip me;

	// Use this for initialization
	void Start () {
		
	}

	void OnMouseDown(){
		audio.clip = me;
		if(soundmute.mati == 0){
			audio.Play ();
		}
		// Resetting jalansekali lets serang play again in the loaded level.
		ketetapan.jalansekali = 0;
		Application.LoadLevel("game_play");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
