using UnityEngine;

public class keplay : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	void OnMouseDown(){
		if(transform.renderer.enabled){
		// Statics survive the scene load, so mode must be set before loading.
		ketetapan.mode=0;
		Application.LoadLevel("game_play");
		}
	}
	// Update is called once per frame
	void Update () {

	}
}
