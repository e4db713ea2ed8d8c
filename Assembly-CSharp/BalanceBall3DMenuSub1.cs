/*
 * Shows a level-select screen: the same nine-tile border as the main menu and, inside the middle
 * band, a four-by-four grid of level pictures, each covered by an empty-label button. Clicking a
 * cell sets blnHideButtons, asks Unity to load the scene whose build index is in the matching
 * intLevelIDnnn field, and plays the attached AudioSource. While blnHideButtons is true, later
 * OnGUI passes skip the grid and draw texLoading centred instead. Start clears the flag, and every
 * size is recomputed from Screen on each OnGUI call.
 */
using UnityEngine;

public class BalanceBall3DMenuSub1 : MonoBehaviour 
{


	//the square menu parts
	public Texture texBTLogoColorTile1;
	/// <summary>
	/// Tiles follow row order from the top left; 1, 3, 7 and 9 are square corners with a side of
	/// Screen.height/6.
	/// </summary>
	public Texture texBTLogoColorTile2;
	public Texture texBTLogoColorTile3;
	public Texture texBTLogoColorTile4;
	public Texture texBTLogoColorTile5;
	public Texture texBTLogoColorTile6;
	public Texture texBTLogoColorTile7;
	public Texture texBTLogoColorTile8;
	public Texture texBTLogoColorTile9;
	
	//the texture pieces for the 16 balanceball3d available levels
	public Texture texLevel001;
	/// <summary>
	/// Level textures map to grid cells in row-major order: 001 to 004 form the top row from left
	/// to right, and 013 to 016 form the bottom row.
	/// </summary>
	public Texture texLevel002;
	public Texture texLevel003;
	public Texture texLevel004;
	
	public Texture texLevel005;
	public Texture texLevel006;
	public Texture texLevel007;
	public Texture texLevel008;
	
	public Texture texLevel009;
	public Texture texLevel010;
	public Texture texLevel011;
	public Texture texLevel012;
	
	public Texture texLevel013;
	public Texture texLevel014;
	public Texture texLevel015;
	public Texture texLevel016;
		
	//the ID of the next balanceball3d gamelevels to be loaded
	public int intLevelID001;
	/// <summary>
	/// Each intLevelIDnnn is loaded by the cell that shows texLevelnnn, so the cell in the second
	/// row and second column loads intLevelID006.
	/// </summary>
	public int intLevelID002;
	public int intLevelID003;
	public int intLevelID004;
	
	public int intLevelID005;
	public int intLevelID006;
	public int intLevelID007;
	public int intLevelID008;
	
	public int intLevelID009;
	public int intLevelID010;
	public int intLevelID011;
	public int intLevelID012;
	
	public int intLevelID013;
	public int intLevelID014;
	public int intLevelID015;
	public int intLevelID016;

	//WebURL for BuyNow
	public string strBuyNowWSURL;


	
	//bool to decide if I want to move the menu out of the way, if level is getting loaded.
	bool blnHideButtons;


	//Texture that will be displayed as substitute for hidden buttons
	public Texture texLoading;

	/// <summary>
	/// Assigned to GUI.skin on every OnGUI call; the loading branch also changes this skin's label
	/// font size.
	/// </summary>
	public GUISkin sknBTSplash;


	// Use this for initialization
	public virtual void Start () 
	{
		// Clears the flag so a freshly started menu shows the grid again.
		blnHideButtons = false;
	}

	// Update is called once per frame
	public virtual void Update () 
	{

	}


