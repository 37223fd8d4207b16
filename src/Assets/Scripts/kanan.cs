/*
 * Runs one round of a tap-to-strike scene. Start loads the sounds and starts Countdown, which
 * beeps three times while Update rerolls a random tap position, then shows this object there. From
 * then on, either the player's click (OnMouseDown) or a randomly timed computer turn
 * (lawancomputer) starts Jalan. Only a run where ketetapan.jalansekali moves from 0 to 1 gets
 * through. Jalan plays Didi's walk and strike on Dodo, starting the camera shake, fades, plant
 * slide and sword spin as it goes, and finally loads the scene named in tampil.
 */
using UnityEngine;
using System.Collections;

public class kanan : MonoBehaviour {
	public Transform Didi;
	public Transform Didianim1;
	public Transform Didianim2;
	public Transform Didianim3;
	public Transform Didianim4;
	public Transform Didianim5;
	public Transform Dodo;
	public Transform DodoTkt1;
	public Transform pedang;
	public Transform tanaman;
	public Transform tanaman1;
	/// <summary>
	/// Start replaces this with a new five-slot array loaded from Resources/Music, so inspector
	/// assignments are dropped; index 0 is the countdown beep, 3 the go sound, and 1, 2 and 4 are
	/// used during Jalan.
	/// </summary>
	public AudioClip[] hitung;
	public Transform tap;
	public Transform animasiSerang;
	public Transform animasiBerhentiSerang;
	public string tampil;
	
	
	/// <summary>
	/// Update rerolls this every frame while ketetapan.acak is true. After this object is moved
	/// here it is shifted by (+0.5, +1), so the tap marker in intapanim appears up and to the right
	/// of it.
	/// </summary>
	Vector3 possentuh;
	Vector3 posDodo;
	
	/// <summary>
	/// animasiDidi and animasiDiditurun pass control back and forth: each bob coroutine clears its
	/// own flag at the start and sets the other's at the end, so Update starts only one at a time.
	/// </summary>
	bool animasiDidi;
	bool animasiDiditurun;
	/// <summary>
	/// Jalan sets this; Update sees it and starts putarpedangnya, which clears it at once so the
	/// spin starts only once.
	/// </summary>
	bool putarpedang;
	/// <summary>
	/// While true, Update starts intapanim; intapanim clears it immediately, so only one marker
	/// blink runs at a time.
	/// </summary>
	bool infotap;
	
