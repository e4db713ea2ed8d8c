/*
 * Drives the in-level heads-up display and keeps a per-level best score in PlayerPrefs. Start
 * records the load time, resets the shared counters and reads the stored best for the current
 * level id from string keys, creating them at "0" when either is missing. Update keeps the
 * elapsed-seconds counter current. OnGUI draws a top bar comparing current against best apples and
 * seconds, plus a bottom bar of restart, exit and link buttons. Because the counters, level id and
 * loaded best are static, SaveIfHighScore can be called later without an instance to decide
 * whether the run beats the stored best and write it back under the same keys.
 */
using UnityEngine;

[System.Serializable]
public class LevelButtons : MonoBehaviour{
	/// <summary>
	/// Whole seconds of Time.time at Start; Time.time counts from application start, so Update
	/// subtracts this to get the time spent in the current level.
	/// </summary>
	public int intLevelLoadSeconds;
	
	/// <summary>
	/// Per-scene level number set in the Inspector; Start copies it into the static intLevelID,
	/// which picks the L01 to L16 key pair.
	/// </summary>
	public int intLevID;
	/// <summary>
	/// Static, so it outlives this instance and can be read by the static SaveIfHighScore; if
	/// several instances start in one scene, the last Start to run sets it.
	/// </summary>
	[System.NonSerialized]
	public static int intLevelID;
	/// <summary>
	/// Build index passed to Application.LoadLevel by the restart button; intSubMenuLevelID below
	/// is the build index loaded by the exit button.
	/// </summary>
	public int intLevelIDAsPerBuildSettings;
	public int intSubMenuLevelID;
	
	/// <summary>
	/// Apples gathered in the current run, shown in the top bar against the best and written out by
	/// SaveIfHighScore.
	/// </summary>
	[System.NonSerialized]
	public static int intApplesCovered;
	/// <summary>
	/// Whole seconds since Start, rewritten every frame by Update and saved with the apple count as
	/// the run's time.
	/// </summary>
	[System.NonSerialized]
	public static int intApplesCoveredInSeconds;
	/// <summary>
	/// Best apple count for intLevelID as loaded in Start; SaveIfHighScore compares against it but
	/// does not change it, so the top bar keeps showing the loaded best until the next level load.
	/// </summary>
	[System.NonSerialized]
	public static int intApplesCoveredInHighScoreGame;
	/// <summary>
	/// Seconds recorded with that best, consulted only to break ties on equal apple counts, where
	/// fewer seconds wins.
	/// </summary>
	[System.NonSerialized]
	public static int intApplesCoveredInSecondsInHighScoreGame;
	
	public bool blnGameZoomed;
	public bool blnGamePaused;
	
	
	public Texture texBackground;
	
	public Texture texApple;
	public Texture texClock;
	
	
	public Texture texZoomInButton;
	public Texture texZoomOutButton;
	public Texture texPauseButton;
	public Texture texPlayButton;
	public Texture texRestartButton;
	public Texture texExitButton;
	public Texture texFBButton;
	public Texture texTWButton;
	public Texture texYTButton;
	public Texture texWSButton;
	
	public string strFBURL;
	public string strTWURL;
	public string strYTURL;
	public string strWSURL;
	
