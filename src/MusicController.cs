using UnityEngine;


[RequireComponent(typeof(AudioSource))]
public class MusicController : MonoBehaviour
{
	public AudioClip[] musicClips;

	// Use this for initialization
	void Start ()
	{
		DontDestroyOnLoad(this);
	}

	// Update is called once per frame
	void Update ()
	{

	}

	public void PlaySong(int index)
	{
		// Ignored while a track is playing; call stopSong first to switch tracks.
		if ( !audio.isPlaying )
		{
			audio.clip = musicClips[index];
			audio.Play();
		}
	}


	public void stopSong()
	{
		if ( audio.isPlaying )
		{
			audio.Stop();
		}
	}
}
