/*
 * Holds inspector-set values: a score string, a return scene index, four textures with matching
 * URL strings, a button texture, a side flag and a skin. All four methods have empty bodies.
 */
using UnityEngine;

public class LevelButtons1 : MonoBehaviour
{
	public string strLevelScore;
	public int intReturnSubMenuLevelID;
	public Texture texFB;
	public Texture texTW;
	public Texture texYT;
	public Texture texWS;
	public string strFBURL;
	public string strTWURL;
	public string strYTURL;
	public string strWSURL;
	public Texture btn;
	public bool blnExitOnRightSide;
	
	public GUISkin sknLevelButtons;

	// Use this for initialization
	public virtual void Start () 
	{
		
	}
	
	// Update is called once per frame
	public virtual void Update () 
	{
	
	}

	public virtual void OnGUI ()
	{

	}

	public virtual void Main () {

	}
}
