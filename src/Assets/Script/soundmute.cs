using UnityEngine;

public class soundmute : MonoBehaviour {
	/// <summary>
	/// Shared mute flag: 0 lets sound play and 1 mutes it.
	/// </summary>
	public static int mati = 0;
	public AudioClip tombol;
	// Use this for initialization
	void Start () {
	
	}

	void OnMouseDown(){
		if(transform.renderer.enabled){
			if(mati == 0){
				mati = 1;
			}else {
				mati = 0;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
