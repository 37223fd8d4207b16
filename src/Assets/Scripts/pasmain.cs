/*
 * Keeps the background moving. Start fixes the camera's orthographic view, and every Update starts
 * the sway coroutine of each scenery piece whose flag is true. Each coroutine clears its flag
 * before its first yield and sets it again at its end, so each piece runs one cycle at a time and
 * then loops. A cycle moves the piece diagonally out and back, pauses 0.5 s, does the mirrored
 * diagonal out and back, and pauses again. The piece ends where it began, apart from float drift.
 */
using UnityEngine;
using System.Collections;

public class pasmain : MonoBehaviour {

	public Transform rumput;
	public Transform rumput1;
	public Transform rumah;
	public Transform rumput3;
	public Transform rumput4;
	public Transform rumput5;
	bool mulairumput1;
	bool mulaiRumah;
	bool mulaigunung;
	bool animasirumput2;
	bool animasirumput3;
	bool animasirumputkiri;
	// Use this for initialization
	void Start () {
		// All flags start true, so every sway begins on the first Update.
		animasirumputkiri=mulaiRumah=animasirumput2= animasirumput3=true;
		// Fixed view of 18.59 by 11.25 world units, off-centre to the right and top, with clip
		// planes at 0.3 and 1000.
		Camera.main.projectionMatrix = 
   Matrix4x4.Ortho(-9.09f, 9.50f, -5.25f, 6.00f, 0.3f,1000);
		mulairumput1=mulaigunung=true;
		
	}
	/// <summary>
	/// Moves nothing: it only clears and then resets its flag across 0.2 s.
	/// </summary>
	IEnumerator animasiGunung(){
		mulaigunung=false;
		yield return new WaitForSeconds(0.1f);
		
		yield return new WaitForSeconds(0.1f);
		mulaigunung=true;
	
	}
	
	/// <summary>
	/// rumput3 moves up-left then back, then up-right then back, three steps of 0.1 each way, 0.07
	/// s apart.
	/// </summary>
	IEnumerator animasirumputk(){
		animasirumput2=false;
		Vector3 posisi = rumput3.transform.position;
		for(int i=0; i<3; i++){
			posisi.x-=0.1f;
			posisi.y+=0.1f;
			rumput3.transform.position=posisi;
			yield return new WaitForSeconds(0.07f);
		}
		for(int i=0; i<3; i++){
			posisi.x+=0.1f;
			posisi.y-=0.1f;
			rumput3.transform.position=posisi;
			yield return new WaitForSeconds(0.07f);
		}
		rumput3.transform.position=posisi;
		
		yield return new WaitForSeconds(0.5f);
		for(int i=0; i<3; i++){
			posisi.x+=0.1f;
			posisi.y+=0.1f;
			rumput3.transform.position=posisi;
			yield return new WaitForSeconds(0.07f);
		}
		for(int i=0; i<3; i++){
			posisi.x-=0.1f;
			posisi.y-=0.1f;
			rumput3.transform.position=posisi;
			yield return new WaitForSeconds(0.07f);
		}
		rumput3.transform.position=posisi;
		yield return new WaitForSeconds(0.5f);
		animasirumput2=true;
	}
	/// <summary>
	/// Same cycle for rumput4 in the mirrored order, with 0.08 s steps.
	/// </summary>
	IEnumerator animasirumputl(){
		animasirumput3=false;
		Vector3 posisi = rumput4.transform.position;
		for(int i=0; i<3; i++){
			posisi.x+=0.1f;
			posisi.y+=0.1f;
			rumput4.transform.position=posisi;
			yield return new WaitForSeconds(0.08f);
		}
		for(int i=0; i<3; i++){
			posisi.x-=0.1f;
			posisi.y-=0.1f;
			rumput4.transform.position=posisi;
			yield return new WaitForSeconds(0.08f);
		}
		rumput4.transform.position=posisi;
		
		yield return new WaitForSeconds(0.5f);
		for(int i=0; i<3; i++){
			posisi.x-=0.1f;
			posisi.y+=0.1f;
			rumput4.transform.position=posisi;
			yield return new WaitForSeconds(0.08f);
		}
		for(int i=0; i<3; i++){
			posisi.x+=0.1f;
			posisi.y-=0.1f;
			rumput4.transform.position=posisi;
			yield return new WaitForSeconds(0.08f);
		}
		rumput4.transform.position=posisi;
		yield return new WaitForSeconds(0.5f);
		animasirumput3=true;
	}
	IEnumerator animasiRumah(){
		mulaiRumah=false;
		Vector3 posisi = rumah.transform.position;
		for(int i=0; i<3; i++){
			posisi.x+=0.1f;
			posisi.y+=0.1f;
			rumah.transform.position=posisi;
			yield return new WaitForSeconds(0.07f);
		}
		for(int i=0; i<3; i++){
			posisi.x-=0.1f;
			posisi.y-=0.1f;
			rumah.transform.position=posisi;
			yield return new WaitForSeconds(0.07f);
		}
		rumah.transform.position=posisi;
		yield return new WaitForSeconds(0.5f);
		for(int i=0; i<3; i++){
			posisi.x-=0.1f;
			posisi.y+=0.1f;
			rumah.transform.position=posisi;
			yield return new WaitForSeconds(0.07f);
		}
		for(int i=0; i<3; i++){
			posisi.x+=0.1f;
			posisi.y-=0.1f;
			rumah.transform.position=posisi;
			yield return new WaitForSeconds(0.07f);
		}
		rumah.transform.position=posisi;
		yield return new WaitForSeconds(0.5f);
		mulaiRumah=true;
	}
	/// <summary>
	/// rumput1 uses four steps of 0.1 instead of three.
	/// </summary>
	IEnumerator animasirumput1(){
		mulairumput1=false;
		Vector3 posisi = rumput1.transform.position;
		for(int i=0; i<4; i++){
			posisi.x+=0.1f;
			posisi.y+=0.1f;
			rumput1.transform.position=posisi;
			yield return new WaitForSeconds(0.07f);
		}
		for(int i=0; i<4; i++){
			posisi.x-=0.1f;
			posisi.y-=0.1f;
			rumput1.transform.position=posisi;
			yield return new WaitForSeconds(0.07f);
		}
		rumput1.transform.position=posisi;
		
		yield return new WaitForSeconds(0.5f);
		for(int i=0; i<4; i++){
			posisi.x-=0.1f;
			posisi.y+=0.1f;
			rumput1.transform.position=posisi;
			yield return new WaitForSeconds(0.07f);
		}
		for(int i=0; i<4; i++){
			posisi.x+=0.1f;
			posisi.y-=0.1f;
			rumput1.transform.position=posisi;
			yield return new WaitForSeconds(0.07f);
		}
		rumput1.transform.position=posisi;
		yield return new WaitForSeconds(0.5f);
		mulairumput1=true;
	}
	
