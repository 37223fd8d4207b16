/*
 * Clicking this while it is visible switches the menu to mode 1: it sets ketetapan.mode, hides the
 * main menu items, and shows the Didi, Dodo and player-select graphics.
 */
using UnityEngine;

public class keplaycom : MonoBehaviour {

	public Transform logo;
	public Transform didi;
	public Transform dodo;
	public Transform playerselect;
	public Transform solo;
	public Transform duel;
	public Transform quit;
	public Transform credit;
	public Transform sound;
	// Use this for initialization
	void Start () {
		
	}
	void OnMouseDown(){
		// OnMouseDown depends on the collider, not the renderer, so this check makes a hidden
		// button ignore clicks.
		if(transform.renderer.enabled){
		ketetapan.mode=1;
		
		solo.transform.renderer.enabled=false;
		duel.transform.renderer.enabled=false;
		quit.transform.renderer.enabled=false;
		
			credit.transform.renderer.enabled=false;
		logo.transform.renderer.enabled=false;
		sound.transform.renderer.enabled=false;
		didi.transform.renderer.enabled=true;
		dodo.transform.renderer.enabled=true;
		playerselect.transform.renderer.enabled=true;
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
