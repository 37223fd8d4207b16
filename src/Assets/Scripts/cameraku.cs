using UnityEngine;

public class cameraku : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Overrides the projection: x from -9.8 to 10, y from -5 to 5, so the view centre sits at
		// x 0.1.
		Camera.main.projectionMatrix= Matrix4x4.Ortho(-9.8f,10f,-5f,5f,0.3f,1000f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
