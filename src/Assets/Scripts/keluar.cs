/*
 * Scrolls bg1 and bg2 left by 0.01 units per frame, wrapping each to x 18 once it reaches -19, and
 * quits on Escape. Start fixes the main camera's orthographic view.
 */
using UnityEngine;

public class keluar : MonoBehaviour {
	public Transform bg1;
	public Transform bg2;
	
	Vector3 posisi;
	Vector3 posisi1;
	// Use this for initialization
	void Start () {
				Camera.main.projectionMatrix=Matrix4x4.Ortho(-8.5f,8.0f,-5.0f,5.0f,.3f,1000f);
		posisi=bg1.transform.position;
		posisi1=bg2.transform.position;
	}
	void cek(){
		if(posisi.x <=-19){posisi.x=18;}
		if(posisi1.x <=-19){posisi1.x=18;}
	}
	// Update is called once per frame
	void Update () {
		cek();
		posisi.x-=.01f;
		posisi1.x-=.01f;
		bg1.transform.position=posisi;
		bg2.transform.position=posisi1;
		
		if(Input.GetKey(KeyCode.Escape)){Application.Quit();}
		
	}
}
