using UnityEngine;
using System.Collections;

public class kembalikredit : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Kept hidden for one second so the click guard ignores early clicks.
		transform.renderer.enabled=false;
		StartCoroutine(bak());
	}
	IEnumerator bak(){
		yield return new WaitForSeconds(1f);
		transform.renderer.enabled=true;
	}
	void OnMouseDown(){
		if(transform.renderer.enabled){
			Application.LoadLevel("dido");
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
