/*
 * Plays one track by muting every other, indexed by the state's number (menu 0, action 1).
 */
using UnityEngine;

public class MusicManager : MonoBehaviour
{
	public enum AudioState { menu, action }

	public AudioSource[] tracks;

	public void SwitchAudioState(AudioState state)
	{
		for (int i = 0; i < tracks.Length; i++)
		{
			tracks[i].mute = i != (int)state;
		}
	}
}
