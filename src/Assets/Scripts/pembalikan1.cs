using UnityEngine;

public class pembalikan1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Negative X mirrors horizontally while doubling width; height shrinks to 0.9.
		transform.localScale = new Vector3(-2f,0.9f,1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
