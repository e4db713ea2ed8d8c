/*
 * Draws a full-screen splash as a three-by-three grid of textures, with square corner tiles,
 * stretched edge tiles and a middle tile, plus a centred logo over the middle. The same nine
 * rectangles are then reused as empty-label buttons, so a click anywhere on the screen loads the
 * scene whose build index is intNextLevelID and plays the attached AudioSource. All layout is
 * recomputed from the screen size on every OnGUI call, so it follows resolution changes without
 * any stored state.
 */
using UnityEngine;

public class BalanceBall3DMenuMain1 : MonoBehaviour 
{


	/// <summary>
	/// Textures for the nine grid cells, numbered row by row from the top left (1) to the bottom
	/// right (9); corners 1, 3, 7 and 9 stay square, and the others stretch to fill the space
	/// between them.
	/// </summary>
	public Texture texBTLogoColorTile1;
	public Texture texBTLogoColorTile2;
	public Texture texBTLogoColorTile3;
	public Texture texBTLogoColorTile4;
	public Texture texBTLogoColorTile5;
	public Texture texBTLogoColorTile6;
	public Texture texBTLogoColorTile7;
	public Texture texBTLogoColorTile8;
	public Texture texBTLogoColorTile9;
	/// <summary>
	/// Drawn over tile 5 at a 3:2 aspect, as tall as the middle band and centred horizontally.
	/// </summary>
	public Texture texBTLogoColorCenter;
	
	/// <summary>
	/// Scene build index that every one of the nine tile buttons passes to Application.LoadLevel.
	/// </summary>
	public int intNextLevelID;


	/// <summary>
	/// Assigned to GUI.skin at the start of each OnGUI, so it sets the look of the nine empty-label
	/// buttons drawn below.
	/// </summary>
	public GUISkin sknBTSplash;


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

		GUI.skin=sknBTSplash;

		int intLogoEdge;

		// One sixth of the screen height, truncated by integer division, and used as the border
		// thickness on all four sides. On a 1280x720 screen it is 120, which leaves a 1040x480
		// middle tile and a 720x480 logo at x = (1280 - 720) / 2 = 280. At height 1000 it is 166,
		// and the middle band becomes 1000 - 332 = 668, so the three rows still add up to the full
		// height.
		intLogoEdge = (Screen.height/6);

		GUI.DrawTexture(new Rect (  0   ,   0   ,   intLogoEdge    ,   intLogoEdge    ),      texBTLogoColorTile1);       //TileLeftTop

		GUI.DrawTexture(new Rect (  intLogoEdge     ,   0   ,   (Screen.width - (intLogoEdge * 2))    ,   intLogoEdge    ),      texBTLogoColorTile2);       //TileTopCenter

		GUI.DrawTexture(new Rect (  (Screen.width - intLogoEdge)     ,   0   ,   intLogoEdge    ,   intLogoEdge    ),      texBTLogoColorTile3);       //TileRightTop

		GUI.DrawTexture(new Rect (  0   ,   intLogoEdge    ,   intLogoEdge    ,   (Screen.height - (intLogoEdge * 2))    ),      texBTLogoColorTile4);       //TileLeftCenter

		GUI.DrawTexture(new Rect (  intLogoEdge    ,   intLogoEdge    ,   (Screen.width - (intLogoEdge * 2))    ,   (Screen.height - (intLogoEdge * 2))    ),      texBTLogoColorTile5);       //TileMidCenter

		GUI.DrawTexture(new Rect (  (Screen.width - intLogoEdge)    ,   intLogoEdge    ,   intLogoEdge    ,   (Screen.height - (intLogoEdge * 2))    ),      texBTLogoColorTile6);       //TileRightCenter

		GUI.DrawTexture(new Rect (  0   ,   (Screen.height - intLogoEdge)    ,   intLogoEdge    ,   intLogoEdge    ),      texBTLogoColorTile7);       //TileLeftBottom

