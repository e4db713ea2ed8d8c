// Stand-in for the Unity engine (UnityEngine), which can't be had here: not the engine, only the
// members that the game's scripts call, doing plain work so that they run. See README.md.
// Nothing is rendered: what OnGUI draws is recorded in Host.drawn, and a click that the host gives
// reaches GUI.Button and Input.

namespace UnityEngine
{
	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		internal bool Contains (float pointX, float pointY)
		{
			return pointX >= x && pointX < x + width && pointY >= y && pointY < y + height;
		}

		public override string ToString ()
		{
			return string.Format("({0:0.##}, {1:0.##}, {2:0.##}, {3:0.##})", x, y, width, height);
		}
	}

	public enum TextAnchor
	{
		MiddleLeft,
		MiddleRight
	}

	public class GUIStyle
	{
		public int fontSize;
		public TextAnchor alignment;
	}

	public class GUISkin : Object
	{
		public GUIStyle label = new GUIStyle();
	}

	public static class GUI
	{
		static readonly GUISkin sknDefault = new GUISkin();
		static GUISkin sknCurrent;

		// Setting null brings back the default skin.
		public static GUISkin skin
		{
			get { return sknCurrent ?? sknDefault; }
			set { sknCurrent = value; }
		}

		public static void DrawTexture (Rect position, Texture image)
		{
			Host.drawn.Add((position, image ? image.name : "(none)"));
		}

		public static void Label (Rect position, string text)
		{
			Host.drawn.Add((position, text));
		}

		// True once a frame, for the first button whose rectangle holds the host's click.
		public static bool Button (Rect position, string text)
		{
			if (Host.click == null || Host.blnClickTaken || !position.Contains(Host.click.Value.x, Host.click.Value.y))
				return false;
			Host.blnClickTaken = true;
			return true;
		}
	}

	public static class Screen
	{
		public static int width
		{
			get { return Host.screenWidth; }
		}

		public static int height
		{
			get { return Host.screenHeight; }
		}
	}

	public static class Input
	{
		public static bool GetMouseButtonDown (int button)
		{
			return button == 0 && Host.click != null;
		}

		// Counted from the bottom of the screen, where the GUI counts from the top.
		public static Vector3 mousePosition
		{
			get { return Host.click == null ? new Vector3() : new Vector3(Host.click.Value.x, Screen.height - Host.click.Value.y, 0); }
		}
	}
}
