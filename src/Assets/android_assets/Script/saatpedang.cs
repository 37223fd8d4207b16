using UnityEngine;

public class saatpedang : MonoBehaviour {
	public AudioClip saat;

	// Use this for initialization
	void Start () {
	
	}

	void OnMouseDown(){
		// A tap while the clip is playing does nothing, so it is never restarted.
		if (!audio.isPlaying) {
			audio.clip = saat;
			if(soundmute.mati == 0){
				audio.Play ();
			}
			audio.loop = true;
			
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
