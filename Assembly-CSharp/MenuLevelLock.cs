/*
 * Runs a level-select menu where saved progress decides which level icons show as unlocked or
 * locked and which click colliders are active, and a left click on an active collider loads its
 * level. Main copies the saved values from PlayerPrefs into the levelReached fields, and Update
 * reads only the first two of them each frame to set levels 1 to 3. Unity does not call a method
 * named Main on its own, so until Main is invoked the fields keep their Inspector values.
 */
using UnityEngine;

public class MenuLevelLock : MonoBehaviour {
	
	// Menu System
	
	
	public GUITexture level1Unlocked;
	/// <summary>
	/// Icon pairs per level; Update switches pairs 1 to 3 only, so the rest stay as the scene sets
	/// them.
	/// </summary>
	public GUITexture level1Locked;
	public GUITexture level2Unlocked;
	public GUITexture level2Locked;
	public GUITexture level3Unlocked;
	public GUITexture level3Locked;
	public GUITexture level4Unlocked;
	public GUITexture level4Locked;
	public GUITexture level5Unlocked;
	public GUITexture level5Locked;
	public GUITexture level6Unlocked;
	public GUITexture level6Locked;
	public GUITexture level7Unlocked;
	public GUITexture level7Locked;
	public GUITexture level8Unlocked;
	public GUITexture level8Locked;
	public GUITexture level9Unlocked;
	public GUITexture level9Locked;
	public GUITexture level10Unlocked;
	public GUITexture level10Locked;
	public GUITexture level11Unlocked;
	public GUITexture level11Locked;
	public GUITexture level12Unlocked;
	public GUITexture level12Locked;
	public GUITexture level13Unlocked;
	public GUITexture level13Locked;
	public GUITexture level14Unlocked;
	public GUITexture level14Locked;
	public GUITexture level15Unlocked;
	public GUITexture level15Locked;
	public GUITexture level16Unlocked;
	public GUITexture level16Locked;
	
	/// <summary>
	/// Clickable targets; turning one off also stops the raycast from hitting it, since inactive
	/// objects take no part in physics queries.
	/// </summary>
	public GameObject level1Collider;
	public GameObject level2Collider;
	public GameObject level3Collider;
	
	public GameObject level4Collider;
	public GameObject level5Collider;
	public GameObject level6Collider;
	
	public GameObject level7Collider;
	public GameObject level8Collider;
	public GameObject level9Collider;
	
	public GameObject level10Collider;
	public GameObject level11Collider;
	public GameObject level12Collider;
	
	public GameObject level13Collider;
	public GameObject level14Collider;
	public GameObject level15Collider;
	public GameObject level16Collider;
	
	public int levelReached1;
	public int levelReached2;
	public int levelReached3;
	
	public int levelReached4;
	public int levelReached5;
	public int levelReached6;
	
	public int levelReached7;
	public int levelReached8;
	public int levelReached9;
	
	public int levelReached10;
	public int levelReached11;
	public int levelReached12;
	
	public int levelReached13;
	public int levelReached14;
	public int levelReached15;
	public int levelReached16;
	
	
	
	
	public void Update () {
		// Menu Start
		
		// Check if the level should be unlocked, if yes, enable the unlocked menu and disable the locked menu
		if (levelReached1 == 1) {
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
			level1Collider.active = true;
			
			level2Unlocked.enabled = true;
			level2Locked.enabled = false;
			level2Collider.active = true;
			
		} else if (levelReached1 == 0) {
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
			level1Collider.active = true;
			
			level2Unlocked.enabled = false;
			level2Locked.enabled = true;
			level2Collider.active = false;
		}
		
		// Check if the level should be unlocked, if yes, enable the unlocked menu and disable the locked menu
		if (levelReached2 == 2) {
			level3Unlocked.enabled = true;
			level3Locked.enabled = false;
			level3Collider.active = true;
			
		} else if (levelReached2 == 0) {
			level3Unlocked.enabled = false;
			level3Locked.enabled = true;
			level3Collider.active = false;
		}
		
		// The ray from the main camera reaches 20 units, so a collider beyond that is not hit.
		if(Input.GetMouseButtonDown(0)){
			
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray,out hit,20)){
				
				// Matches by collider object name, so renaming a collider object breaks its link
				// to the scene.
				if(hit.collider.name=="Level1Collider")Application.LoadLevel("Level 1");		
				if(hit.collider.name=="Level2Collider")Application.LoadLevel("Level 2");			
				if(hit.collider.name=="Level3Collider")Application.LoadLevel("Level 3");
				
			}
		}
		
		
		
		// Menu End
		
	}
	
	
	
	
	
	
	
	
	
	
	
	
	public void Main () {
		
		{
			
			// GetInt returns 0 for a key never saved, which Update treats as locked.
			levelReached1 = PlayerPrefs.GetInt("SavedLevel1");
			levelReached2 = PlayerPrefs.GetInt("SavedLevel2");
			levelReached3 = PlayerPrefs.GetInt("SavedLevel3");
			levelReached4 = PlayerPrefs.GetInt("SavedLevel4");
			levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
			levelReached6 = PlayerPrefs.GetInt("SavedLevel6");
			levelReached7 = PlayerPrefs.GetInt("SavedLevel7");
			levelReached8 = PlayerPrefs.GetInt("SavedLevel8");
			levelReached9 = PlayerPrefs.GetInt("SavedLevel9");
			levelReached10 = PlayerPrefs.GetInt("SavedLevel10");
			levelReached11 = PlayerPrefs.GetInt("SavedLevel11");
			levelReached12 = PlayerPrefs.GetInt("SavedLevel12");
			levelReached13 = PlayerPrefs.GetInt("SavedLevel13");
			levelReached14 = PlayerPrefs.GetInt("SavedLevel14");
			levelReached15 = PlayerPrefs.GetInt("SavedLevel15");
			levelReached16 = PlayerPrefs.GetInt("SavedLevel16");
			
			
			
			
		}
		
	}
	
	
	
	
}
