using UnityEngine;

/// <summary>
/// Any scene containing this object erases all saved level progress whenever it starts.
/// </summary>
public class DeleteAllPrefs : MonoBehaviour {
	
	public string Name;
	public string Attention = "";
	
	// Use this for initialization
	public void Start () {
		//Reset all of the player prefs
		PlayerPrefs.DeleteAll();
	}
	
}
