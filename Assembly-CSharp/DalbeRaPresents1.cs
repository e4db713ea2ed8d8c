using UnityEngine;

/// <summary>
/// Timed splash: shows the logo as a 3×3 frame plus a centred logo, in colour or black and white,
/// and loads intNextLevelID once intShowSplashForSeconds have passed.
/// </summary>
public class DalbeRaPresents1 : MonoBehaviour 
{


	public Texture texBTLogoColorTile1;
	public Texture texBTLogoColorTile2;
	public Texture texBTLogoColorTile3;
	public Texture texBTLogoColorTile4;
	public Texture texBTLogoColorTile5;
	public Texture texBTLogoColorTile6;
	public Texture texBTLogoColorTile7;
	public Texture texBTLogoColorTile8;
	public Texture texBTLogoColorTile9;
	public Texture texBTLogoColorCenter;

	public Texture texBTLogoBWTile1;
	public Texture texBTLogoBWTile2;
	public Texture texBTLogoBWTile3;
	public Texture texBTLogoBWTile4;
	public Texture texBTLogoBWTile5;
	public Texture texBTLogoBWTile6;
	public Texture texBTLogoBWTile7;
	public Texture texBTLogoBWTile8;
	public Texture texBTLogoBWTile9;
	public Texture texBTLogoBWTileCenter;

	public bool blnBTLogoHasWhiteBackground;

	public int intNextLevelID;
	public int intShowSplashForSeconds;
	/// <summary>
	/// Seconds since Start, advanced in Update by scaled frame time, so a time scale of zero holds
	/// the splash.
	/// </summary>
	float fltTimerForSplash;


	// Use this for initialization
	public virtual void Start () 
	{
		fltTimerForSplash= 0;

	}

	// Update is called once per frame
	public virtual void Update () 
	{
		fltTimerForSplash += Time.deltaTime;
	}


	public virtual void OnGUI ()	
	{
		// Strictly greater: with 3 the load fires on the first OnGUI after three seconds; with 0
		// it fires once any frame time has passed. Resetting the timer stops the several OnGUI
		// passes of one frame from each calling LoadLevel.
		if(fltTimerForSplash > intShowSplashForSeconds)
		{
			fltTimerForSplash = 0;
			// Drawing continues below in this pass, so the logo stays on screen until the scene
			// switches.
			Application.LoadLevel(intNextLevelID);
		}


		int intLogoEdge;

		// A sixth of the screen height, truncated: 1080 gives 180 px borders and a 720 px middle
		// band; the centre logo is then 1080 px wide.
		intLogoEdge = (Screen.height/6);

		// The colour tiles are drawn when blnBTLogoHasWhiteBackground is set, the black-and-white
		// ones otherwise.
		if (blnBTLogoHasWhiteBackground)
		{
			GUI.DrawTexture(new Rect (0,0,intLogoEdge,intLogoEdge), texBTLogoColorTile1);
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (intLogoEdge,0,(Screen.width - (intLogoEdge * 2)),intLogoEdge), texBTLogoColorTile2);
			
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (Screen.width-intLogoEdge,0,intLogoEdge,intLogoEdge), texBTLogoColorTile3);
			
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (0,intLogoEdge,intLogoEdge,(Screen.height-(intLogoEdge * 2))), texBTLogoColorTile4);
			
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (intLogoEdge,intLogoEdge,(Screen.width - (intLogoEdge * 2)),(Screen.height-(intLogoEdge * 2))), texBTLogoColorTile5);
			
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (Screen.width - intLogoEdge,intLogoEdge,intLogoEdge,(Screen.height - (intLogoEdge * 2))), texBTLogoColorTile6);
			
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (0,Screen.height - intLogoEdge,intLogoEdge,intLogoEdge), texBTLogoColorTile7);
			
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (intLogoEdge,Screen.height-intLogoEdge,(Screen.width - (intLogoEdge * 2)),intLogoEdge), texBTLogoColorTile8);
			
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (Screen.width - intLogoEdge,Screen.height - intLogoEdge,intLogoEdge,intLogoEdge), texBTLogoColorTile9);


			//The center logo texture is drawn in the very center, with a width of 1.5 times its height.
			GUI.DrawTexture(new Rect ( (Screen.width - ((Screen.height - (intLogoEdge * 2)) * 1.5f)) / 2     ,   intLogoEdge    ,   ((Screen.height - (intLogoEdge * 2)) * 1.5f)    ,   (Screen.height - (intLogoEdge * 2))    ),      texBTLogoColorCenter);       //TileMidCenter
		}
		else
		{

			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (0,0,intLogoEdge,intLogoEdge), texBTLogoBWTile1);
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (intLogoEdge,0,(Screen.width - (intLogoEdge * 2)),intLogoEdge), texBTLogoBWTile2);
			
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (Screen.width-intLogoEdge,0,intLogoEdge,intLogoEdge), texBTLogoBWTile3);
			
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (0,intLogoEdge,intLogoEdge,(Screen.height-(intLogoEdge * 2))), texBTLogoBWTile4);
			
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (intLogoEdge,intLogoEdge,(Screen.width - (intLogoEdge * 2)),(Screen.height-(intLogoEdge * 2))), texBTLogoBWTile5);
			
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (Screen.width - intLogoEdge,intLogoEdge,intLogoEdge,(Screen.height - (intLogoEdge * 2))), texBTLogoBWTile6);
			
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (0,Screen.height - intLogoEdge,intLogoEdge,intLogoEdge), texBTLogoBWTile7);
			
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (intLogoEdge,Screen.height-intLogoEdge,(Screen.width - (intLogoEdge * 2)),intLogoEdge), texBTLogoBWTile8);
			
			//       Offset           SizeX                  SizeY
			GUI.DrawTexture(new Rect (Screen.width - intLogoEdge,Screen.height - intLogoEdge,intLogoEdge,intLogoEdge), texBTLogoBWTile9);
			
			
			//The center logo texture is drawn in the very center, with a width of 1.5 times its height.
			GUI.DrawTexture(new Rect (((Screen.width - ((Screen.height - (intLogoEdge * 2)) * 1.5f)) / 2) ,intLogoEdge ,((Screen.height - (intLogoEdge * 2)) * 1.5f)    ,   (Screen.height - (intLogoEdge * 2))    ),      texBTLogoBWTileCenter);       //TileMidCenter
		}
	}


	/// <summary>
	/// Resets the timer the same way Start does, restarting the splash countdown.
	/// </summary>
	public virtual void Main ()
	{
		fltTimerForSplash = 0;

	}








}
