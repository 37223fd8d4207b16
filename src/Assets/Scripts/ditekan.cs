using UnityEngine;

public class ditekan : MonoBehaviour {
	public AudioClip me;
	// Use this for initialization
	void Start () {
	
	}
	void OnMouseDown(){
		// Ignores clicks while hidden or while ketetapan.jalansekali is above 1.
		if(transform.renderer.enabled && ketetapan.jalansekali<=1){
			audio.clip =me;
			if(soundmute.mati==0){
				audio.Play ();
			}	
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