	/// <summary>
	/// rumput5 uses four smaller steps of 0.07, 0.08 s apart, starting up-left.
	/// </summary>
	IEnumerator animasirumputbergerakkiri(){
		animasirumputkiri=false;
		Vector3 posisi = rumput5.transform.position;
		for(int i=0; i<4; i++){
			posisi.x-=0.07f;
			posisi.y+=0.07f;
			rumput5.transform.position=posisi;
			yield return new WaitForSeconds(0.08f);
		}
		for(int i=0; i<4; i++){
			posisi.x+=0.07f;
			posisi.y-=0.07f;
			rumput5.transform.position=posisi;
			yield return new WaitForSeconds(0.08f);
		}
		rumput5.transform.position=posisi;
		
		yield return new WaitForSeconds(0.5f);
		for(int i=0; i<4; i++){
			posisi.x+=0.07f;
			posisi.y+=0.07f;
			rumput5.transform.position=posisi;
			yield return new WaitForSeconds(0.08f);
		}
		for(int i=0; i<4; i++){
			posisi.x-=0.07f;
			posisi.y-=0.07f;
			rumput5.transform.position=posisi;
			yield return new WaitForSeconds(0.08f);
		}
		rumput5.transform.position=posisi;
		yield return new WaitForSeconds(0.5f);
		animasirumputkiri=true;
	}
	// Update is called once per frame
	void Update () {
		// Resets ketetapan.tetap only while jalansekali is negative.
		if(Input.GetKey(KeyCode.Escape) && ketetapan.jalansekali<0)
		{
			ketetapan.tetap=0;
		}
	if(mulaiRumah)
		{
		StartCoroutine(animasiRumah());
		}
		if(animasirumput2)
		{
		StartCoroutine(animasirumputk());
		}
		if(animasirumput3)
		{
		StartCoroutine(animasirumputl());
		}
		if(animasirumputkiri)
		{
		StartCoroutine(animasirumputbergerakkiri());
		}
		if(mulairumput1)
		{
		StartCoroutine(animasirumput1());
		}
		// StartCoroutine runs animasiRumah up to its first yield at once, which clears mulaiRumah.
		// This second check therefore finds it false after the first check has already started a
		// cycle.
		if(mulaiRumah)
		{
		StartCoroutine(animasiRumah());
		}
		if(mulaigunung==true){
			StartCoroutine(animasiGunung());
		}
	}
}
