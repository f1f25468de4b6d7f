// Stand-in for the Unity engine: scene objects and components, with only what the game calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
			transform = AddComponent<Transform>();
		}

		// As in Unity, adding a component runs its Awake at once.
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			PlayerLoop.Call(component, "Awake");
			return component;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component component in components)
				if (component is T found)
					return found;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localEulerAngles;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		// Nothing in the game starts a coroutine, so there is none to stop.
		public void StopAllCoroutines() { }
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class CharacterController : Collider
	{
		// Moves by speed x deltaTime on X and Z; Y is left to gravity, which the stand-in has not.
		public bool SimpleMove(Vector3 speed)
		{
			transform.position = transform.position + new Vector3(speed.x, 0, speed.z) * Time.deltaTime;
			return true;
		}
	}

	public class Animation : Behaviour
	{
		// Every clip lasts this long in game time: the stand-in has no clips of its own.
		public const float clipLength = 2f;
		public string lastPlayed = "";
		float endTime = -1;
		public bool isPlaying { get { return Time.time < endTime; } }

		public bool Play(string animation)
		{
			lastPlayed = animation;
			endTime = Time.time + clipLength;
			return true;
		}
	}

	public class Camera : Behaviour
	{
		public static Camera main
		{
			get
			{
				foreach (GameObject gameObject in GameObject.all)
					if (gameObject.GetComponent<Camera>() != null)
						return gameObject.GetComponent<Camera>();
				return null;
			}
		}
	}

	public class Texture : Object
	{
		public int width;
		public int height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			PlayerLoop.frameLog.Add("sound play " + clip.name);
		}

		public void Stop()
		{
			isPlaying = false;
			PlayerLoop.frameLog.Add("sound stop " + clip.name);
		}
	}

	public static class Resources
	{
		// A texture takes its size from a PNG under the output's Resources folder when one is
		// shipped, else it is a blank placeholder; a clip is only its name.
		public static T Load<T>(string path) where T : Object
		{
			Object loaded = new AudioClip();
			if (typeof(T) == typeof(Texture2D))
			{
				string file = System.IO.Path.Combine(System.AppContext.BaseDirectory, "Resources", path + ".png");
				byte[] png = System.IO.File.Exists(file) ? System.IO.File.ReadAllBytes(file) : new byte[24];
				loaded = new Texture2D(System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)),
					System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20)));
			}
			loaded.name = System.IO.Path.GetFileName(path);
			return (T)loaded;
		}
	}
}
