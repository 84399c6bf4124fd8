/*
 * Wraps Facebook SDK initialization, login and logout, and records the linked social account in
 * player prefs and in GameGlobal. Awake publishes the singleton and sets the EncryptedPlayerPrefs
 * key array. Start copies the stored account type into GameGlobal's registration data, then calls
 * Authenticate for Facebook, which runs FB.Init once. Authenticate must run before Login, because
 * Login dispatches on the account type that Authenticate stored. A successful login saves account
 * type 1 with the user ID, then hands OnLoginCallback the account type and user ID.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Facebook.Unity;

public class SocialManager : MonoBehaviour
{
    static SocialManager m_Instance = null;
    /// <summary>
    /// Returns the instance set in Awake; before that Awake runs it logs an error and returns null,
    /// so callers from other Awake methods can get null.
    /// </summary>
    public static SocialManager instance
    {
        get
        {
            if (m_Instance == null)
            {
                DebugFileLogger.LogError("m_Instance == null");
                return null;
            }
            else
            {
                return m_Instance;
            }
        }
    }

    /// <summary>
    /// Run once the SDK is ready; each Authenticate call overwrites it, so only the latest caller
    /// is notified.
    /// </summary>
    public System.Action m_Callback = null;
    public AccountSocialType m_AccoutnType = AccountSocialType.None;
    public delegate void OnLoginDelegate(object[] result);
    /// <summary>
    /// Set by Login and invoked only on a successful login, with a two-item array: m_AccoutnType
    /// and the Facebook user ID string.
    /// </summary>
    public OnLoginDelegate OnLoginCallback;

    /// <summary>
    /// Stored type 1 is what FBLoginCallback saves after a Facebook login; any other value counts
    /// as not linked.
    /// </summary>
    public bool IsAbleLoginToFBID()
    {
        return PlayerPrefsManager.instance.GetSocialAccountTypePlayerPrefs() == 1 ? true : false;
    }

    void Awake()
    {
        m_Instance = this;

        InitKey();
    }

    void InitKey()
    {
        //InitEncryptedPlayerPrefsKey
        EncryptedPlayerPrefs.keys = new string[] { "KEY_PLACEHOLDER_1", "KEY_PLACEHOLDER_2", "KEY_PLACEHOLDER_3", "KEY_PLACEHOLDER_4", "KEY_PLACEHOLDER_5" };
    }

    /// <summary>
    /// Linked accounts register as Facebook with the saved social ID, others as IMEI; in the IMEI
    /// case SocialID is left as it was.
    /// </summary>
    void SetSoocialData()
    {
        if (IsAbleLoginToFBID() == true)
        {
            GameGlobal.instance.RegType = dystopia.protocol.login.RegistType.Facebook;
            GameGlobal.instance.SocialID = PlayerPrefsManager.instance.GetSocialUserIDPlayerPrefs();
        }
        else
        {
            GameGlobal.instance.RegType = dystopia.protocol.login.RegistType.IMEI;
        }
    }

    void Start()
    {
        SetSoocialData();

        // Passing null clears m_Callback, so nothing is notified when this initialization finishes
        // unless a later Authenticate supplies a callback.
        Authenticate(AccountSocialType.Facebook, null);
    }

    public void Authenticate(AccountSocialType type, System.Action callback)
    {
        //유니티 FB SDK에서는 인증 방법 Facebook만 지원해준다.
        m_Callback = callback;
        m_AccoutnType = type;

        // Only Facebook is handled; other types just store the type and callback, and that
        // callback never runs.
        switch (m_AccoutnType)
        {
            case AccountSocialType.Facebook:
                InitFaceBook();
                break;
            default:
                break;
        }
    }

    public void InitFaceBook()
    {
        // When the SDK is already initialized the callback runs synchronously here; otherwise it
        // runs later from InitCallback.
        if (FB.IsInitialized == false)
        {
            DebugFileLogger.Log("InitFaceBook - FB.Init");
            FB.Init(InitCallback, OnHideUnity);
        }
        else
        {
            if (m_Callback != null)
            {
                m_Callback();
            }
        }
    }

    void InitCallback()
    {
        if (FB.IsInitialized)
        {
            DebugFileLogger.Log("FB.IsInitialized");

            if (m_Callback != null)
            {
                m_Callback();
            }
        }
        else
        {
            // On failure m_Callback is not invoked, so a caller waiting on Authenticate gets no
            // notice.
            DebugFileLogger.Log("Failed to Initialize the Facebook SDK");
        }
    }

    ///페이스북 로그인 체크
    public bool IsLoggedInFB()
    {
        return FB.IsLoggedIn;
    }

    //로그인 
    public void Login(OnLoginDelegate callback)
    {
        OnLoginCallback = callback;

        // Uses the type from the last Authenticate rather than a parameter; with None nothing
        // happens and the stored callback is never called.
        switch (m_AccoutnType)
        {
            case AccountSocialType.Facebook:
                CallFBLogin();
                break;
            default:
                break;
        }
    }

    //로그아웃
    public void Logout(AccountSocialType type)
    {
        switch (type)
        {
            case AccountSocialType.Facebook:
                CallFBLogout();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// The SDK calls this when its UI covers or uncovers the game; timeScale 0 freezes scaled time
    /// until it is shown again.
    /// </summary>
    void OnHideUnity(bool isGameShown)
    {
        if (!isGameShown)
        {
            // Pause the game - we will need to hide
            Time.timeScale = 0;
        }
        else
        {
            // Resume the game - we're getting focus again
            Time.timeScale = 1;
        }
    }

    #region facebook 로그인 함수들

    void CallFBLogout()
    {
        DebugFileLogger.Log("CallFBLogout - User logout");
        FB.LogOut();
    }

    void CallFBLogin()
    {
        DebugFileLogger.Log("CallFBLogin - User login");
        //facebook 이메일 전달 x
        List<string> list = new List<string>();
        // Only public_profile is requested, so the login result carries no email.
        list.Add("public_profile");

        FB.LogInWithReadPermissions(list, FBLoginCallback);
    }

    /// <summary>
    /// json형식으로 string값 리턴 된다 만약 email을 받아오면 여기에 email이 JSON형식으로 string으로 추가된다.
    /// </summary>
    /// <param name="result"></param>
    void FBLoginCallback(ILoginResult result)
    {
        // Error is checked before Cancelled and RawResult; a result with none of the three set
        // ends without any callback.
        if (!string.IsNullOrEmpty(result.Error))
        {
            DebugFileLogger.Log("User Error login : " + result.Error);
        }
        else if (result.Cancelled)
        {
            DebugFileLogger.Log("User cancelled login");
        }
        else if (!string.IsNullOrEmpty(result.RawResult))
        {
            DebugFileLogger.Log("User Success login : " + result.RawResult);
            DebugFileLogger.Log(result.AccessToken.UserId);
            // Persisting type 1 makes IsAbleLoginToFBID true on the next launch; here only RegType
            // is updated in GameGlobal, not SocialID.
            PlayerPrefsManager.instance.SetSocialAccountPlayerPrefs(1, result.AccessToken.UserId);
            GameGlobal.instance.RegType = dystopia.protocol.login.RegistType.Facebook;

            DebugFileLogger.Log("FBLoginCallback - User login success");
            if (OnLoginCallback != null)
            {
                OnLoginCallback(new object[] { m_AccoutnType, result.AccessToken.UserId });
            }
        }
    }

    #endregion
}
