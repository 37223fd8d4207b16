using UnityEngine;

public class hitamkan : MonoBehaviour {
	public Transform dont;
	// Use this for initialization
	void Start () {
		// Keeps the colour white and sets only alpha, to 0.1.
		dont.transform.renderer.material.color=new Color(1,1,1,0.1f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
