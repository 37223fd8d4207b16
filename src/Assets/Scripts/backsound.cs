using UnityEngine;
public class backsound : MonoBehaviour {
	public AudioClip audioku ;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		Debug.Log(audio.collider);
		// Restarts whenever nothing plays, so an ended clip or unmute replays audioku.
		if(!audio.isPlaying){
			audio.clip=audioku;
			if(soundmute.mati==0){
				audio.Play();
			}
		}else if(soundmute.mati!=0){
			audio.Pause();
		}
	}
}
