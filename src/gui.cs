using UnityEngine;

/// <summary>
/// Every screen draws through gui in a 960x640 design space, origin top left, which is mapped onto
/// the screen.
/// </summary>
public static class gui
{
	// Set when the back key goes down (GameManager's Update); the screens clear it.
	public static bool isBackKeyPressed;

	private static Rect toScreen(float x, float y, float width, float height)
	{
		float scaleX = Screen.width / 960f;
		float scaleY = Screen.height / 640f;
		return new Rect(x * scaleX, y * scaleY, width * scaleX, height * scaleY);
	}

	/// <summary>
	/// Draws the normal image, or the active one while pressed (always when isActive), with text
	/// over it; true when a tap is released on it.
	/// </summary>
	public static bool Button(float x, float y, float width, float height, IMAGE_TYPE normal, IMAGE_TYPE active, bool isActive = false, GUIStyle textStyle = null, string text = "")
	{
		GUIStyle style = new GUIStyle();
		style.normal.background = Images.getTexture(isActive ? active : normal);
		style.active.background = Images.getTexture(active);
		bool tapped = GUI.Button(toScreen(x, y, width, height), string.Empty, style);
		if (text != string.Empty) {
			GUI.Label(toScreen(x, y, width, height), text, textStyle ?? style);
		}
		return tapped;
	}

	public static void DrawTexture(float x, float y, float width, float height, IMAGE_TYPE image)
	{
		GUI.DrawTexture(toScreen(x, y, width, height), Images.getTexture(image));
	}

	public static void Label(float x, float y, float width, float height, string text, int fontSize, Color color, TextAnchor alignment = TextAnchor.UpperLeft)
	{
		GUIStyle style = new GUIStyle();
		style.fontSize = fontSize;
		style.normal.textColor = color;
		style.alignment = alignment;
		GUI.Label(toScreen(x, y, width, height), text, style);
	}

	// Children are placed and clipped relative to the group.
	public static void BeginGroup(float x, float y, float width, float height, string text)
	{
		GUI.BeginGroup(toScreen(x, y, width, height), text);
	}

	public static void EndGroup()
	{
		GUI.EndGroup();
	}

	// True when the pointer lies in that design rect.
	public static bool Contains(float x, float y, float width, float height)
	{
		return toScreen(x, y, width, height).Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
	}
}
