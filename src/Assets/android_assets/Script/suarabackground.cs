using UnityEngine;

public class suarabackground : MonoBehaviour {
	public AudioClip backit;


	// Use this for initialization
	void Start () {
		// Clears the shared counters each time this script starts.
		ketetapan.aktor = 0;
		ketetapan.jalanku = 0;
		ketetapan.mainku = 0;
		ketetapan.jalansekali = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if(soundmute.mati == 0){
			// Starts the clip again whenever it stops, so the music repeats while unmuted.
			if (!audio.isPlaying) {
				audio.volume = 0.5f;
				audio.clip = backit;
				audio.Play ();			
			}
		}else{
			audio.Pause();
		}
	}
}
