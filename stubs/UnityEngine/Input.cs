// Stand-in for the Unity engine: input, time, screen and application. The host sets the input for
// a frame through the members marked "host"; the game reads it through Unity's own members.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { Escape }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		public static bool multiTouchEnabled;
		public static Vector3 mousePosition;
		static bool mouseDown, mouseHeld, mouseUp, escapeDown;
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		static readonly List<Touch> touches = new List<Touch>();

		public static float GetAxis(string axisName) { return axes.TryGetValue(axisName, out float value) ? value : 0; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && mouseUp; }
		public static bool GetMouseButton(int button) { return button == 0 && mouseHeld; }
		public static bool GetKeyDown(KeyCode key) { return escapeDown; }
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }

		// host: a tap at a screen point (origin bottom left), pressed and released in one frame.
		public static void Tap(float x, float y)
		{
			mousePosition = new Vector3(x, y, 0);
			mouseDown = mouseHeld = mouseUp = true;
		}

		// host: the back key goes down this frame.
		public static void PressEscape() { escapeDown = true; }

		// host: an axis held at this value until set again.
		public static void SetAxis(string axisName, float value) { axes[axisName] = value; }

		// host: the first finger's touch; it stays held until a frame with Ended or Canceled.
		public static void SetTouch(float x, float y, TouchPhase phase)
		{
			touches.Clear();
			touches.Add(new Touch { position = new Vector2(x, y), phase = phase });
		}

		internal static void EndFrame()
		{
			mouseDown = mouseHeld = mouseUp = escapeDown = false;
			if (touches.Count > 0)
			{
				Touch touch = touches[0];
				if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
					touches.Clear();
				else
					SetTouch(touch.position.x, touch.position.y, TouchPhase.Stationary);
			}
		}

		internal static void Clear()
		{
			EndFrame();
			axes.Clear();
			touches.Clear();
		}
	}

	public static class Time
	{
		// Each frame of the stand-in lasts this long before the time scale.
		public const float frameLength = 1f / 30;
		public static float timeScale = 1;
		public static float time { get; internal set; }
		public static float deltaTime { get { return frameLength * timeScale; } }
	}

	public static class Screen
	{
		public static int width { get { return 960; } }
		public static int height { get { return 640; } }
	}

	public static class Application
	{
		// The stand-in is a device build.
		public static bool isEditor { get { return false; } }
		public static void Quit() { PlayerLoop.Quit(); }
	}

	// The host's side of Unity's player loop: the example and the tests run the frames through it.
	public static class PlayerLoop
	{
		// What the last frame drew and which sounds it started or stopped.
		public static readonly List<string> frameLog = new List<string>();

		// Start before a behaviour's first Update, then every Update, then every OnGUI.
		public static void Frame()
		{
			frameLog.Clear();
			GUI.isTapUsed = false;
			Time.time += Time.deltaTime;
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach (GameObject gameObject in GameObject.all.ToArray())
				foreach (Component component in gameObject.components)
					if (component is MonoBehaviour behaviour && behaviour.enabled)
						behaviours.Add(behaviour);
			foreach (MonoBehaviour behaviour in behaviours)
				if (!behaviour.started)
				{
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			foreach (MonoBehaviour behaviour in behaviours)
				Call(behaviour, "Update");
			foreach (MonoBehaviour behaviour in behaviours)
				Call(behaviour, "OnGUI");
			Input.EndFrame();
		}

		public static void Frames(int count)
		{
			for (int i = 0; i < count; i++)
				Frame();
		}

		internal static void Quit()
		{
			foreach (GameObject gameObject in GameObject.all.ToArray())
				foreach (Component component in gameObject.components)
					if (component is MonoBehaviour)
						Call(component, "OnApplicationQuit");
		}

		// An empty scene at time 0 with no input.
		public static void Clear()
		{
			GameObject.all.Clear();
			Time.time = 0;
			Time.timeScale = 1;
			Input.Clear();
			frameLog.Clear();
		}

		internal static void Call(object target, string method)
		{
			System.Reflection.MethodInfo info = target.GetType().GetMethod(method,
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			try
			{
				info?.Invoke(target, null);
			}
			catch (System.Reflection.TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}
}
