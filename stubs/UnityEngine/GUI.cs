// Stand-in for the Unity engine: the immediate-mode GUI. It draws nothing; it records in
// PlayerLoop.frameLog what each frame drew, and a button answers the frame's tap.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState active = new GUIStyleState();
		public int fontSize;
		public TextAnchor alignment;
	}

	public static class GUI
	{
		// Groups place their children relative to the group; a button outside its group's rect
		// is clipped and takes no tap.
		static readonly Stack<Rect> groups = new Stack<Rect>();
		// As in Unity, the first button that takes the frame's tap uses it up.
		internal static bool isTapUsed;

		static Rect Place(Rect position)
		{
			if (groups.Count > 0)
			{
				position.x += groups.Peek().x;
				position.y += groups.Peek().y;
			}
			return position;
		}

		static bool Pointed(Rect placed)
		{
			// GUI space has its origin top left, the mouse bottom left.
			Vector2 pointer = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
			return placed.Contains(pointer) && (groups.Count == 0 || groups.Peek().Contains(pointer));
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			PlayerLoop.frameLog.Add("image " + image.name + " " + Place(position));
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			PlayerLoop.frameLog.Add("label \"" + text + "\" " + Place(position));
		}

		// Shows the style's active background while pressed inside, else its normal one; true
		// when the frame's tap is released inside.
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			bool pointed = Pointed(Place(position));
			Texture2D background = pointed && Input.GetMouseButton(0) ? style.active.background : style.normal.background;
			if (background != null)
				DrawTexture(position, background);
			if (text != "")
				Label(position, text, style);
			if (!pointed || !Input.GetMouseButtonUp(0) || isTapUsed)
				return false;
			isTapUsed = true;
			return true;
		}

		public static void BeginGroup(Rect position, string text)
		{
			groups.Push(Place(position));
		}

		public static void EndGroup()
		{
			groups.Pop();
		}
	}
}
