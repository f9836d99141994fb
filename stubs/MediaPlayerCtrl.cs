// Plain stand-in for the video player plug-in, which can't run here: it decodes nothing.
// Load makes it play, with a video texture named after the address it was given.
using UnityEngine;

public class MediaPlayerCtrl : MonoBehaviour
{
	public enum MEDIAPLAYER_STATE { NOT_READY, PAUSED, PLAYING }

	MEDIAPLAYER_STATE state = MEDIAPLAYER_STATE.NOT_READY;
	Texture videoTexture;

	public void Load(string address)
	{
		videoTexture = new Texture { name = address };
		state = MEDIAPLAYER_STATE.PLAYING;
	}

	public MEDIAPLAYER_STATE GetCurrentState() => state;

	public Texture GetVideoTexture() => videoTexture;
}
