/*
 * When any collider enters this object's trigger, marks one level as open in PlayerPrefs, then
 * asks LevelButtons to store the run if it beats that level's best.
 */
using UnityEngine;

[System.Serializable]
public class UnlockLevel : MonoBehaviour{
	/// <summary>
	/// Values 1 to 16 map to keys Level01 to Level16 set to "Open"; any other value writes no key,
	/// but the score check still runs.
	/// </summary>
	public int intLevelToOpen;

	public virtual void  OnTriggerEnter (Collider other){
		if(intLevelToOpen==1)
			PlayerPrefs.SetString("Level01","Open");
		else if(intLevelToOpen==2)
			PlayerPrefs.SetString("Level02","Open");
		else if(intLevelToOpen==3)
			PlayerPrefs.SetString("Level03","Open");
		else if(intLevelToOpen==4)
			PlayerPrefs.SetString("Level04","Open");
		else if(intLevelToOpen==5)
			PlayerPrefs.SetString("Level05","Open");
		else if(intLevelToOpen==6)
			PlayerPrefs.SetString("Level06","Open");
		else if(intLevelToOpen==7)
			PlayerPrefs.SetString("Level07","Open");
		else if(intLevelToOpen==8)
			PlayerPrefs.SetString("Level08","Open");
		else if(intLevelToOpen==9)
			PlayerPrefs.SetString("Level09","Open");
		else if(intLevelToOpen==10)
			PlayerPrefs.SetString("Level10","Open");
		else if(intLevelToOpen==11)
			PlayerPrefs.SetString("Level11","Open");
		else if(intLevelToOpen==12)
			PlayerPrefs.SetString("Level12","Open");
		else if(intLevelToOpen==13)
			PlayerPrefs.SetString("Level13","Open");
		else if(intLevelToOpen==14)
			PlayerPrefs.SetString("Level14","Open");
		else if(intLevelToOpen==15)
			PlayerPrefs.SetString("Level15","Open");
		else if(intLevelToOpen==16)
			PlayerPrefs.SetString("Level16","Open");
		
		LevelButtons.SaveIfHighScore();
	}
}
