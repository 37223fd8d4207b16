using UnityEngine;

/// <summary>
/// Plays the tombol click on a press, only while this button is drawn.
/// </summary>
public class backawal : MonoBehaviour {
	public AudioClip tombol;
	// Use this for initialization
	void Start () {
		audio.loop =false;
	}
	void OnMouseDown(){
		// A hidden button still gets clicks, so only act while it is drawn.
		if(transform.renderer.enabled){
			audio.Stop ();
			audio.volume=1;
			audio.clip = tombol;
			if(soundmute.mati==0){
				audio.Play ();
			}
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
