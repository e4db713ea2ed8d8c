/*
 * Draws a menu grid each GUI pass: a top row of four level tiles and two rows of four tiles that
 * open external store pages. Each level's open or locked state is read from PlayerPrefs keys
 * "Level01" to "Level04", and missing keys are created on first display. Pressing an open level
 * sets blnHideButtons, loads the scene index from the matching intLevelID field and plays the
 * attached audio. From then on the grid is skipped, and each pass moves the "Loading" and
 * "PleaseTap" scene objects and enlarges the label font.
 */
using System;
using UnityEngine;

/// <summary>
/// Shows level buttons (based on PlayerPrefs) and opens scene on touch.
/// </summary>
[Serializable]
public class DalbeRaMenuSub : MonoBehaviour
{
	// Textures (drag & drop in Inspector)
	public Texture texLevel001;
	public Texture texLevel001Locked;
	public Texture texLevel002;
	public Texture texLevel002Locked;
	public Texture texLevel003;
	public Texture texLevel003Locked;
	public Texture texLevel004;
	public Texture texLevel004Locked;
	public Texture texLevel005;
	public Texture texLevel005Locked;
	public Texture texLevel006;
	public Texture texLevel006Locked;
	public Texture texLevel007;
	public Texture texLevel007Locked;
	public Texture texLevel008;
	public Texture texLevel008Locked;
	public Texture texLevel009;
	public Texture texLevel010;
	public Texture texLevel011;
	public Texture texLevel012;

	// Level identifiers / scene ids
	public int intLevelID001;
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

	public string strBuyNowWSURL;

	// Internal
	internal bool blnHideButtons;

	public Texture texLoading;
	/// <summary>
	/// Assigned as GUI.skin at the top of every OnGUI pass, so the font-size change in hide mode is
	/// written into this skin's label style.
	/// </summary>
	public GUISkin sknBTSplash;

	public DalbeRaMenuSub()
	{
	}

	/// <summary>
	/// Clears the hide flag, so the grid is drawn again whenever this component starts.
	/// </summary>
	public void Start()
	{
		blnHideButtons = false;
	}

	public void Update()
	{
	}

