using UnityEngine;

public class kekredit : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	void OnMouseDown(){
		// Hidden buttons still get clicks through their colliders, so check visibility first.
		if(transform.renderer.enabled){
		Application.LoadLevel("kredit");
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