	/// <summary>
	/// Skin made active at the top of every OnGUI; its label style is changed in place there for
	/// font size and alignment.
	/// </summary>
	public GUISkin sknLevelButtons;
	public virtual void  Start (){
		// The cast truncates: a Start at Time.time 12.7 stores 12.
		intLevelLoadSeconds=(int)(Time.time);
		
		// Must come before the key lookups below, which branch on the static rather than on
		// intLevID.
		intLevelID=intLevID;
		
		// Both run counters start again from 0 on every level load, because static values persist
		// from the previous scene and a restart would otherwise carry the old count over.
		intApplesCovered=0;
		intApplesCoveredInSeconds=0;
		
		blnGameZoomed=true;
		
		
		// The best starts at 0, not at the best of the level played before, until a stored one is
		// loaded. Ids outside 1 to 16 match no branch: nothing is loaded or saved.
		intApplesCoveredInHighScoreGame=0;
		intApplesCoveredInSecondsInHighScoreGame=0;
		// Each branch repeats one pattern with the two-digit level number in the key names; level
		// 7, for example, uses L07HSApples and L07HSSeconds.
		if(intLevelID==1)
			{
				// Both keys must exist; if only one does, the else branch overwrites both with
				// "0", so a half-stored best is dropped rather than paired with a default.
				if(PlayerPrefs.HasKey("L01HSApples") && PlayerPrefs.HasKey("L01HSSeconds"))
					{
					// The values are stored as decimal text, written here only as "0" or an int's
					// ToString, and Int32.Parse turns them back into the numbers shown in the top
					// bar.
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L01HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L01HSSeconds"));
						
					}
				else
					{
					// Creating the keys at "0" makes the next Start for this level take the load
					// branch; the in-memory best stays at the 0 set above.
					PlayerPrefs.SetString("L01HSApples","0");
					PlayerPrefs.SetString("L01HSSeconds","0");
					}
			}
		else if(intLevelID==2)
			{
				if(PlayerPrefs.HasKey("L02HSApples") && PlayerPrefs.HasKey("L02HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L02HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L02HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L02HSApples","0");
					PlayerPrefs.SetString("L02HSSeconds","0");
					}
			}
		else if(intLevelID==3)
			{
				if(PlayerPrefs.HasKey("L03HSApples") && PlayerPrefs.HasKey("L03HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L03HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L03HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L03HSApples","0");
					PlayerPrefs.SetString("L03HSSeconds","0");
					}
			}
		else if(intLevelID==4)
			{
				if(PlayerPrefs.HasKey("L04HSApples") && PlayerPrefs.HasKey("L04HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L04HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L04HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L04HSApples","0");
					PlayerPrefs.SetString("L04HSSeconds","0");
					}
			}
		else if(intLevelID==5)
			{
				if(PlayerPrefs.HasKey("L05HSApples") && PlayerPrefs.HasKey("L05HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L05HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L05HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L05HSApples","0");
					PlayerPrefs.SetString("L05HSSeconds","0");
					}
			}
		else if(intLevelID==6)
			{
				if(PlayerPrefs.HasKey("L06HSApples") && PlayerPrefs.HasKey("L06HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L06HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L06HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L06HSApples","0");
					PlayerPrefs.SetString("L06HSSeconds","0");
					}
			}
		else if(intLevelID==7)
			{
				if(PlayerPrefs.HasKey("L07HSApples") && PlayerPrefs.HasKey("L07HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L07HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L07HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L07HSApples","0");
					PlayerPrefs.SetString("L07HSSeconds","0");
					}
			}
		else if(intLevelID==8)
			{
				if(PlayerPrefs.HasKey("L08HSApples") && PlayerPrefs.HasKey("L08HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L08HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L08HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L08HSApples","0");
					PlayerPrefs.SetString("L08HSSeconds","0");
					}
			}
		else if(intLevelID==9)
			{
				if(PlayerPrefs.HasKey("L09HSApples") && PlayerPrefs.HasKey("L09HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L09HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L09HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L09HSApples","0");
					PlayerPrefs.SetString("L09HSSeconds","0");
					}
			}
		else if(intLevelID==10)
			{
				if(PlayerPrefs.HasKey("L10HSApples") && PlayerPrefs.HasKey("L10HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L10HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L10HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L10HSApples","0");
					PlayerPrefs.SetString("L10HSSeconds","0");
					}
			}
		else if(intLevelID==11)
			{
				if(PlayerPrefs.HasKey("L11HSApples") && PlayerPrefs.HasKey("L11HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L11HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L11HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L11HSApples","0");
					PlayerPrefs.SetString("L11HSSeconds","0");
					}
			}
		else if(intLevelID==12)
			{
				if(PlayerPrefs.HasKey("L12HSApples") && PlayerPrefs.HasKey("L12HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L12HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L12HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L12HSApples","0");
					PlayerPrefs.SetString("L12HSSeconds","0");
					}
			}
		else if(intLevelID==13)
			{
				if(PlayerPrefs.HasKey("L13HSApples") && PlayerPrefs.HasKey("L13HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L13HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L13HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L13HSApples","0");
					PlayerPrefs.SetString("L13HSSeconds","0");
					}
			}
		else if(intLevelID==14)
			{
				if(PlayerPrefs.HasKey("L14HSApples") && PlayerPrefs.HasKey("L14HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L14HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L14HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L14HSApples","0");
					PlayerPrefs.SetString("L14HSSeconds","0");
					}
			}
		else if(intLevelID==15)
			{
				if(PlayerPrefs.HasKey("L15HSApples") && PlayerPrefs.HasKey("L15HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L15HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L15HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L15HSApples","0");
					PlayerPrefs.SetString("L15HSSeconds","0");
					}
			}
		else if(intLevelID==16)
			{
				if(PlayerPrefs.HasKey("L16HSApples") && PlayerPrefs.HasKey("L16HSSeconds"))
					{
					intApplesCoveredInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L16HSApples"));
					intApplesCoveredInSecondsInHighScoreGame=System.Int32.Parse(PlayerPrefs.GetString("L16HSSeconds"));
						
					}
				else
					{
					PlayerPrefs.SetString("L16HSApples","0");
					PlayerPrefs.SetString("L16HSSeconds","0");
					}
			}
		blnGamePaused=false;
	}
	public virtual void  Update (){
		// Recomputed each frame from the stored start second rather than accumulated: with a start
		// of 12 and Time.time 20.3, the difference 8.3 truncates to 8. Time.time is scaled game
		// time, so this count stops rising while Time.timeScale is 0.
		intApplesCoveredInSeconds=(int)(Time.time-intLevelLoadSeconds);
	}
	/// <summary>
	/// Immediate-mode GUI runs at least once per frame, so the whole layout is rebuilt from the
	/// current screen size each time. Every size derives from the bar height h = Screen.height/10
	/// in integer division; on a 1280x720 screen h is 72 and the label font is 45.
	/// </summary>
	public virtual void  OnGUI (){
		GUI.skin=sknLevelButtons;
		
		// Top bar, full width and one bar height tall.
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height/10),texBackground);
		
		// Font size is set on the shared skin's label style on each call, so it follows screen
		// resizes.
		GUI.skin.label.fontSize=Screen.height/16;
		GUI.DrawTexture(new Rect(5, 0, Screen.height/10, Screen.height/10), texApple);
		// Alignment is set before each label because both labels share the one label style: the
		// apple count reads from the left, the time from the right.
		GUI.skin.label.alignment=TextAnchor.MiddleLeft;
		// Runs from just right of the apple icon to mid-screen and shows current versus best, such
		// as "3 vs 5".
		GUI.Label(new Rect(10+Screen.height/10, 0, Screen.width/2-(10+Screen.height/10), Screen.height/10), intApplesCovered+" vs "+intApplesCoveredInHighScoreGame);
		
		// The clock icon sits 5 pixels in from the right edge; at 1280x720 it starts at x 1203.
		GUI.DrawTexture(new Rect(Screen.width-(5+Screen.height/10), 0, Screen.height/10, Screen.height/10), texClock);
		GUI.skin.label.alignment=TextAnchor.MiddleRight;
		// Covers the right half and ends 10+h from the right edge, so the text stops 5 pixels
		// before the clock icon.
		GUI.Label(new Rect(Screen.width/2, 0, Screen.width/2-(10+Screen.height/10), Screen.height/10), intApplesCoveredInSeconds+" vs "+intApplesCoveredInSecondsInHighScoreGame);
		
		
		
		// Bottom bar, the same size as the top one, flush with the lower edge of the screen.
		GUI.DrawTexture(new Rect(0,Screen.height-(Screen.height/10),Screen.width,Screen.height/10),texBackground);
		
		// Restart and exit icons take the third and fourth slots from the left, each h wide with
		// 5-pixel gaps; at h 72 they start at x 159 and 236.
		GUI.DrawTexture(new Rect(Screen.height/10*2+15,Screen.height-(Screen.height/10),Screen.height/10,Screen.height/10),texRestartButton);
		GUI.DrawTexture(new Rect(Screen.height/10*3+20,Screen.height-(Screen.height/10),Screen.height/10,Screen.height/10),texExitButton);
		
		// Buttons with empty captions reuse exactly the rects of the icons drawn above, so a click
		// on an icon is caught here, and changing one rect without the other separates them.
		// Application.LoadLevel with an int loads by build index.
		if (GUI.Button(new Rect(Screen.height/10*2+15,Screen.height-(Screen.height/10),Screen.height/10,Screen.height/10),""))
			Application.LoadLevel(intLevelIDAsPerBuildSettings);
			
		// Neither this nor the restart button calls SaveIfHighScore, so leaving the level this way
		// stores no best.
		if (GUI.Button(new Rect(Screen.height/10*3+20,Screen.height-(Screen.height/10),Screen.height/10,Screen.height/10),""))
			Application.LoadLevel(intSubMenuLevelID);
		
		// Link icons fill the right end of the bottom bar in four slots of h with 5-pixel steps,
		// each inset 2 pixels and 4 smaller than a slot. At 1280x720 they start at x 974, 1051,
		// 1128 and 1205, each 68 wide, and the last ends 7 pixels from the edge.
		GUI.DrawTexture(new Rect(Screen.width-(20+(Screen.height/10)*4)+2,Screen.height-(Screen.height/10)+2,Screen.height/10-4,Screen.height/10-4),texFBButton);
		GUI.DrawTexture(new Rect(Screen.width-(15+(Screen.height/10)*3)+2,Screen.height-(Screen.height/10)+2,Screen.height/10-4,Screen.height/10-4),texTWButton);
		GUI.DrawTexture(new Rect(Screen.width-(10+(Screen.height/10)*2)+2,Screen.height-(Screen.height/10)+2,Screen.height/10-4,Screen.height/10-4),texYTButton);
		GUI.DrawTexture(new Rect(Screen.width-(5+(Screen.height/10)*1)+2,Screen.height-(Screen.height/10)+2,Screen.height/10-4,Screen.height/10-4),texWSButton);
		
		// Empty-caption buttons over the same four rects open fixed pages with
		// Application.OpenURL, in the same left-to-right order as the icons.
		if (GUI.Button(new Rect(Screen.width-(20+(Screen.height/10)*4)+2,Screen.height-(Screen.height/10)+2,Screen.height/10-4,Screen.height/10-4),""))
			Application.OpenURL("https://www.facebook.com/ExampleGame");
			
		if (GUI.Button(new Rect(Screen.width-(15+(Screen.height/10)*3)+2,Screen.height-(Screen.height/10)+2,Screen.height/10-4,Screen.height/10-4),""))
			Application.OpenURL("https://twitter.com/ExampleGame");
		
		if (GUI.Button(new Rect(Screen.width-(10+(Screen.height/10)*2)+2,Screen.height-(Screen.height/10)+2,Screen.height/10-4,Screen.height/10-4),""))
			Application.OpenURL("http://www.youtube.com/user/examplegame");
			
		if (GUI.Button(new Rect(Screen.width-(5+(Screen.height/10)*1)+2,Screen.height-(Screen.height/10)+2,Screen.height/10-4,Screen.height/10-4),""))
			Application.OpenURL("http://www.game.example/");
	}
	public virtual void  ZoomIn (){
	}
	public virtual void  ZoomOut (){
	}
	public virtual void  PauseGame (){
	}
	public virtual void  PlayGame (){
	}
	/// <summary>
	/// Static so it can run with no instance at hand; it reads only the static counters, level id
	/// and loaded best, so the comparison uses whatever the last LevelButtons Start and Update left
	/// there.
	/// </summary>
	public static void  SaveIfHighScore (){
		// A run is a new best if it has more apples, or the same apples in fewer seconds. With a
		// stored best of 5 apples in 40 seconds, 6 in 90 saves, 5 in 32 saves and 5 in 45 does
		// not. A fresh best of 0 in 0 is never replaced by a 0-apple run, since no time is below
		// 0.
		if(intApplesCovered>intApplesCoveredInHighScoreGame)
			{
				// Writes both values as decimal text, the format Start parses back, under the same
				// key pair Start reads for this level.
				if(LevelButtons.intLevelID==1)
					{
					// Apples and seconds are written together, so the pair stays complete for the
					// both-keys check in Start.
					PlayerPrefs.SetString("L01HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L01HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==2)
					{
					PlayerPrefs.SetString("L02HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L02HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==3)
					{
					PlayerPrefs.SetString("L03HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L03HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==4)
					{
					PlayerPrefs.SetString("L04HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L04HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==5)
					{
					PlayerPrefs.SetString("L05HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L05HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==6)
					{
					PlayerPrefs.SetString("L06HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L06HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==7)
					{
					PlayerPrefs.SetString("L07HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L07HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==8)
					{
					PlayerPrefs.SetString("L08HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L08HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==9)
					{
					PlayerPrefs.SetString("L09HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L09HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==10)
					{
					PlayerPrefs.SetString("L10HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L10HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==11)
					{
					PlayerPrefs.SetString("L11HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L11HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==12)
					{
					PlayerPrefs.SetString("L12HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L12HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==13)
					{
					PlayerPrefs.SetString("L13HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L13HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==14)
					{
					PlayerPrefs.SetString("L14HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L14HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==15)
					{
					PlayerPrefs.SetString("L15HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L15HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==16)
					{
					PlayerPrefs.SetString("L16HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L16HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
			}
		else if(intApplesCovered==intApplesCoveredInHighScoreGame && intApplesCoveredInSeconds<intApplesCoveredInSecondsInHighScoreGame)
			{
				// Tie branch: the same writes as the branch above, reached only with equal apples
				// and a strictly shorter time.
				if(LevelButtons.intLevelID==1)
					{
					PlayerPrefs.SetString("L01HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L01HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==2)
					{
					PlayerPrefs.SetString("L02HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L02HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==3)
					{
					PlayerPrefs.SetString("L03HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L03HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==4)
					{
					PlayerPrefs.SetString("L04HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L04HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==5)
					{
					PlayerPrefs.SetString("L05HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L05HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==6)
					{
					PlayerPrefs.SetString("L06HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L06HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==7)
					{
					PlayerPrefs.SetString("L07HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L07HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==8)
					{
					PlayerPrefs.SetString("L08HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L08HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==9)
					{
					PlayerPrefs.SetString("L09HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L09HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==10)
					{
					PlayerPrefs.SetString("L10HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L10HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==11)
					{
					PlayerPrefs.SetString("L11HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L11HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==12)
					{
					PlayerPrefs.SetString("L12HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L12HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==13)
					{
					PlayerPrefs.SetString("L13HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L13HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==14)
					{
					PlayerPrefs.SetString("L14HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L14HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==15)
					{
					PlayerPrefs.SetString("L15HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L15HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
				else if(LevelButtons.intLevelID==16)
					{
					PlayerPrefs.SetString("L16HSApples",LevelButtons.intApplesCovered.ToString());
					PlayerPrefs.SetString("L16HSSeconds",LevelButtons.intApplesCoveredInSeconds.ToString());
					}
			}
	}
}
