/*
 * Plays a YouTube video on this object's MediaPlayerCtrl: Awake caches the player, and
 * LoadYoutubeInTexture passes the id or URL to YoutubeVideo with 720.
 */
using System.Timers;
using System.Xml.Serialization;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

using UnityEngine;
using UnityEngine.SceneManagement;

public class YoutubeEasyMovieTexture : MonoBehaviour
{
    public string youtubeVideoIdOrUrl;
	
    MediaPlayerCtrl mediaPlayer;	
	
    // Use this for initialization
    void Awake()
    {
        mediaPlayer = GetComponent<MediaPlayerCtrl>();
    }

    void Start()
    {
    }

    public void LoadYoutubeInTexture()
    {
        // Whatever RequestVideo returns is loaded directly.
        mediaPlayer.Load(YoutubeVideo.Instance.RequestVideo(youtubeVideoIdOrUrl, 720));
    }
}
