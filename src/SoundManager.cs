/*
 * Plays sound effects through one AudioSource created when the class is first used.
 */
using UnityEngine;

public class SoundManager
{
	static AudioSource soundFx = new GameObject("SoundManager").AddComponent<AudioSource>();

	public static void PlaySfx(AudioClip clip)
	{
		soundFx.PlayOneShot(clip);
	}
}
