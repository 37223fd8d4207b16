/*
 * On a click, sets ketetapan.mode to 1 and jalansekali to 0, grows the overlay from scale 0 to 15
 * in 16 steps, then loads the scene named in level.
 */
using UnityEngine;
using System.Collections;

public class coba1 : MonoBehaviour {
	public string level;
	public Transform overlay;
	// Use this for initialization
	void Start () {
		overlay.renderer.enabled =false;
	}

	// Update is called once per frame
	void Update () {
		
	}
	IEnumerator Jalan(){
		overlay.renderer.enabled =true;
		Vector3 posisi = new Vector3(0f,0f,-9f);
		overlay.transform.position = posisi;
		Vector3 skala = new Vector3(1,1,1);	
		for(int i=0;i<=15;i++){
			skala = new Vector3(i,i,1);
			overlay.transform.localScale = skala;
			yield return new WaitForSeconds(0.0001f);
		}
		Application.LoadLevel(level);
	}
	void OnMouseDown(){
		ketetapan.mode=1;
		ketetapan.jalansekali =0;
		StartCoroutine (Jalan());
	}
}
