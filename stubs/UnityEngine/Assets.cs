// Plain stand-in for the game engine: only the members the game's scripts call.
namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
		public float length => 0f;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }

		public bool isPlaying => false;

		public void Play()
		{
		}

		public void PlayOneShot(AudioClip clip)
		{
		}

		public void Stop()
		{
		}
	}
}
