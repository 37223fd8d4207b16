using UnityEngine;

public class kurangitajam : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// White keeps texture colors; alpha 0.5 shows only with a transparent shader.
		renderer.material.color = new Color(1f, 1f, 1f, 0.5f);
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
