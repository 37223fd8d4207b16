using UnityEngine;

public class putihkan : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Sets a white tint at start, with alpha given as 2.
		transform.renderer.material.color = new Color(1,1,1,2);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
