using UnityEngine;

public class VideoCopyTexture : MonoBehaviour
{
		// Source video shown by the MediaPlayer.
		public MediaPlayerCtrl	m_srcVideo;

		// Use this for initialization
		void Start ()
		{
	 	}
	
		// Update is called once per frame
		void Update ()
		{
				// Update / Change the texture of this gameobject
				if( m_srcVideo != null )
				{
						// Copy only while the player is paused or playing, when a video texture
						// can exist.
						if( m_srcVideo.GetCurrentState() == MediaPlayerCtrl.MEDIAPLAYER_STATE.PAUSED ||
								m_srcVideo.GetCurrentState() == MediaPlayerCtrl.MEDIAPLAYER_STATE.PLAYING )
						{
								if( m_srcVideo.GetVideoTexture() != null )
								{
										// Assign only on change, so the material is not rewritten
										// every frame.
										if( GetComponent<MeshRenderer>().material.mainTexture != m_srcVideo.GetVideoTexture() )
												GetComponent<MeshRenderer>().material.mainTexture = m_srcVideo.GetVideoTexture();
								}
						}
				}
		}
}
