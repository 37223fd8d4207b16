/*
 * Runs one quick-draw round. Start hides the prompts and starts Countdown, which shrinks an
 * overlay, shows ready, set and draw with beeps, then places this clickable object at a random
 * spot and freezes that spot. The round is won either by a click (OnMouseDown) or, when
 * ketetapan.mode is 1 and ketetapan.aktor is 1, by a timed computer move (lawancomputer). Either
 * path starts Jalan, which plays Dodo's dash, shakes the camera, swaps Didi for DidiTkt3, spins
 * the sword and then loads the scene named by tampil. Static fields on ketetapan are shared with
 * other scripts, and Update starts coroutines by polling boolean flags that each coroutine clears.
 */
using UnityEngine;
using System.Collections;

public class kiri : MonoBehaviour {
	public Transform Dodo;
	/// <summary>
	/// Frames of the dash. Jalan makes each one visible only by moving it to the running position,
	/// and hides it again by disabling its renderer.
	/// </summary>
	public Transform Dodoanim1;
	public Transform Dodoanim2;
	public Transform Dodoanim3;
	public Transform Dodoanim4;
	public Transform Dodoanim5;
	public Transform overlay;
	public Transform tap;
	public Transform Didi;
	public Transform DidiTkt3;
	public Transform pedang;
	public Transform tanaman;
	public Transform tanaman1;
	public Transform draw;
	public Transform draw1;
	public Transform ready;
	public Transform ready1;
	public Transform set;
	public Transform set1;
	public Transform animasiSerang;
	public Transform animasiBerhentiSerang;
	/// <summary>
	/// The tap target's spot. Update re-rolls it while ketetapan.acak is true, and Countdown then
	/// freezes it and shifts it to place the tap hint.
	/// </summary>
	Vector3 possentuh;
	Vector3 posDidi;
	/// <summary>
	/// Name of the scene loaded when Jalan finishes.
	/// </summary>
	public string tampil;
	/// <summary>
	/// animasiDodo and animasiDodoturun take turns, so the rise and fall coroutines alternate and
	/// never run at once.
	/// </summary>
	bool animasiDodo;
	bool animasiDodoturun;
	bool putarpedang;
	bool infotap;
	/// <summary>
	/// Indexed by position: 0 is the countdown beep, 3 plays after draw, and Jalan uses 1 and 4.
	/// </summary>
	public AudioClip[] hitung;
	// Use this for initialization
	public void Start () {
		// Keeps Update re-rolling possentuh during the countdown, until Countdown sets this back
		// to false.
		ketetapan.acak=true;
		
		infotap = false;
		animasiDodo=true;
		hitung = new AudioClip[]{
			(AudioClip)Resources.Load("Music/beep"),
			(AudioClip)Resources.Load("Music/pedangku"),
			(AudioClip)Resources.Load("Music/didilo"),
			(AudioClip)Resources.Load("Music/yihuw"),
			(AudioClip)Resources.Load("Music/yay"),
			
		};
		// Update hides this object whenever mouse is 1, so it is cleared here for the new round.
		ketetapan.mouse=0;
		
		pedang.renderer.enabled = false;
		pedang.renderer.material.color = new Color(1f, 1f, 1f, 0.6f);
		// Saved so that OnMouseDown can undo any offset the idle bob has added to Dodo.
		ketetapan.posdodo=Dodo.transform.position;	
		draw.gameObject.renderer.enabled=false;
		draw1.gameObject.renderer.enabled=false;
		ready.gameObject.renderer.enabled=false;
		ready1.gameObject.renderer.enabled=false;
		set.gameObject.renderer.enabled=false;
		set1.gameObject.renderer.enabled=false;
		
		// Hidden until Countdown finishes; Countdown then moves it to possentuh and shows it.
		gameObject.renderer.enabled=false;
		animasiBerhentiSerang.transform.renderer.enabled= animasiSerang.transform.renderer.enabled=false;
		StartCoroutine(Countdown());
		
	}
	/// <summary>
	/// Fades the stop-attack image through alpha 1, 0.7, 0.4 and 0.1, one step every 0.37 s. The
	/// last color stays set; the renderer is not disabled.
	/// </summary>
	IEnumerator efekBarukalem(){
		animasiBerhentiSerang.gameObject.renderer.enabled=true;
		for(float i=1; i>=0; i-=0.3f)
		{
		animasiBerhentiSerang.renderer.material.color = new Color(1f, 1f, 1f, i);
		yield return new WaitForSeconds(0.37f);
		}
		yield return new WaitForSeconds(1.0f);
	}
	/// <summary>
	/// Same fade for the attack image, starting at alpha 1.5 and stepping every 0.2 s. Jalan
	/// disables this renderer about 0.3 s after starting it.
	/// </summary>
	IEnumerator efekBarukalem1(){
		animasiSerang.gameObject.renderer.enabled=true;
		for(float i=1.5f; i>=0; i-=0.3f)
		{
			animasiSerang.renderer.material.color = new Color(1f, 1f, 1f, i);
		yield return new WaitForSeconds(0.2f);
		}
		yield return new WaitForSeconds(1.0f);
	}
	IEnumerator Countdown(){
		overlay.renderer.enabled=true;
		Vector3 posisiku = new Vector3(0f,0f,-9f);
		overlay.transform.position = posisiku;
		Vector3 skalanya = new Vector3(1f,1f,1f);
		// Shrinks the overlay from scale 15 to 0 in 16 steps, about one step per frame.
		for(int i=15; i>=0; i--)
		{
			skalanya = new Vector3(i,i,1f);
			overlay.transform.localScale=skalanya;
			yield return new WaitForSeconds(0.0001f);
		}		
		overlay.transform.renderer.enabled=false;
		ketetapan.acak=true;
		ready.gameObject.renderer.enabled=true;
		// All three prompts share this spot. Each shows for 1 s, then swaps to its second sprite,
		// which grows to scale 2 and then 3 over about 0.2 s.
		Vector3 posisi = new Vector3(0.5229242f, -0.07470346f, -1f);
		ready.gameObject.transform.position=posisi;
		audio.volume=1;
		audio.clip=hitung[0];
		// Sound plays only while soundmute.mati is 0; the same gate is used before every Play in
		// this class.
		if(soundmute.mati==0){
		audio.Play();
		}
		yield return new WaitForSeconds(1f);
		ready.gameObject.renderer.enabled=false;
		ready1.gameObject.renderer.enabled=true;
		ready1.gameObject.transform.position=posisi;
		yield return new WaitForSeconds(0.07f);
		Vector3 skala = new Vector3(2f,2f,1f);
		ready1.gameObject.transform.localScale=skala;
		yield return new WaitForSeconds(0.07f);
		Vector3 skala1 = new Vector3(3f,3f,1f);
		ready1.gameObject.transform.localScale=skala1;
		yield return new WaitForSeconds(0.07f);
		ready1.gameObject.renderer.enabled=false;
		set.gameObject.renderer.enabled=true;
		set.gameObject.transform.position=posisi;
		audio.volume=1;
		audio.clip=hitung[0];
		if(soundmute.mati==0){
		audio.Play();
		}
		yield return new WaitForSeconds(1f);
		set.gameObject.renderer.enabled=false;
		set1.gameObject.renderer.enabled=true;
		set1.gameObject.transform.position=posisi;
		yield return new WaitForSeconds(0.07f);
		set1.gameObject.transform.localScale=skala;
		yield return new WaitForSeconds(0.07f);
		set1.gameObject.transform.localScale=skala1;
		yield return new WaitForSeconds(0.07f);
		set1.gameObject.renderer.enabled=false;
		
		draw.gameObject.renderer.enabled=true;
		draw.gameObject.transform.position=posisi;
		audio.volume=1;
		audio.clip=hitung[0];
		if(soundmute.mati==0){
		audio.Play();
		}
		yield return new WaitForSeconds(1f);
		draw.gameObject.renderer.enabled=false;
		draw1.gameObject.renderer.enabled=true;
		draw1.gameObject.transform.position=posisi;
		yield return new WaitForSeconds(0.07f);
		draw1.gameObject.transform.localScale=skala;
		yield return new WaitForSeconds(0.07f);
		draw1.gameObject.transform.localScale=skala1;
		audio.Stop();
		yield return new WaitForSeconds(0.07f);
		draw1.gameObject.renderer.enabled=false;
		audio.volume=1;
		audio.clip=hitung[3];
		if(soundmute.mati==0){
		audio.Play();
		}
		yield return new WaitForSeconds(0.2f);
		// The computer's move is scheduled only after draw, so its random delay counts from the
		// signal.
		if(ketetapan.mode==1 && ketetapan.aktor==1){
			StartCoroutine(lawancomputer());
		}
		draw1.gameObject.renderer.enabled=false;
		gameObject.renderer.enabled=true;
		// possentuh is placed first and then shifted by +0.5 x and +1 y, so the tap hint from
		// intapanim sits beside the target rather than on it.
		gameObject.transform.position=possentuh;
		possentuh.y++;
		possentuh.x+=0.5f;
		// Starts the blinking tap hint. Setting acak false after this freezes possentuh for the
		// rest of the round.
		infotap=true;
		ketetapan.acak=false;
		
		
		
	}
	/// <summary>
	/// Shows the tap hint for 0.8 s, then hides it for 0.1 s. It re-arms itself only while
	/// jalansekali is below 1, so the hint blinks until the first click.
	/// </summary>
	IEnumerator intapanim(){
		infotap=false;
		tap.renderer.enabled=true;
		tap.transform.position=possentuh;
		yield return new WaitForSeconds(0.8f);
		tap.renderer.enabled=false;
		yield return new WaitForSeconds(0.1f);
		if(ketetapan.jalansekali<1)
		{
			infotap=true;
		}
		
	}
	/// <summary>
	/// Camera shake: offsets of (+0.9,+0.9), then (-2.1,-1.1), then (+0.9,+0.9) from the start,
	/// then back to the captured start position, one step per frame or so.
	/// </summary>
	IEnumerator kamera(){
		Vector3 posisiCamera = Camera.main.transform.position;
		posisiCamera.x+=0.9f;
		posisiCamera.y+=0.9f;
		Camera.main.transform.position= posisiCamera;
		yield return new WaitForSeconds(0.001f);
		posisiCamera.x-=3f;
		posisiCamera.y-=2f;
		Camera.main.transform.position= posisiCamera;
		yield return new WaitForSeconds(0.001f);
		posisiCamera.x+=3f;
		posisiCamera.y+=2f;
		Camera.main.transform.position= posisiCamera;
		yield return new WaitForSeconds(0.001f);
		posisiCamera.x-=0.9f;
		posisiCamera.y-=0.9f;
		Camera.main.transform.position= posisiCamera;
		yield return new WaitForSeconds(0.001f);
	
	}
			
