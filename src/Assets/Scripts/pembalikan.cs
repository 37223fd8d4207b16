using UnityEngine;

public class pembalikan : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Negative X mirrors the object horizontally, replacing any scale set beforehand.
		transform.localScale = new Vector3(-0.9181519f,0.9181567f,1.0f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
