/*
 * While the source player is paused or playing, this puts the player's video texture on this
 * object's MeshRenderer material. It assigns the texture only when it is non-null and differs from
 * the one already set.
 */
using UnityEngine;

public class VideoCopyTexture : MonoBehaviour {

	public MediaPlayerCtrl m_srcVideo;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (m_srcVideo != null)
		{
			if (m_srcVideo.GetCurrentState() == MediaPlayerCtrl.MEDIAPLAYER_STATE.PAUSED ||
				m_srcVideo.GetCurrentState() == MediaPlayerCtrl.MEDIAPLAYER_STATE.PLAYING)
			{
				if (m_srcVideo.GetVideoTexture () != null && this.transform.GetComponent<MeshRenderer>().material.mainTexture != m_srcVideo.GetVideoTexture()) 
				{
					this.transform.GetComponent<MeshRenderer>().material.mainTexture = m_srcVideo.GetVideoTexture();
				}
			}
		}
	}
}