	// Use this for initialization
	public void Start () {
		hitung=new AudioClip[5];
		hitung[0]=(AudioClip)Resources.Load("Music/beep");
		hitung[1]=(AudioClip)Resources.Load("Music/pedangku");
		hitung[2]=(AudioClip)Resources.Load("Music/dodolo");
		hitung[3]=(AudioClip)Resources.Load("Music/yihuw");
		hitung[4]=(AudioClip)Resources.Load("Music/yay");
		
		renderer.enabled=false;
		pedang.renderer.enabled=false;
		pedang.renderer.material.color=new Color(1f,1f,1f,.6f);
		tap.gameObject.renderer.enabled=true;
		infotap=false;
		animasiDidi=true;
		animasiBerhentiSerang.transform.renderer.enabled=animasiSerang.transform.renderer.enabled=false;
		
		// Stores Didi's start so OnMouseDown can put Didi back there before a run.
		ketetapan.posdidi=Didi.transform.position;
		StartCoroutine(Countdown());
	}
	IEnumerator Countdown(){
		
		// Sixteen tiny waits, each lasting at least one frame, before rerolling is switched on; a
		// previous round leaves the static acak false.
		for(int i=15;i>=0;i--){
			
			yield return new WaitForSeconds(.0001f);
			
		}
		ketetapan.acak=true;
		
		// The clip is still assigned when soundmute.mati is nonzero; only Play is skipped.
		audio.volume=1;
		audio.clip=hitung[0];
		if(soundmute.mati==0){audio.Play();}
		yield return new WaitForSeconds(1f);
		
		
		yield return new WaitForSeconds(.07f);
		yield return new WaitForSeconds(.07f);
		
		yield return new WaitForSeconds(.07f);
		audio.volume=1;
		audio.clip=hitung[0];
		if(soundmute.mati==0){audio.Play();}
		yield return new WaitForSeconds(1f);
		
		
		yield return new WaitForSeconds(.07f);
		yield return new WaitForSeconds(.07f);
		yield return new WaitForSeconds(.07f);
		audio.volume=1;
		audio.clip=hitung[0];
		if(soundmute.mati==0){audio.Play();}
		yield return new WaitForSeconds(1f);
		
		
		yield return new WaitForSeconds(.07f);
		yield return new WaitForSeconds(.07f);
		
		audio.Stop();
		yield return new WaitForSeconds(.07f);
		audio.volume=1;
		audio.clip=hitung[3];
		if(soundmute.mati==0){audio.Play();}
		yield return new WaitForSeconds(.2f);
		
		
		
		if(ketetapan.mode==1){
			if(ketetapan.aktor==2){
				
				StartCoroutine(lawancomputer());
	
			}else{
				renderer.enabled=true;
				transform.position=possentuh;
				possentuh.y+=1;
				possentuh.x+=.5f;
				infotap=true;
				ketetapan.acak=false;
			}
		}
		
		// Reached in every mode. Shows this object at the rolled position and shifts possentuh for
		// the marker: a roll of (6,2,-7) puts the object at (6,2) and the marker at (6.5,3). Then
		// rerolling stops.
		renderer.enabled=true;
		transform.position=possentuh;
		possentuh.y+=1;
		possentuh.x+=.5f;
		infotap=true;
		ketetapan.acak=false;
		
	}
	
	
	/// <summary>
	/// Waits a random 0.48 to under 0.61 seconds; the loop rerolls when Random.Range returns its
	/// inclusive maximum. It starts Jalan only if tetap is 0 and jalansekali is not 1. Setting
	/// jalansekali and mouse first blocks OnMouseDown and hides this object on the next Update.
	/// </summary>
	IEnumerator lawancomputer(){
		float c=Random.Range(.48f,.61f);
		
		while(c>=.61f){
			c=Random.Range(.48f,.61f);
		}
		
		Debug.Log(c);
		
		yield return new WaitForSeconds(c);
		
		if(ketetapan.tetap==0 && ketetapan.jalansekali!=1){
			ketetapan.jalansekali=1;
			ketetapan.mouse=1;
			StartCoroutine(Jalan());
		}
		
	}
	
	
	/// <summary>
	/// Fades by 0.3 every 0.37 s: alpha 1, 0.7, 0.4, 0.1.
	/// </summary>
	IEnumerator efekBarukalem(){
		animasiBerhentiSerang.gameObject.renderer.enabled=true;
		for(float i=1;i>=0; i-=.3f){
			animasiBerhentiSerang.renderer.material.color=new Color(1,1,1,i);
			yield return new WaitForSeconds(.37f);
		}
		yield return new WaitForSeconds(1f);
	}
	/// <summary>
	/// Alpha steps are 1.5, 1.2, 0.9, 0.6, 0.3, then about 0 depending on float rounding. Jalan
	/// hides animasiSerang about 0.4 s after starting this.
	/// </summary>
	IEnumerator efekBarukalem1(){
		animasiSerang.gameObject.renderer.enabled=true;
		for(float i=1.5f;i>=0;i-=.3f){
			animasiSerang.renderer.material.color=new Color(1,1,1,i);
			yield return new WaitForSeconds(.2f);
		}
		yield return new WaitForSeconds(1f);
	}
	/// <summary>
	/// Shows the marker for 0.85 s, hides it for 0.1 s, then re-arms infotap so Update repeats the
	/// blink, but only while jalansekali is below 1.
	/// </summary>
	IEnumerator intapanim(){
		
		infotap=false;
		tap.transform.renderer.enabled=true;
		tap.transform.position=possentuh;
		yield return new WaitForSeconds(.85f);
		tap.transform.renderer.enabled=false;
		yield return new WaitForSeconds(.1f);
		if(ketetapan.jalansekali <1){
		infotap=true;
	}
	}
	/// <summary>
	/// Camera shake, one frame per step: offsets (-0.9,-0.9), then +(3,2), -(3,2) and +(0.9,0.9),
	/// which adds up to zero.
	/// </summary>
	IEnumerator kamera(){
		Vector3 posisiCamera=Camera.main.transform.position;
			posisiCamera.x-=.9f;posisiCamera.y-=.9f;
			Camera.main.transform.position=posisiCamera;
			yield return new WaitForSeconds(.001f);
			posisiCamera.x+=3f;posisiCamera.y+=2;
			Camera.main.transform.position=posisiCamera;
			yield return new WaitForSeconds(.001f);
			
			posisiCamera.x-=3f;posisiCamera.y-=2;
			Camera.main.transform.position=posisiCamera;
			yield return new WaitForSeconds(.001f);
			posisiCamera.x+=.9f;posisiCamera.y+=.9f;
			Camera.main.transform.position=posisiCamera;
			yield return new WaitForSeconds(.001f);
	}
	
