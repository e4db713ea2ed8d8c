/*
 * When a Player-tagged collider enters, stores 3 under SavedLevel3, logs it, and loads build index
 * 3.
 */
using UnityEngine;

public class Level5_Unlocker : MonoBehaviour {
	public void OnTriggerEnter  (Collider other){	
	if (other.gameObject.tag == "Player"){
            PlayerPrefs.SetInt("SavedLevel3", 3);
            Debug.Log("SavedLevel = 3");
		Application.LoadLevel(3);
	}
}}
