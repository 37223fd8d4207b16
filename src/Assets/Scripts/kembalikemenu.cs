using UnityEngine;

public class kembalikemenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	void OnMouseDown(){
		// tetap is reset even when jalansekali blocks the return to dido.
		ketetapan.tetap=0;
		
		if(ketetapan.jalansekali==0){
			Application.LoadLevel("dido");
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
