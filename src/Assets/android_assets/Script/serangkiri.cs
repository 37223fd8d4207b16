using UnityEngine;

public class serangkiri : MonoBehaviour {
	public AudioClip sera;
	
	// Use this for initialization
	void Start () {
		
	}

	void OnMouseDown(){
		if(transform.renderer.enabled){
			// Unlike serang, this plays on every tap and restarts any clip already playing.
			audio.clip = sera;
			if(soundmute.mati == 0){
				audio.Play ();
			}
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
