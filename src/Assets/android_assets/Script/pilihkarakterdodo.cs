/*
 * A character-choice button that keeps pulsing its own alpha. The first click, made while no actor
 * is chosen yet, records actor 2 in ketetapan. It then fades the didi object out while sliding
 * this button right, and loads game_play.
 */
using UnityEngine;
using System.Collections;

public class pilihkarakterdodo : MonoBehaviour {
	private bool stop;
	public Transform didi;
	private Vector3 posisi;

	// Use this for initialization
	void Start () {
		posisi = transform.position;
	}

	IEnumerator Hilang(){
		for(float i = 1 ; i > 0 ; i -= 0.05f){
			didi.renderer.material.color = new Color(1,1,1,i);
				// The x position steps right by 0.2 only while it is below 0.8, so it ends at most
				// 0.2 past that bound.
				if(posisi.x < 0.8f){
					posisi.x += 0.2f;
				}
			transform.position = posisi;
			yield return new WaitForSeconds(0.035f);
		}

		yield return new WaitForSeconds(0.2f);
		Application.LoadLevel("game_play");
	}

	void OnMouseDown(){
		if(transform.renderer.enabled){
			ketetapan.jalanku++;
			if(ketetapan.aktor == 0){
				ketetapan.aktor = 2;
			}
			// jalanku goes up on every click, so only a first click that claimed aktor 2 starts
			// the transition. A click after the other button took aktor 1 is ignored.
			if(ketetapan.aktor == 2 && ketetapan.jalanku == 1){
				StartCoroutine(Hilang());
			}
		}
	}
	
	IEnumerator cocok(){
		stop = true;
		for(float i = 1 ;  i > 0 ; i -= 0.1f){
			transform.renderer.material.color = new Color(1,1,1,i);
			yield return new WaitForSeconds(0.17f);
		}
		for(float i = 0 ; i < 1 ; i += 0.1f){
			transform.renderer.material.color = new Color(1,1,1,i);
			yield return new WaitForSeconds(0.17f);
		}
		stop = false;
	}
	// Update is called once per frame
	void Update () {
		// cocok sets stop right away, which keeps Update from stacking pulses. A new pulse starts
		// only after the previous fade-in has finished.
		if(!stop){StartCoroutine(cocok());}
	}
}