	IEnumerator Jalan(){
		// pos is carried through every stage, so the sprites move left in 0.5 steps from 0.2 below
		// Didi.
		Vector3 pos=Didi.transform.position;
		pos.y-=.2f;
		
		Didianim1.transform.position=pos;
		Didi.transform.renderer.enabled=false;
		
		yield return new WaitForSeconds (.7f);
		pos.x-=.5f;
		
		Didianim3.transform.position=pos;
		Didianim1.transform.renderer.enabled=false;
		yield return new WaitForSeconds (.01f);
		for(int i=0;i<5;i++){
		pos.x-=.5f;
		Didianim3.transform.position=pos;
		yield return new WaitForSeconds (.01f);
		}
		
		Didianim3.transform.renderer.enabled=false;
		pos.x-=.5f;
		Didianim4.transform.position=pos;
		
		
		
		yield return new WaitForSeconds (.01f);
		// No yield inside this loop, so Didianim4 moves 1.5 left within one frame.
		for(int i=0;i<3;i++){
		pos.x-=.5f;
		Didianim4.transform.position=pos;
		
		
		}
		Didianim4.transform.renderer.enabled=false;
		pos.x-=.5f;
		Didianim5.transform.position=pos;
		
		// Runs alongside the rest of the walk, sliding the plants apart.
		StartCoroutine(minggir());
		
		yield return new WaitForSeconds (.01f);
		
		pos.x-=.5f;
		Didianim5.transform.position=pos;
		yield return new WaitForSeconds (.01f);
		pos.x-=.5f;
		Didianim5.transform.position=pos;
		audio.volume=1;
		audio.clip=hitung[1];
		if(soundmute.mati==0){audio.Play();}
		
		
		
		
			yield return new WaitForSeconds (.09f);
			Didianim5.gameObject.renderer.enabled=false;
		Didianim2.gameObject.renderer.enabled=true;
		// Didianim2 jumps 4 further left; pos is now 10.5 left of Didi's start and 0.2 lower.
		pos.x-=4;
		Didianim2.gameObject.transform.position=pos;
		
			yield return new WaitForSeconds (.01f);
		
		ketetapan.bunyi=1;
		audio.volume=1;
		audio.clip=hitung[2];
		
		
		StartCoroutine(kamera());
		StartCoroutine(efekBarukalem1());
		yield return new WaitForSeconds (.1f);
		// Update picks this up on the next frame and starts putarpedangnya.
		putarpedang=true;
		
		// Dodo is swapped for DodoTkt1, placed 0.1 right and 0.2 up at z -7.
		posDodo =Dodo.transform.position;
		posDodo.x+=.1f;posDodo.y+=.2f;posDodo.z=-7f;
		Dodo.transform.renderer.enabled=false;
		DodoTkt1.transform.position=posDodo;

		
		
		StartCoroutine(kamera());
		audio.volume=1;
		audio.clip=hitung[1];
		if(soundmute.mati==0){audio.Play();}
		
		yield return new WaitForSeconds (.1f);
		
		StartCoroutine(kamera());
		yield return new WaitForSeconds (.2f);
		animasiSerang.renderer.enabled=false;
		StartCoroutine(efekBarukalem());
		yield return new WaitForSeconds (2f);
		audio.volume=1;
		audio.clip=hitung[4];
		if(soundmute.mati==0){audio.Play();}
			
		// Six 0.2 s waits, about 1.2 s in total, while the hitung[4] clip plays before the scene
		// changes.
		for(int i=0;i<=5;i++){
		
			yield return new WaitForSeconds (.2f);
		}

		// Resets the shared counters; kembali and kembalikemenu only load the menu when
		// jalansekali is 0.
		ketetapan.tetap=0;
		ketetapan.jalansekali=0;
		audio.Stop();
		Application.LoadLevel(tampil);
	}
	
