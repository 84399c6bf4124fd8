/*
 * Holds the logged-in user's id, level, nickname, first-login flag and slot counts. It also holds
 * a protocol UserInfo with device details that the constructor fills from Unity's Application,
 * SystemInfo and Screen.
 */
using UnityEngine;

using dystopia.protocol.user;

public class UserInfo
{
    public ulong UID;
    public int level;

    // 0: 재민, 1 : 미나, 2 : 제시
    public int mainCharIdx;
    private bool m_isFirstLogin;

    public string nickName = string.Empty;


    private dystopia.protocol.user.UserInfo deviceInfo = new dystopia.protocol.user.UserInfo();

    public UserInfo()
    {
        Init_DeviceInfo();
    }

    public bool IsFirstLogin
    {
        get { return m_isFirstLogin; }
        set { m_isFirstLogin = value; }
    }

    public void Init_DeviceInfo()
    {
        // Carrier and local-network reachability map to their own labels; any other state,
        // including unreachable, reports NotConnected.
        if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
        {
            this.deviceInfo.network = "CarrierDataNetwork";
        }
        else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
        {
            this.deviceInfo.network = "WiFi";
        }
        else
        {
            this.deviceInfo.network = "NotConnected";
        }
        this.deviceInfo.device_model = SystemInfo.deviceModel;
        this.deviceInfo.operation_system = SystemInfo.operatingSystem;
        this.deviceInfo.unique_identifier = SystemInfo.deviceUniqueIdentifier;
        // The screen size is read once here, so later resolution changes are not reflected unless
        // Init_DeviceInfo runs again.
        this.deviceInfo.device_width = Screen.width;
        this.deviceInfo.device_height = Screen.height;
        // The platform is always reported as Android, whatever the running device is.
        this.deviceInfo.device_platform = "Android";
    }

    public dystopia.protocol.user.UserInfo GetUserDeviceInfo()
    {
        return this.deviceInfo;
    }

    /// <summary>
    /// Defaults to two open character slots.
    /// </summary>
    public int openSlotCount = 2;
    public int lastPlaySlotNum;

}