	/// <summary>
	/// The dash. Dodo is hidden, and each frame object is stepped right by 0.5 per step before the
	/// next frame takes over. It ends with Dodoanim2 placed 4 units further on.
	/// </summary>
	IEnumerator Jalan()
	{
		Vector3 pos = Dodo.transform.position;
		pos.y+=0.2f;
		Dodoanim1.transform.position=pos;
		Dodo.transform.renderer.enabled=false;	
		yield return new WaitForSeconds(0.7f);
		pos.x+=0.5f;
		Dodoanim3.transform.position=pos;
		Dodoanim1.transform.renderer.enabled=false;
		yield return new WaitForSeconds(0.01f);
		for(int i=0; i<5; i++)
		{
			pos.x+=0.5f;
			Dodoanim3.transform.position=pos;
			yield return new WaitForSeconds(0.01f);
		}
		Dodoanim3.transform.renderer.enabled=false;
		pos.x+=0.5f;
		Dodoanim4.transform.position=pos;
		yield return new WaitForSeconds(0.01f);
		// This loop has no yield, so its three steps land in one frame and only the final position
		// is seen.
		for(int i=0; i<3; i++)
		{
			pos.x+=0.5f;
			Dodoanim4.transform.position=pos;
		}
		Dodoanim4.transform.renderer.enabled=false;
		pos.x+=0.5f;
		Dodoanim5.transform.position=pos;
		// Moves the plants apart while the dash continues.
		StartCoroutine(minggir());
		yield return new WaitForSeconds(0.01f);
		pos.x+=0.5f;
		Dodoanim5.transform.position=pos;
		yield return new WaitForSeconds(0.01f);
		pos.x+=0.5f;
		Dodoanim5.transform.position=pos;
		audio.volume=1;
		audio.clip=hitung[1];
		if(soundmute.mati==0){
		audio.Play();
		}
		yield return new WaitForSeconds(0.09f);
		
		Dodoanim5.gameObject.renderer.enabled=false;
		Dodoanim2.gameObject.renderer.enabled=true;
		pos.x+=4f;
		Dodoanim2.gameObject.transform.position=pos;
		yield return new WaitForSeconds(0.01f);
		
		ketetapan.bunyi=1;
		audio.volume=1;
		audio.clip=hitung[2];
	
		StartCoroutine(kamera());
		StartCoroutine(efekBarukalem1());
		yield return new WaitForSeconds(0.1f);
		// Update sees this flag on the next frame and starts putarpedangnya once, because that
		// coroutine clears the flag.
		putarpedang=true;
		posDidi= Didi.transform.position;
		posDidi.x+=0.1f;
		posDidi.y+=0.2f;
		// Didi is replaced by DidiTkt3 at a small offset. z -7 matches the tap target's depth.
		posDidi.z=-7f;
		Didi.transform.renderer.enabled=false;
		DidiTkt3.transform.position= posDidi;
		StartCoroutine(kamera());
		audio.volume=1;
		audio.clip=hitung[1];
		if(soundmute.mati==0){
		audio.Play();
		}
		yield return new WaitForSeconds(0.1f);
		StartCoroutine(kamera());
		yield return new WaitForSeconds(0.2f);
		animasiSerang.renderer.enabled=false;
		StartCoroutine(efekBarukalem());
		yield return new WaitForSeconds(2f);
		audio.volume=1;
		audio.clip=hitung[4];
		if(soundmute.mati==0){
		audio.Play();
		}
		// Waits six times 0.2 s, 1.2 s in all, while the final clip plays.
		for(int i=0; i<=5; i++)
		{
			yield return new WaitForSeconds(0.2f);
		}
		// Static fields outlive the scene load, so they are reset here to let the next round
		// accept a click again.
		ketetapan.tetap=0;
		ketetapan.jalansekali=0;
		audio.Stop();
		Application.LoadLevel(tampil);
		
		
		
		
		
	}
	/// <summary>
	/// Draws a reaction delay in [0.48, 0.61]. The loop redraws when the draw equals the inclusive
	/// upper bound, so the delay stays below 0.61 s.
	/// </summary>
	IEnumerator lawancomputer(){
		float c = Random.Range(0.48f,0.61f);
		while(c>=0.61f){
			c = Random.Range(0.48f,0.61f);
		}
		Debug.Log(c);
		yield return new WaitForSeconds(c);
		// Acts only if tetap is still 0 and jalansekali is not 1, so Jalan is not started a second
		// time.
		if(ketetapan.tetap==0 && ketetapan.jalansekali!=1)
		{
			ketetapan.jalansekali=1;
			ketetapan.mouse=1;
			StartCoroutine(Jalan());
		}
		 
	}
	/// <summary>
	/// &amp;&amp; binds tighter than ||, so clicks count in mode 0, or in mode 1 when aktor is 2.
	/// </summary>
	void OnMouseDown()
	{
		if(ketetapan.mode==0 || ketetapan.mode==1 && ketetapan.aktor==2){
			// Counts clicks. Only the first one, jalansekali == 1, can start Jalan; later clicks
			// push the count past 1 and do nothing.
			ketetapan.jalansekali++;
		ketetapan.acak=false;
		// Restores Dodo's start position, cancelling the bob offset before the dash reads it.
		Dodo.transform.position= ketetapan.posdodo;
		if(ketetapan.tetap==0 && ketetapan.jalansekali==1)
		{
			ketetapan.tetap=2;
			ketetapan.mouse=1;
			
		}
		if(ketetapan.tetap==2 && ketetapan.jalansekali==1)
		{
			StartCoroutine(Jalan());
			
		}
		}
		
		
	}
	
