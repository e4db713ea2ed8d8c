/*
 * When a Player-tagged collider enters, stores 4 under SavedLevel4, logs it, and loads build index
 * 3.
 */
using UnityEngine;

public class Level4_Unlocker : MonoBehaviour {
	public void OnTriggerEnter  (Collider other){	
	if (other.gameObject.tag == "Player"){
            PlayerPrefs.SetInt("SavedLevel4", 4);
            Debug.Log("SavedLevel = 4");
		Application.LoadLevel(3);
	}
}}
