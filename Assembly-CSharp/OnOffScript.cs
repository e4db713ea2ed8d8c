/*
 * Toggles the assigned object's active state every 300 physics steps, counted in FixedUpdate.
 */
using UnityEngine;

public class OnOffScript : MonoBehaviour {
	public GameObject go ;
	public int intTmr = 0;
	// Use this for initialization
	public void Start () {
		intTmr = 0;
	}
	
	public void FixedUpdate () {
		intTmr++;
		if (intTmr >= 300){	
			go.SetActive(!go.active);
			intTmr = 0;
		}
		
	}
}
