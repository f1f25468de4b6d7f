// Builds the match or player scene and runs frames with the input of a script, one
// command a line: frames N · click X Y · back · axis NAME VALUE · touch X Y PHASE · state NAME ·
// set Type.field VALUE · quit. X and Y are design coordinates, 960x640, origin top left.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		bool isMatch = args.Length == 0 || args[0] != "player";
		MoveAround player = null;
		if (isMatch)
			Scenes.Match();
		else
			player = Scenes.Player();
		TextReader script = args.Length > 1 ? new StreamReader(args[1]) : Console.In;
		for (string line; (line = script.ReadLine()) != null;)
		{
			string[] words = line.Trim().Split(' ', 3);
			if (words[0] == "" || words[0].StartsWith("#"))
				continue;
			switch (words[0])
			{
				case "frames": PlayerLoop.Frames(int.Parse(words[1])); break;
				case "click": Input.Tap(float.Parse(words[1]), Screen.height - float.Parse(words[2])); PlayerLoop.Frame(); break;
				case "back": Input.PressEscape(); PlayerLoop.Frame(); break;
				case "axis": Input.SetAxis(words[1], float.Parse(words[2])); break;
				case "touch":
					string[] touch = line.Trim().Split(' ');
					Input.SetTouch(float.Parse(touch[1]), Screen.height - float.Parse(touch[2]), Enum.Parse<TouchPhase>(touch[3]));
					PlayerLoop.Frame();
					break;
				case "state": InGamecontroller.SharedInstance.setCurrentInGameStateTo(Enum.Parse<INGAME_STATES>(words[1])); break;
				case "set": Set(words[1], words[2]); break;
				case "quit": Application.Quit(); break;
				default: Console.WriteLine("unknown command: " + line); continue;
			}
			Console.WriteLine("> " + line.Trim());
			AudioSource sound = isMatch ? InGamecontroller.SharedInstance.GetComponent<AudioSource>() : null;
			if (isMatch)
				Console.WriteLine("  ingame " + InGamecontroller.SharedInstance.currentInGameState + ", game " + GameStates.currentGameState + ", time scale " + Time.timeScale
					+ (sound != null && sound.isPlaying ? ", sound " + sound.clip.name : ""));
			else
				Console.WriteLine("  position " + player.transform.position + ", heading " + player.transform.localEulerAngles.y.ToString("0.0") + ", animation " + player.GetComponent<Animation>().lastPlayed);
			foreach (string drawn in PlayerLoop.frameLog)
				Console.WriteLine("    " + drawn);
			if (words[0] == "quit")
				return;
		}
	}

	// As the Inspector does: a public field of the scene's object of that type, or a static one.
	static void Set(string path, string text)
	{
		string[] names = path.Split('.');
		Type type = typeof(GameManager).Assembly.GetType(names[0]);
		FieldInfo field = type.GetField(names[1]);
		object target = field.IsStatic ? null : type.GetField("SharedInstance").GetValue(null);
		object value = field.FieldType == typeof(bool) ? text == "1" || text == "true"
			: field.FieldType.IsEnum ? Enum.Parse(field.FieldType, text)
			: Convert.ChangeType(text, field.FieldType, System.Globalization.CultureInfo.InvariantCulture);
		field.SetValue(target, value);
	}
}
