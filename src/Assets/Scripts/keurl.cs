using UnityEngine;

public class keurl : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
	
	}
	void OnMouseDown()
	{
	// Ignores clicks while hidden; OpenURL hands the address to the system.
	if(transform.renderer.enabled){
	Application.OpenURL("http://obvitor.example/");
	}
	}
	// Update is called once per frame
	void Update () 
	{
	
	}
}
