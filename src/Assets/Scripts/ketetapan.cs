using UnityEngine;

public class ketetapan : MonoBehaviour {
	/// <summary>
	/// Statics keep their values across scene loads; all start at zero except acak.
	/// </summary>
	public static int tetap;
	public static int jalansekali;
	public static int jalanku;
	public static int bunyi;
	public static int mode;
	public static int mouse;
	public static int aktor;
	
	public static int mainku;
	public static bool acak=true;
	public static Vector3 posdodo;
	public static Vector3 posdidi;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
