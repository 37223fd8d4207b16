/*
 * Drives the menu reveal. Start hides the overlay and the menu sprites, and when ketetapan.mainku
 * is 1 it also hides this button and runs Jalan at once. A click on the visible button sets the
 * shared ketetapan fields and runs Jalan, which pulses the overlay and then shows the menu entries
 * one at a time, each with a click sound.
 */
using UnityEngine;
using System.Collections;

public class coba : MonoBehaviour {
	public string level;
	public Transform overlay;
	public Transform soundkus;
	public Transform kredit;
	public Transform solois;
	public Transform duelis;
	public Transform tombolquit;
	public Transform logo;
	public Transform didi;
	public Transform dodo;
	public Transform playerselect;
	public AudioClip tombol;
	// Use this for initialization
	void Start () {
		overlay.renderer.enabled =false;
		soundkus.renderer.enabled =false;
		solois.renderer.enabled =false;
		duelis.renderer.enabled =false;
		tombolquit.renderer.enabled =false;
		kredit.renderer.enabled =false;
		didi.renderer.enabled =false;
		dodo.renderer.enabled =false;
		playerselect.renderer.enabled =false;
		if(ketetapan.mainku==1){
			transform.renderer.enabled = false;
			didi.renderer.enabled =false;
			dodo.renderer.enabled =false;
			playerselect.renderer.enabled =false;
			StartCoroutine (Jalan());
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator Jalan(){
		overlay.renderer.enabled =true;
		Vector3 posisi = new Vector3(0f,0f,-9f);
		overlay.transform.position = posisi;
		Vector3 skala = new Vector3(1,1,1);	
		// The overlay grows from scale 0 to 16 and shrinks back to 0, 34 steps in all. Each wait
		// lasts at least one frame.
		for(int i=0;i<=16;i++){
			skala = new Vector3(i,i,1);
			overlay.transform.localScale = skala;
			yield return new WaitForSeconds(0.0001f);
		}
		for(int i=16;i>=0;i--){
			skala = new Vector3(i,i,1);
			overlay.transform.localScale = skala;
			yield return new WaitForSeconds(0.0001f);
		}	
		// Hiding this button here makes later clicks fail the renderer check in OnMouseDown, so
		// those clicks don't restart Jalan.
		transform.renderer.enabled =false;
		soundkus.renderer.enabled =true;
		audio.volume=1;
		audio.clip = tombol;
		if(soundmute.mati==0){
			audio.Play ();
		}
		soundkus.renderer.enabled =true;
		yield return new WaitForSeconds(0.2f);
		kredit.renderer.enabled =true;
		audio.volume=1;
		audio.clip = tombol;
		if(soundmute.mati==0){
			audio.Play ();
		}
		yield return new WaitForSeconds(0.2f);
		solois.renderer.enabled =true;
		audio.volume=1;
		audio.clip = tombol;
		if(soundmute.mati==0){
			audio.Play ();
		}
		yield return new WaitForSeconds(0.2f);
		duelis.renderer.enabled =true;
		audio.volume=1;
		audio.clip = tombol;
		if(soundmute.mati==0){
			audio.Play ();
		}
		yield return new WaitForSeconds(0.2f);
		tombolquit.renderer.enabled =true;
		audio.volume=1;
		audio.clip = tombol;
		if(soundmute.mati==0){
			audio.Play ();
		}
		soundkus.renderer.enabled =true;
		yield return new WaitForSeconds(0.2f);

	}
	/// <summary>
	/// Setting mainku to 1 makes a later Start of this script hide the button and run Jalan
	/// directly.
	/// </summary>
	void OnMouseDown(){
		if(transform.renderer.enabled){

			ketetapan.mode=0;
			ketetapan.jalansekali =0;
			ketetapan.mainku = 1;
			StartCoroutine (Jalan());
		}
	}
}
