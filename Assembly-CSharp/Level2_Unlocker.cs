/*
 * When a Player-tagged collider enters, stores 2 under SavedLevel2, logs it, and loads build index
 * 6.
 */
using UnityEngine;

public class Level2_Unlocker : MonoBehaviour {
	public void OnTriggerEnter  (Collider other){	
	if (other.gameObject.tag == "Player"){
            PlayerPrefs.SetInt("SavedLevel2", 2);
            Debug.Log("SavedLevel = 2");
		Application.LoadLevel(6);
	}
}}
