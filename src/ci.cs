using UnityEngine;

// Announcer: plays the clip of each announcement (a missing clip is skipped).
public class ci : MonoBehaviour
{
	public int bbm;

	public int iq;

	public AudioSource Voice;

	// First to fourth tier (kw, kx, ky, kz).
	public AudioClip[] TierClips;

	// Minutes left: element minutes - 1.
	public AudioClip[] MinuteClips;

	// Element 0: the close (kt); element 1: the coming round (kv).
	public AudioClip[] RoundClips;

	// Ball index (number - 1).
	public AudioClip[] BallClips;

	public void kw()
	{
		Play(TierClips, 0);
	}

	public void kx()
	{
		Play(TierClips, 1);
	}

	public void ky()
	{
		Play(TierClips, 2);
	}

	public void kz()
	{
		Play(TierClips, 3);
	}

	public void ku(int minutes)
	{
		Play(MinuteClips, minutes - 1);
	}

	public void kt()
	{
		Play(RoundClips, 0);
	}

	public void kv()
	{
		Play(RoundClips, 1);
	}

	public void la(int index)
	{
		Play(BallClips, index);
	}

	private void Play(AudioClip[] clips, int index)
	{
		if (clips == null || index < 0 || index >= clips.Length || clips[index] == null)
		{
			return;
		}
		Voice.clip = clips[index];
		Voice.Play();
	}
}
