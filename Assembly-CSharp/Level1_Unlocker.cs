/*
 * When a Player-tagged collider enters, stores 1 under SavedLevel1, logs it, and loads build index
 * 5.
 */
using UnityEngine;

public class Level1_Unlocker : MonoBehaviour {
	public void OnTriggerEnter  (Collider other){	
	if (other.gameObject.tag == "Player"){
            PlayerPrefs.SetInt("SavedLevel1", 1);
            Debug.Log("SavedLevel = 1");
		Application.LoadLevel(5);
	}
}}