		GUI.DrawTexture(new Rect (  intLogoEdge    ,   (Screen.height - intLogoEdge)    ,   (Screen.width - (intLogoEdge * 2))    ,   intLogoEdge    ),      texBTLogoColorTile8);       //TileBottomCenter

		GUI.DrawTexture(new Rect (  (Screen.width - intLogoEdge)    ,   (Screen.height - intLogoEdge)    ,   intLogoEdge    ,   intLogoEdge    ),      texBTLogoColorTile9);       //TileRightBottom

		//The center logo texture is drawn in the very center, with a width of 1.5 times its height.
		GUI.DrawTexture(new Rect (  (Screen.width - ((Screen.height - (intLogoEdge * 2)) * 1.5f)) / 2     ,   intLogoEdge    ,   ((Screen.height - (intLogoEdge * 2)) * 1.5f)    ,   (Screen.height - (intLogoEdge * 2))    ),      texBTLogoColorCenter);       //TileMidCenter

		//TileLeftTop
		if (GUI.Button(new Rect (   0   ,   0   ,   intLogoEdge    ,   intLogoEdge    ),   string.Empty))
		{
			// All nine buttons do the same thing, so together they make the whole screen one click
			// target. Their rectangles repeat the DrawTexture rectangles above one for one and
			// must be changed together with them.
			Application.LoadLevel(intNextLevelID);
			// Plays the AudioSource component on this GameObject with whatever clip it holds.
			audio.Play();
		}

		//TileTopCenter
		if (GUI.Button(new Rect (  intLogoEdge     ,   0   ,   (Screen.width - (intLogoEdge * 2))    ,   intLogoEdge    ),   string.Empty))
		{
			Application.LoadLevel(intNextLevelID);
			audio.Play();
		}

		//TileRightTop
		if (GUI.Button(new Rect (  (Screen.width - intLogoEdge)     ,   0   ,   intLogoEdge    ,   intLogoEdge    ),     string.Empty))
		{
			Application.LoadLevel(intNextLevelID);
			audio.Play();
		}


		//TileLeftCenter
		if (GUI.Button(new Rect (  0   ,   intLogoEdge    ,   intLogoEdge    ,   (Screen.height - (intLogoEdge * 2))    ),     string.Empty))
		{
			Application.LoadLevel(intNextLevelID);
			audio.Play();
		}

		//TileMidCenter
		if (GUI.Button(new Rect (  intLogoEdge    ,   intLogoEdge    ,   (Screen.width - (intLogoEdge * 2))    ,   (Screen.height - (intLogoEdge * 2))    ),     string.Empty))
		{
			Application.LoadLevel(intNextLevelID);
			audio.Play();
		}

		//TileRightCenter
		if (GUI.Button(new Rect (  (Screen.width - intLogoEdge)    ,   intLogoEdge    ,   intLogoEdge    ,   (Screen.height - (intLogoEdge * 2))    ),      string.Empty))
		{
			Application.LoadLevel(intNextLevelID);
			audio.Play();
		}




		//TileLeftBottom
		if (GUI.Button(new Rect (  0   ,   (Screen.height - intLogoEdge)    ,   intLogoEdge    ,   intLogoEdge    ),      string.Empty))
		{
			Application.LoadLevel(intNextLevelID);
			audio.Play();
		}

		//TileBottomCenter
		if (GUI.Button(new Rect (  intLogoEdge    ,   (Screen.height - intLogoEdge)    ,   (Screen.width - (intLogoEdge * 2))    ,   intLogoEdge    ),      string.Empty))
		{
			Application.LoadLevel(intNextLevelID);
			audio.Play();
		}

		//TileRightBottom
		if (GUI.Button(new Rect (  (Screen.width - intLogoEdge)    ,   (Screen.height - intLogoEdge)    ,   intLogoEdge    ,   intLogoEdge    ),      string.Empty))
		{
			Application.LoadLevel(intNextLevelID);
			audio.Play();
		}
		

	}

	/// <summary>
	/// Empty body; nothing runs when it is called.
	/// </summary>
	public virtual void Main () {
	
	}



	

}
