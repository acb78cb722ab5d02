using UnityEngine;

// Announcer: plays the clip of each announcement (a missing clip is skipped).
public class Announcer : MonoBehaviour
{
	public int TicketCount;

	public int ModeIndex;

	public AudioSource Voice;

	// First to fourth tier.
	public AudioClip[] TierClips;

	// Minutes left: element minutes - 1.
	public AudioClip[] MinuteClips;

	// Element 0: the close; element 1: the coming round.
	public AudioClip[] RoundClips;

	// Ball index (number - 1).
	public AudioClip[] BallClips;

	public void AnnounceFirstTier()
	{
		Play(TierClips, 0);
	}

	public void AnnounceSecondTier()
	{
		Play(TierClips, 1);
	}

	public void AnnounceThirdTier()
	{
		Play(TierClips, 2);
	}

	public void AnnounceFourthTier()
	{
		Play(TierClips, 3);
	}

	public void AnnounceMinutesLeft(int minutes)
	{
		Play(MinuteClips, minutes - 1);
	}

	public void AnnounceClose()
	{
		Play(RoundClips, 0);
	}

	public void AnnounceNextRound()
	{
		Play(RoundClips, 1);
	}

	public void AnnounceBall(int index)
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
