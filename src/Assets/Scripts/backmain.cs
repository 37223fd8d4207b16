/*
 * Keeps the first loaded clip looping as background at 0.3 volume, restarting it whenever it stops
 * and pausing it while soundmute.mati is nonzero.
 */
using UnityEngine;
public class backmain : MonoBehaviour {
	public AudioClip[] me;
	// Use this for initialization
	void Start () {
		me= new AudioClip[2];
		me[0] = (AudioClip)Resources.Load("Music/bgm_nature");
		me[1] = (AudioClip)Resources.Load("Music/explosi");
		audio.loop =true;
	}
	
	// Update is called once per frame
	void Update () {
		if(!audio.isPlaying){
			if(ketetapan.jalansekali==0){
				audio.clip = me[0];
			}
			audio.volume=0.3f;
			if(soundmute.mati==0){
				audio.Play();
			}
		}else if(soundmute.mati!=0){
			audio.Pause();
		}
	}
}