	/// <summary>
	/// Moves tanaman left and tanaman1 right by 0.5 every 0.05 s, 20 times: 10 units each over
	/// about 1 s.
	/// </summary>
	IEnumerator minggir(){
		Vector3 posisi=tanaman.transform.position;
		Vector3 posisi1=tanaman1.transform.position;
		for(int i=0;i<20;i++){
		posisi.x-=.5f;
		tanaman.transform.position=posisi;
		posisi1.x+=.5f;
		tanaman1.transform.position=posisi1;
			yield return new WaitForSeconds (.05f);
		}
	}
	
	
	
	/// <summary>
	/// i runs 0 to 365 in steps of 5, which is 74 steps. The sword turns to -i degrees about z and
	/// moves 0.1 up-right each step, 7.4 units in all.
	/// </summary>
	IEnumerator putarpedangnya(){
		putarpedang=false;
		
		Quaternion rotasi=Quaternion.Euler(1,1,0);
		
		Vector3 posisi=pedang.transform.position;
		
		pedang.renderer.enabled=true;
		for(int i=0; i<370;i+=5){
			rotasi=Quaternion.Euler(1f,1f,-i);
			pedang.transform.rotation=rotasi;
			posisi.x+=.1f;posisi.y+=.1f;
			pedang.transform.position=posisi;
			yield return new WaitForSeconds (.00001f);
			
		}
	}
	
	/// <summary>
	/// Raises Didi by 0.05 eight times, 0.09 s apart (0.4 units), then hands over to animasiturun.
	/// </summary>
	IEnumerator animasi(){
		
		animasiDidi=false;
		for(int i=0;i<=7;i++){
			Vector3 pos=Didi.transform.position;
			pos.y+=.05f;
			Didi.transform.position=pos;
			yield return new WaitForSeconds (.09f);
			
		}
		animasiDiditurun=true;
	}
	
	IEnumerator animasiturun(){
		
		animasiDiditurun=false;
		for(int i=0;i<=7;i++){
			Vector3 pos=Didi.transform.position;
			pos.y-=.05f;
			Didi.transform.position=pos;
			yield return new WaitForSeconds (.09f);
		}
		animasiDidi=true;
	}
	
	/// <summary>
	/// Taken in mode 0, or in mode 1 with aktor 1 (&amp;&amp; binds tighter than ||). Every click
	/// increments jalansekali, so only the click that takes it from 0 to 1 sets tetap to 2 and
	/// starts Jalan.
	/// </summary>
	void OnMouseDown(){
		
		
			if(ketetapan.mode==0 || ketetapan.mode==1 &&ketetapan.aktor ==1){
			ketetapan.jalansekali++;
			ketetapan.acak=false;
			
				// Undoes any bob offset by restoring the stored positions; this happens on every
				// accepted click.
				Dodo.transform.position=ketetapan.posdodo;
				Didi.transform.position=ketetapan.posdidi;
			
			if(ketetapan.tetap==0 && ketetapan.jalansekali ==1){
				ketetapan.tetap=2;
				ketetapan.mouse=1;
				
				
			}
			if(ketetapan.tetap==2 && ketetapan.jalansekali==1){
				StartCoroutine(Jalan());
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// mouse is 1 once a run is triggered, so this object stays hidden.
		if(ketetapan.mouse==1){
			transform.renderer.enabled=false;
		}
		if(putarpedang){StartCoroutine(putarpedangnya());}
		
		if(ketetapan.acak){
			if(ketetapan.mode==0 || ketetapan.mode==1 && ketetapan.aktor ==1){
			// Whole-number position: x floored from 4.5–8.5 gives 4 to 8, and the int Range(-4,5)
			// gives -4 to 4.
			for(int i=0;i<100;i++){
			possentuh.x=Mathf.Floor(Random.Range(4.5f,8.5f));
			possentuh.y=Mathf.Floor(Random.Range(-4,5));
			possentuh.z=-7f;
			}
		}
			
		}
		
		if(infotap){StartCoroutine(intapanim());}
		
		if(animasiDidi && ketetapan.jalansekali==0){StartCoroutine(animasi());}
		if(animasiDiditurun && ketetapan.jalansekali==0){StartCoroutine(animasiturun());}
	
	}
}
