/*
 * Keeps one NotificationManager across scene loads and forwards the scheduling and cancelling of
 * local notifications to LocalNotification by numeric id.
 */
using UnityEngine;

public class NotificationManager : MonoBehaviour
{
    private static NotificationManager m_Instance = null;
    public static NotificationManager instance
    {
        get
        {
            return m_Instance;
        }
    }

    private void Awake()
    {
        // Only the first instance is stored and kept across loads; Init runs for every instance.
        if (null == m_Instance)
        {
            DontDestroyOnLoad(this.gameObject);
            m_Instance = this;
        }
        
		Init();
    }

	private void Start()
	{
	}

	public static void Init()
    {
	}

    public static void RegisterDeviceTokenToServer()
    {
	}

	public void SendNotification(int nID, string title, string message, long delay)
    {
	    // Passes the delay through unchanged, with a fixed colour of 255, 68, 68 and three true
	    // flags.
	    LocalNotification.SendNotification(nID, delay, 
			title, message, new Color32(255, 68, 68, 255), true, true, true);
    }

    public void CancelAllNotifications()
    {
	}

    public void CancelLocalNotification(int nID)
    {
        LocalNotification.CancelNotification(nID);
	}
	
    private void Update()
    {
    }
}