	/// <summary>
	/// Raises Dodo by 0.05 nine times, 0.45 in all, 0.09 s apart. animasiturun then lowers it by
	/// the same amount; Update runs this pair only while jalansekali is 0.
	/// </summary>
	public IEnumerator animasi()
	{
		
		
		animasiDodo=false;
		for(int i=0; i<=8; i++)
		{
			Vector3 pos = Dodo.transform.position;
			pos.y+=0.05f; 
			Dodo.transform.position=pos;
			yield return new WaitForSeconds(0.09f);
		}
		animasiDodoturun=true;
		
	}
	public IEnumerator animasiturun()
	{
		
		
		animasiDodoturun=false;
		for(int i=0; i<=8; i++)
		{
			Vector3 pos = Dodo.transform.position;
			pos.y-=0.05f; 
			Dodo.transform.position=pos;
			yield return new WaitForSeconds(0.09f);
		}
		animasiDodo=true;
		
	}
	
	/// <summary>
	/// Over about 1 s, pushes tanaman 10 units left and tanaman1 10 units right, 0.5 per step.
	/// </summary>
	IEnumerator minggir(){
		Vector3 posisi = tanaman.transform.position;
		Vector3 posisi1 = tanaman1.transform.position;
		for(int i=0; i<20; i++){
		posisi.x-=0.5f;
		tanaman.transform.position=posisi;
		posisi1.x+=0.5f;
		tanaman1.transform.position=posisi1;
		yield return new WaitForSeconds(0.05f);
		}
		
	}
	/// <summary>
	/// Rotates the sword from 0 to -365 degrees about z in 74 steps of 5 degrees, drifting 0.1 up
	/// and left per step: 7.4 units each way.
	/// </summary>
	IEnumerator putarpedangnya()
	{
		putarpedang=false;
		Quaternion rotasi = Quaternion.Euler(1,1,0);
		Vector3 posisi = pedang.transform.position;
		pedang.renderer.enabled=true;
		for(int i=0; i<370; i+=5)
		{
			rotasi = Quaternion.Euler(1,1,-i);
			pedang.transform.rotation=rotasi;
			posisi.x-=0.1f;
			posisi.y+=0.1f;
			pedang.transform.position = posisi;
			yield return new WaitForSeconds(0.00001f);
		}
	}
	
	
	// Update is called once per frame
	void Update () {
		if(ketetapan.mouse==1)
		{
			transform.renderer.enabled=false;
		}
		if(putarpedang==true){
			StartCoroutine(putarpedangnya());
		}
		if(infotap==true){
			StartCoroutine(intapanim());
		}
		if(ketetapan.acak==true)
		{
			if(ketetapan.mode==0 || ketetapan.mode==1 && ketetapan.aktor==2){			
			// Only the last of the 100 draws is kept. x is the floor of a value in [-7.5, -3], so
			// it ranges from -8 to -3. The integer Range(-4, 5) excludes 5, so y ranges from -4 to
			// 4.
			for(int i=0; i<100; i++)
			{
				possentuh.x= Mathf.Floor(Random.Range(-7.5f,-3f));
				
				possentuh.y= Mathf.Floor(Random.Range(-4,5));
				possentuh.z=-7f;
			}}
			
		}
		// Idle bob runs only before the first click or computer move.
		if(animasiDodo==true && ketetapan.jalansekali==0)
		{
			StartCoroutine(animasi());
		}
		if(animasiDodoturun==true && ketetapan.jalansekali==0){
			StartCoroutine(animasiturun());
		}
	
	}
	
}
