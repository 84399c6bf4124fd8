/*
 * Animates a UISprite's height, either from 0 up to a target or from the last target down to 0,
 * over aniTime seconds, then reports the stored index through m_callback. SetHeight must run
 * first; it resets the timer and fetches the sprite.
 */
using UnityEngine;
using System.Collections;

public class Item_research_gauge: MonoBehaviour
{
    public float runTime = 0f;
    public float TimeChk = 0f;

    private UISprite m_gauge = null;
	
	// Animation
	public float fromHeight = 0f;
	public float toHeight = 0f;

	public float aniTime = 0.3f;

	public bool isAddAnimation = true;
	
	int index = -1;

	public AddCompleteCallback m_callback;
	public delegate void AddCompleteCallback(int index);

	void Initialize()
	{
		runTime = 0f;

        if (m_gauge == null)
            m_gauge = GetComponent<UISprite>();
	}

	public void SetCallback( AddCompleteCallback callback )
	{
		m_callback = callback;
	}
	
	public void SetHeight(float height, bool isAdd = true)
	{
        Initialize();

		isAddAnimation = isAdd;

		if(isAdd)
		{
			fromHeight = 0f;
			toHeight = height;
		}
		else
		{
			// Shrinking starts from the previous target height, so it relies on an earlier grow to
			// that height.
			fromHeight = toHeight;
			toHeight = 0f;
		}

        m_gauge.height = (int)fromHeight;
	}
	
	IEnumerator GaugeAnimationStart( int index )
	{
		this.index = index;
		
		while(true)
		{		
			runTime += TimeManager.delta;
			// Progress is clamped to 1. With aniTime 0.3, after 0.15 s a grow to 200 gives a
			// height of 100.
			TimeChk = runTime > aniTime ? 1f : runTime/aniTime;
			
			if(isAddAnimation)
			{
                m_gauge.height = (int)((toHeight) * TimeChk);
			}
			else
			{
                m_gauge.height = (int)((fromHeight) - (fromHeight * TimeChk));
			}
			
			if(runTime >= aniTime)
			{
				// m_callback must be set beforehand, since it is invoked without a null check.
				m_callback(this.index);
                yield break;
			}
			
			yield return null;
		}
	}
}
