using UnityEngine;

public class dtekan1 : MonoBehaviour {
	public AudioClip ini;
	// Use this for initialization
	void Start () {
	
	}
	void OnMouseDown () {
		// Unlike ditekan there is no visibility check; only jalansekali gates the sound.
		if(ketetapan.jalansekali<=1){
			audio.clip=ini;
			if(soundmute.mati==0){
				audio.Play ();
			}
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
