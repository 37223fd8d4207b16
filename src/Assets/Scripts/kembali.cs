using UnityEngine;

public class kembali : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// GetKey stays true on every frame the key is held.
		if(Input.GetKey(KeyCode.Escape)){
			ketetapan.tetap=0;
			// tetap is always reset, but dido loads only while jalansekali is 0.
			if(ketetapan.jalansekali==0){
				Application.LoadLevel("dido");
			}
		}
	}
}
