/*
 * Grows the object's x and y scale from zero to one over the first second after Start, then holds
 * it at full size.
 */
using UnityEngine;

public class ShowEffectTest : MonoBehaviour
{
    Camera m_CurrentCamera;

    Vector2 m_CurrentCameraSize;

    float m_CurrentSize;

    float m_MaxSize;






	// Use this for initialization
	void Start ()
	{
        m_CurrentCamera = GetComponent<Camera>();
        transform.localScale = new Vector3(0f, 0f, 1f);

        m_CurrentCameraSize = new Vector2(0f, 0f); 

        m_CurrentSize = 0f;
        m_MaxSize = 1f;
	}



	// Update is called once per frame
	void Update ()
	{
        // Elapsed seconds set the scale: 0.4 s gives 0.4, and from m_MaxSize (1) on it stays 1.
        m_CurrentSize += Time.deltaTime;

        
            if (m_CurrentSize < m_MaxSize)
            {
                transform.localScale = new Vector3(m_CurrentSize, m_CurrentSize, 1f);
            }
            else
            {
                transform.localScale = new Vector3(1f, 1f, 1f);
            }

	}
}
