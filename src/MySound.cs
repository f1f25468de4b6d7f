using UnityEngine;

public static class MySound
{
	// Plays the clip from the object's AudioSource; a clip already playing there plays on.
	public static void playSound(SOUND_CLIP clip, Transform source, bool loop)
	{
		AudioSource audio = source.GetComponent<AudioSource>();
		if (audio == null) {
			audio = source.gameObject.AddComponent<AudioSource>();
		}
		if (audio.isPlaying && audio.clip.name == clip.ToString()) {
			return;
		}
		audio.clip = Resources.Load<AudioClip>("Sounds/" + clip);
		audio.loop = loop;
		audio.Play();
	}

	public static void StopSound(SOUND_CLIP clip, Transform source)
	{
		AudioSource audio = source.GetComponent<AudioSource>();
		if (audio != null && audio.clip.name == clip.ToString()) {
			audio.Stop();
		}
	}
}
