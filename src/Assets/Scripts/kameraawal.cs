/*
 * Sets a wider orthographic view and shows the logo fully opaque for one second. It then fades the
 * logo out in 0.1 alpha steps every 0.03 s, with slashed at twice that alpha, and finally loads
 * the dido scene.
 */
using UnityEngine;
using System.Collections;

public class kameraawal : MonoBehaviour {
	public Transform mainlogo;
	public Transform slashed;
	// Use this for initialization
	void Start () {
		Camera.main.projectionMatrix= Matrix4x4.Ortho(-8.5f,8.5f,-5f,5f,0.3f,1000f);
		StartCoroutine (masuk());
	}
	IEnumerator masuk(){
		mainlogo.renderer.material.color=new Color(1,1,1,1);
		slashed.renderer.material.color=new Color(0.5f,1,0.5f,1);
		yield return new WaitForSeconds(1f);
		for(float i=1;i>=0f;i-=0.1f){
			mainlogo.renderer.material.color=new Color(1,1,1,i);
			slashed.renderer.material.color=new Color(1,1,1,i*2);
			yield return new WaitForSeconds(0.03f);
		}
		Application.LoadLevel("dido");		
	}
	// Update is called once per frame
	void Update () {
	
	}
}