	public virtual void OnGUI ()	
	{
		
		GUI.skin=sknBTSplash;

		int intTile;

		// Screen.height/6 with integer truncation; it sets the border thickness on every side and
		// the y position of the grid's top row.
		intTile = (Screen.height/6);


		GUI.DrawTexture(new Rect (0,0,intTile,intTile), texBTLogoColorTile1);
		//       Offset           SizeX                  SizeY
		GUI.DrawTexture(new Rect (intTile,0,(Screen.width - (intTile * 2)),intTile), texBTLogoColorTile2);

		//       Offset           SizeX                  SizeY
		GUI.DrawTexture(new Rect (Screen.width-intTile,0,intTile,intTile), texBTLogoColorTile3);

		//       Offset           SizeX                  SizeY
		GUI.DrawTexture(new Rect (0,intTile,intTile,(Screen.height-(intTile * 2))), texBTLogoColorTile4);

		//       Offset           SizeX                  SizeY
		GUI.DrawTexture(new Rect (intTile,intTile,(Screen.width - (intTile * 2)),(Screen.height-(intTile * 2))), texBTLogoColorTile5);

		//       Offset           SizeX                  SizeY
		GUI.DrawTexture(new Rect (Screen.width - intTile,intTile,intTile,(Screen.height - (intTile * 2))), texBTLogoColorTile6);

		//       Offset           SizeX                  SizeY
		GUI.DrawTexture(new Rect (0,Screen.height - intTile,intTile,intTile), texBTLogoColorTile7);

		//       Offset           SizeX                  SizeY
		GUI.DrawTexture(new Rect (intTile,Screen.height-intTile,(Screen.width - (intTile * 2)),intTile), texBTLogoColorTile8);

		//       Offset           SizeX                  SizeY
		GUI.DrawTexture(new Rect (Screen.width - intTile,Screen.height - intTile,intTile,intTile), texBTLogoColorTile9);


		// The grid and its buttons are processed only while no level has been picked. On the frame
		// of the click, the cells after the clicked one are still handled, and from the next OnGUI
		// onward only the loading texture appears.
		if (!blnHideButtons)
		{
			int intLevelBTSizeY;
			int intLevelBTSizeX;
			int intLevelOffset;

			// Splits the middle band height into five units: four cells plus three gaps of 0.33
			// cell each (4 + 3 × 0.33 = 4.99), so the four rows nearly fill the band. On a
			// 1280x720 screen intTile is 120, the band is 480 and a cell is 96 high.
			intLevelBTSizeY = ((Screen.height-(intTile*2))/5);
			// Cells are 1.5 times as wide as they are high, 144 in the 720-high example; the cast
			// truncates the fraction.
			intLevelBTSizeX = (int)(intLevelBTSizeY*1.5f);


			// Left edge of a 1.5:1 area as tall as the middle band, centred horizontally: (1280 -
			// 480 × 1.5) / 2 = 280. Columns start at 280, 471.52, 663.04 and 854.56, and the last
			// ends at 998.56, inside that area's 1000 edge. Rows start at 120, 247.68, 375.36 and
			// 503.04 and end at 599.04, inside the band's 600.
			intLevelOffset = (int)((Screen.width - (((Screen.height-(intTile*2)))*1.5f))/2);



			//draw level01 texture button
			GUI.DrawTexture(new Rect((intLevelOffset),intTile*1,intLevelBTSizeX,intLevelBTSizeY), texLevel001);
			// Each step to the right adds 1.33 cell widths, which leaves a gap of 0.33 widths
			// between pictures; these float positions are not rounded.
			GUI.DrawTexture(new Rect((intLevelOffset)+intLevelBTSizeX*1.33f*1,intTile*1,intLevelBTSizeX,intLevelBTSizeY), texLevel002);
			GUI.DrawTexture(new Rect((intLevelOffset)+intLevelBTSizeX*1.33f*2,intTile*1,intLevelBTSizeX,intLevelBTSizeY), texLevel003);
			GUI.DrawTexture(new Rect((intLevelOffset)+intLevelBTSizeX*1.33f*3,intTile*1,intLevelBTSizeX,intLevelBTSizeY), texLevel004);
			
			// Each new row starts 1.33 cell heights further below intTile.
			GUI.DrawTexture(new Rect((intLevelOffset),intTile*1+intLevelBTSizeY*1.33f*1,intLevelBTSizeX,intLevelBTSizeY), texLevel005);
			GUI.DrawTexture(new Rect((intLevelOffset)+intLevelBTSizeX*1.33f*1,intTile*1+intLevelBTSizeY*1.33f,intLevelBTSizeX,intLevelBTSizeY), texLevel006);
			GUI.DrawTexture(new Rect((intLevelOffset)+intLevelBTSizeX*1.33f*2,intTile*1+intLevelBTSizeY*1.33f,intLevelBTSizeX,intLevelBTSizeY), texLevel007);
			GUI.DrawTexture(new Rect((intLevelOffset)+intLevelBTSizeX*1.33f*3,intTile*1+intLevelBTSizeY*1.33f,intLevelBTSizeX,intLevelBTSizeY), texLevel008);
			
			GUI.DrawTexture(new Rect((intLevelOffset),intTile*1+intLevelBTSizeY*1.33f*2,intLevelBTSizeX,intLevelBTSizeY), texLevel009);
			GUI.DrawTexture(new Rect((intLevelOffset)+intLevelBTSizeX*1.33f*1,intTile*1+intLevelBTSizeY*1.33f*2,intLevelBTSizeX,intLevelBTSizeY), texLevel010);
			GUI.DrawTexture(new Rect((intLevelOffset)+intLevelBTSizeX*1.33f*2,intTile*1+intLevelBTSizeY*1.33f*2,intLevelBTSizeX,intLevelBTSizeY), texLevel011);
			GUI.DrawTexture(new Rect((intLevelOffset)+intLevelBTSizeX*1.33f*3,intTile*1+intLevelBTSizeY*1.33f*2,intLevelBTSizeX,intLevelBTSizeY), texLevel012);
			
			GUI.DrawTexture(new Rect((intLevelOffset),intTile*1+intLevelBTSizeY*1.33f*3,intLevelBTSizeX,intLevelBTSizeY), texLevel013);
			GUI.DrawTexture(new Rect((intLevelOffset)+intLevelBTSizeX*1.33f*1,intTile*1+intLevelBTSizeY*1.33f*3,intLevelBTSizeX,intLevelBTSizeY), texLevel014);
			GUI.DrawTexture(new Rect((intLevelOffset)+intLevelBTSizeX*1.33f*2,intTile*1+intLevelBTSizeY*1.33f*3,intLevelBTSizeX,intLevelBTSizeY), texLevel015);
			GUI.DrawTexture(new Rect((intLevelOffset)+intLevelBTSizeX*1.33f*3,intTile*1+intLevelBTSizeY*1.33f*3,intLevelBTSizeX,intLevelBTSizeY), texLevel016);







			//This is the Button that links to the first level.
			if (GUI.Button(new Rect ((intLevelOffset)   ,   intTile*1   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				// Set before the load request so the grid disappears on later GUI passes and
				// cannot be clicked again while this component stays active.
				blnHideButtons = true;
				// GUI.Button returns true on the click. Because later GUI calls draw on top, these
				// buttons lie over the pictures, and their rectangles must stay identical to the
				// DrawTexture rectangles above or clicks stop lining up with the pictures.
				Application.LoadLevel(intLevelID001);
				// Plays the AudioSource component on this GameObject.
				audio.Play();
			}
			if (GUI.Button(new Rect ((intLevelOffset)+intLevelBTSizeX*1.33f*1   ,   intTile*1   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID002);
				audio.Play();
			}
			if (GUI.Button(new Rect ((intLevelOffset)+intLevelBTSizeX*1.33f*2   ,   intTile*1   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID003);
				audio.Play();
			}
			if (GUI.Button(new Rect ((intLevelOffset)+intLevelBTSizeX*1.33f*3   ,   intTile*1   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID004);
				audio.Play();
			}
			
			
			
			// Second row of buttons, cells 5 to 8, each 1.33 cell heights below the first row.
			if (GUI.Button(new Rect ((intLevelOffset)   ,   intTile*1+intLevelBTSizeY*1.33f*1   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID005);
				audio.Play();
			}
			if (GUI.Button(new Rect ((intLevelOffset)+intLevelBTSizeX*1.33f*1   ,   intTile*1+intLevelBTSizeY*1.33f   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID006);
				audio.Play();
			}
			if (GUI.Button(new Rect ((intLevelOffset)+intLevelBTSizeX*1.33f*2   ,   intTile*1+intLevelBTSizeY*1.33f   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID007);
				audio.Play();
			}
			if (GUI.Button(new Rect ((intLevelOffset)+intLevelBTSizeX*1.33f*3   ,   intTile*1+intLevelBTSizeY*1.33f   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID008);
				audio.Play();
			}
			
			
			// Third row of buttons, cells 9 to 12.
			if (GUI.Button(new Rect ((intLevelOffset)   ,   intTile*1+intLevelBTSizeY*1.33f*2   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID009);
				audio.Play();
			}
			if (GUI.Button(new Rect ((intLevelOffset)+intLevelBTSizeX*1.33f*1   ,   intTile*1+intLevelBTSizeY*1.33f*2   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID010);
				audio.Play();
			}
			if (GUI.Button(new Rect ((intLevelOffset)+intLevelBTSizeX*1.33f*2   ,   intTile*1+intLevelBTSizeY*1.33f*2   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID011);
				audio.Play();
			}
			if (GUI.Button(new Rect ((intLevelOffset)+intLevelBTSizeX*1.33f*3   ,   intTile*1+intLevelBTSizeY*1.33f*2   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID012);
				audio.Play();
			}
			
			
			// Fourth row of buttons, cells 13 to 16, ending just above the bottom border.
			if (GUI.Button(new Rect ((intLevelOffset)   ,   intTile*1+intLevelBTSizeY*1.33f*3   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID013);
				audio.Play();
			}
			if (GUI.Button(new Rect ((intLevelOffset)+intLevelBTSizeX*1.33f*1   ,   intTile*1+intLevelBTSizeY*1.33f*3   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID014);
				audio.Play();
			}
			if (GUI.Button(new Rect ((intLevelOffset)+intLevelBTSizeX*1.33f*2   ,   intTile*1+intLevelBTSizeY*1.33f*3   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID015);
				audio.Play();
			}
			if (GUI.Button(new Rect ((intLevelOffset)+intLevelBTSizeX*1.33f*3   ,   intTile*1+intLevelBTSizeY*1.33f*3   ,   intLevelBTSizeX   ,   intLevelBTSizeY   ),   string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID016);
				audio.Play();
			}
		}
		else
		{
			// Changes the label style of the skin assigned above, so the new size carries over to
			// any later GUI code that uses this skin.
			GUI.skin.label.fontSize = 16;
			// A fixed 100 by 50 rectangle centred with integer division, placed at (590, 335) on a
			// 1280x720 screen; unlike the grid, it does not scale with the screen.
			GUI.DrawTexture(new Rect ((Screen.width - 100) / 2, (Screen.height - 50) / 2, 100, 50), texLoading);
		}








	}

	/// <summary>
	/// Empty body; nothing runs when it is called.
	/// </summary>
	public virtual void Main () {
	
	}



	

}
