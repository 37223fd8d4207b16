/*
 * Plays a staged reveal. Start switches off nine renderers, sets the alpha of four sprites and
 * starts kananmenang. That coroutine shows five sprites half a second apart with a clip played at
 * each, switches to the second clip, then raises three flags. Update checks the flags every frame.
 * putarannya and loop set their flags back at the end and so cycle without stopping, while putaran
 * runs once, scales putar up and calls kamera three times.
 */
using UnityEngine;
using System.Collections;

public class cameranya1 : MonoBehaviour {
	public Transform black;
	public Transform w1;
	public Transform w2;
	public Transform wleft;
	public Transform wleft1;
	public Transform wleft2;
	public Transform wleft6;
	public Transform wleft7;
	public Transform wleft8;
	public Transform putar;
	public AudioClip[] hitung;
	/// <summary>
	/// Each flag is cleared at the top of the coroutine it starts, which keeps Update from starting
	/// another copy every frame.
	/// </summary>
	private bool animasi;
	private bool animasiputar;
	private bool animasiputarnya;
	// Use this for initialization
	void Start () {
		hitung= new AudioClip[2];
		hitung[0] = (AudioClip)Resources.Load("Music/jek");
		hitung[1] = (AudioClip)Resources.Load("Music/tara");
		// Stays 1 until a kamera run sets ketetapan.jalansekali back to 0.
		ketetapan.jalansekali=1;
		Camera.main.projectionMatrix= Matrix4x4.Ortho(-9f,9f,-5f,5f,0.3f,1000f);
		putar.renderer.enabled= false;
		wleft8.renderer.enabled=false;
		wleft7.renderer.enabled=false;
		wleft6.renderer.enabled=false;
		wleft2.renderer.enabled=false;
		wleft1.renderer.enabled=false;
		wleft.renderer.enabled=false;
		w2.renderer.enabled=false;
		w1.renderer.enabled=false;
		
		black.renderer.material.color=new Color(1,1,1,0.17f);
		wleft6.renderer.material.color=new Color(1,1,1,0.35f);
		wleft7.renderer.material.color=new Color(1,1,1,0.1f);
		wleft8.renderer.material.color=new Color(1,1,1,3);
		StartCoroutine (kananmenang());
	}
	/// <summary>
	/// Net movement is zero. The offsets are +0.9/+0.9, then -3/-2 to reach -2.1/-1.1, then +3/+2,
	/// then -0.9/-0.9 back to the starting spot.
	/// </summary>
	IEnumerator kamera(){
		Vector3 posisiCamera;
		posisiCamera = Camera.main.transform.position;
		posisiCamera.x += 0.9F;
		posisiCamera.y += 0.9F;	
		Camera.main.transform.position = posisiCamera;
		
		yield return new WaitForSeconds (0.001f);
		posisiCamera.x -= 3F;
		posisiCamera.y -= 2F;	
		Camera.main.transform.position = posisiCamera;
		
		yield return new WaitForSeconds (0.001f);
		posisiCamera.x += 3F;
		posisiCamera.y += 2F;	
		Camera.main.transform.position = posisiCamera;
		yield return new WaitForSeconds (0.001f);
		posisiCamera.x -= 0.9F;
		posisiCamera.y -= 0.9F;	
		Camera.main.transform.position = posisiCamera;
		yield return new WaitForSeconds (0.001f);
		ketetapan.jalansekali=0;
	}
	IEnumerator putaran(){
		animasiputar=false;
		putar.renderer.enabled =true;
		Vector3 	skala = putar.transform.localScale;
		// putar starts at scale 0 and grows uniformly by 0.1 per wait. The loop stops once the
		// accumulated float reaches 1.5.
		for(float i=0;i<1.5;i+=0.1f){
			
			skala = new Vector3(i,i,i);
			putar.transform.localScale = skala;
			yield return new WaitForSeconds(0.01f);
		}
		StartCoroutine(kamera());
		yield return new WaitForSeconds(0.1f);
		StartCoroutine(kamera());
		yield return new WaitForSeconds(0.1f);
		StartCoroutine(kamera());
	}
	IEnumerator putarannya(){
		animasiputarnya = false;
		Quaternion rotasi = Quaternion.Euler(1, 1, -1);
		// The z angle runs from 0 to -360 while x and y stay fixed at 1 degree.
		for(int i=0;i<361;i++){
			rotasi = Quaternion.Euler(1, 1, -i);
			putar.transform.rotation =rotasi;
			yield return new WaitForSeconds(0.001f);
		}
		animasiputarnya =true;
	}	
	IEnumerator loop(){
		animasi = false;
		wleft6.renderer.enabled=true;
		wleft7.renderer.enabled=true;
		wleft8.renderer.enabled=true;
		Vector3 skala = new Vector3(1,1,1);
		// wleft6 is scaled only while i is 0 or 1 and is hidden from i 2 on. wleft7 and wleft8
		// follow after waits of 0.05 s and 0.07 s, about 0.17 s per pass.
		for(int i=0;i<5;i++){
			skala = new Vector3(i,i,1);
			if(i<2){
				wleft6.transform.localScale = skala;
			}
			yield return new WaitForSeconds(0.05f);
			if(i>1){
				wleft6.renderer.enabled=false;
			}
			wleft7.transform.localScale = skala;
			yield return new WaitForSeconds(0.05f);
			wleft8.transform.localScale = skala;
			yield return new WaitForSeconds(0.07f);
		}			
		wleft6.renderer.enabled=false;
		wleft7.renderer.enabled=false;
		wleft8.renderer.enabled=false;
		animasi = true;
	}
	IEnumerator kananmenang(){
		w1.renderer.enabled =true;
		audio.clip=hitung[0];
		if(soundmute.mati==0){
			audio.Play ();
		}
		yield return new WaitForSeconds(0.5f);
		if(soundmute.mati==0){
			audio.Play ();
		}
		w2.renderer.enabled =true;
		
		yield return new WaitForSeconds(0.5f);
		if(soundmute.mati==0){
			audio.Play ();
		}
		wleft.renderer.enabled=true;
		yield return new WaitForSeconds(0.5f);
		if(soundmute.mati==0){
			audio.Play ();
		}
		wleft1.renderer.enabled=true;
		yield return new WaitForSeconds(0.5f);
		if(soundmute.mati==0){
			audio.Play ();
		}
		wleft2.renderer.enabled=true;
		yield return new WaitForSeconds(0.5f);
		audio.clip=hitung[1];
		if(soundmute.mati==0){
			audio.Play ();
		}
		animasi =true;
		animasiputar = true;
		animasiputarnya = true;
	}
	// Update is called once per frame
	void Update () {
		if(animasiputarnya){
			StartCoroutine (putarannya());
		}
		if(animasiputar){
			StartCoroutine (putaran());
		}
		if(animasi){
			StartCoroutine(loop());}
	}
}