	public void OnGUI()
	{
		// Set before any GUI call so every draw and button in this pass uses this skin.
		GUI.skin = sknBTSplash;

		// Integer division. Example: with a height of 600, topY is 100, leaving a 400-pixel band
		// between equal top and bottom margins.
		int topY = Screen.height / 6;

		if (!blnHideButtons)
		{
			// The band is split into fifths, so a 400-pixel band gives rowHeight 80 and
			// buttonWidth 120.
			int rowHeight = (Screen.height - topY * 2) / 5;
			int buttonWidth = (int)(rowHeight * 1.5f);

			// Centers a span of five button widths. Four tiles spaced 1.33 widths apart cover 3 ×
			// 1.33 + 1 = 4.99 widths. At 800 × 600, leftX is (800 − 600) / 2 = 100, and the last
			// tile ends near 699.
			int leftX = (int)((Screen.width - (Screen.height - topY * 2) * 1.5f) / 2);

			// Level 001
			if (PlayerPrefs.HasKey("Level01"))
			{
				// Any stored value other than exactly "Open" shows the locked texture.
				if (PlayerPrefs.GetString("Level01") == "Open")
					GUI.DrawTexture(new Rect(leftX, topY, buttonWidth, rowHeight), texLevel001);
				else
					GUI.DrawTexture(new Rect(leftX, topY, buttonWidth, rowHeight), texLevel001Locked);
			}
			else
			{
				// On first display level one is stored as open, so it is always available
				// initially.
				PlayerPrefs.SetString("Level01", "Open");
				GUI.DrawTexture(new Rect(leftX, topY, buttonWidth, rowHeight), texLevel001);
			}

			// Level 002
			if (PlayerPrefs.HasKey("Level02"))
			{
				if (PlayerPrefs.GetString("Level02") == "Open")
					GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 1, topY, buttonWidth, rowHeight), texLevel002);
				else
					GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 1, topY, buttonWidth, rowHeight), texLevel002Locked);
			}
			else
			{
				// A missing key for levels two to four is stored as a value that is not "Open", so
				// they start locked until something else writes "Open".
				PlayerPrefs.SetString("Level02", string.Empty);
				GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 1, topY, buttonWidth, rowHeight), texLevel002Locked);
			}

			// Level 003
			if (PlayerPrefs.HasKey("Level03"))
			{
				if (PlayerPrefs.GetString("Level03") == "Open")
					GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 2, topY, buttonWidth, rowHeight), texLevel003);
				else
					GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 2, topY, buttonWidth, rowHeight), texLevel003Locked);
			}
			else
			{
				PlayerPrefs.SetString("Level03", string.Empty);
				GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 2, topY, buttonWidth, rowHeight), texLevel003Locked);
			}

			// Level 004
			if (PlayerPrefs.HasKey("Level04"))
			{
				if (PlayerPrefs.GetString("Level04") == "Open")
					GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 3, topY, buttonWidth, rowHeight), texLevel004);
				else
					GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 3, topY, buttonWidth, rowHeight), texLevel004Locked);
			}
			else
			{
				PlayerPrefs.SetString("Level04", string.Empty);
				GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 3, topY, buttonWidth, rowHeight), texLevel004Locked);
			}

			// touch detection for opened levels
			if (PlayerPrefs.HasKey("Level01") && PlayerPrefs.GetString("Level01") == "Open" &&
				GUI.Button(new Rect(leftX, topY, buttonWidth, rowHeight), string.Empty))
			{
				// The && short-circuits, so a locked level never creates a GUI.Button and has no
				// clickable area. An open level gets a label-less button laid over the texture
				// drawn above with the same Rect. The flag is set before loading so later passes
				// skip the grid.
				blnHideButtons = true;
				Application.LoadLevel(intLevelID001);
				audio.Play();
			}

			if (PlayerPrefs.HasKey("Level02") && PlayerPrefs.GetString("Level02") == "Open" &&
				GUI.Button(new Rect(leftX + buttonWidth * 1.33f * 1, topY, buttonWidth, rowHeight), string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID002);
				audio.Play();
			}

			if (PlayerPrefs.HasKey("Level03") && PlayerPrefs.GetString("Level03") == "Open" &&
				GUI.Button(new Rect(leftX + buttonWidth * 1.33f * 2, topY, buttonWidth, rowHeight), string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID003);
				audio.Play();
			}

			if (PlayerPrefs.HasKey("Level04") && PlayerPrefs.GetString("Level04") == "Open" &&
				GUI.Button(new Rect(leftX + buttonWidth * 1.33f * 3, topY, buttonWidth, rowHeight), string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID004);
				audio.Play();
			}

			// Store links to other games
			GUI.DrawTexture(new Rect(leftX, topY + rowHeight * 1.33f * 1, buttonWidth, buttonWidth), texLevel005Locked);
			// Store tiles are clickable whatever the PlayerPrefs state. Their Rects are square
			// (buttonWidth on both sides), unlike the level tiles.
			if (GUI.Button(new Rect(leftX, topY + rowHeight * 1.33f * 1, buttonWidth, buttonWidth), string.Empty))
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.dalbera.snakesandladders3dfree");

			// Second row starts 1.33 row heights below the first. At a height of 600 that is y =
			// 100 + 106.4 = 206.4, ending at 326.4.
			GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 1, topY + rowHeight * 1.33f, buttonWidth, buttonWidth), texLevel006Locked);
			if (GUI.Button(new Rect(leftX + buttonWidth * 1.33f * 1, topY + rowHeight * 1.33f, buttonWidth, buttonWidth), string.Empty))
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.dalbera.applerun3dfree");

			GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 2, topY + rowHeight * 1.33f, buttonWidth, buttonWidth), texLevel007Locked);
			if (GUI.Button(new Rect(leftX + buttonWidth * 1.33f * 2, topY + rowHeight * 1.33f, buttonWidth, buttonWidth), string.Empty))
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.dalbera.applerun3dspace");

			GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 3, topY + rowHeight * 1.33f, buttonWidth, buttonWidth), texLevel008Locked);
			if (GUI.Button(new Rect(leftX + buttonWidth * 1.33f * 3, topY + rowHeight * 1.33f, buttonWidth, buttonWidth), string.Empty))
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.dalbera.roswellufoincident");

			// Third row offset is 1.33 × 2.4 = 3.192 row heights. At a height of 600 that is y ≈
			// 355.4, clearing the 120-pixel-tall second row.
			GUI.DrawTexture(new Rect(leftX, topY + rowHeight * 1.33f * 2.4f, buttonWidth, buttonWidth), texLevel009);
			if (GUI.Button(new Rect(leftX, topY + rowHeight * 1.33f * 2.4f, buttonWidth, buttonWidth), string.Empty))
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.dalbera.snowvalleywalker");

			GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 1, topY + rowHeight * 1.33f * 2.4f, buttonWidth, buttonWidth), texLevel010);
			if (GUI.Button(new Rect(leftX + buttonWidth * 1.33f * 1, topY + rowHeight * 1.33f * 2.4f, buttonWidth, buttonWidth), string.Empty))
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.dalbera.gravitydontletballfall");

			GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 2, topY + rowHeight * 1.33f * 2.4f, buttonWidth, buttonWidth), texLevel011);
			if (GUI.Button(new Rect(leftX + buttonWidth * 1.33f * 2, topY + rowHeight * 1.33f * 2.4f, buttonWidth, buttonWidth), string.Empty))
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.dalbera.rollingandfallingballs");

			GUI.DrawTexture(new Rect(leftX + buttonWidth * 1.33f * 3, topY + rowHeight * 1.33f * 2.4f, buttonWidth, buttonWidth), texLevel012);
			if (GUI.Button(new Rect(leftX + buttonWidth * 1.33f * 3, topY + rowHeight * 1.33f * 2.4f, buttonWidth, buttonWidth), string.Empty))
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.dalbera.pdengfree");
		}

		// When hide mode is active -> reposition loading/pleasetap and change label font size
		if (blnHideButtons)
		{
			// This is a separate if, not an else, so it also runs in the same pass as the click
			// that set the flag. Objects are looked up by name on every pass. Transform.position
			// returns a copy, so the modified vector must be assigned back. The position is
			// written only when x differs.
			if (GameObject.Find("Loading").transform.position.x != 135)
			{
				var obj = GameObject.Find("Loading");
				var pos = obj.transform.position;
				pos.x = 135;
				obj.transform.position = pos;
			}

			// Same copy-and-assign pattern as above, moving "PleaseTap" to x = 0.
			if (GameObject.Find("PleaseTap").transform.position.x != 0)
			{
				var obj2 = GameObject.Find("PleaseTap");
				var pos2 = obj2.transform.position;
				pos2.x = 0;
				obj2.transform.position = pos2;
			}

			// Changes the label style of the skin assigned at the top of this method, so the
			// change persists in that skin for later passes.
			GUI.skin.label.fontSize = 16;
		}
	}
}
