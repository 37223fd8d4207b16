using UnityEngine;

public class keluartombol : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	void OnMouseDown(){
		// Only quits while visible; Application.Quit does nothing inside the editor.
		if(transform.renderer.enabled){
		Application.Quit();
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
