/// <summary>
/// How the login screen logs in. UI_login compares the value as a number with
/// GameLoadType.GameLoadTypeIMEI, so Normal, the guest login by device, holds 0 as that does.
/// </summary>
public enum LoginType
{
    Normal = 0,
    GameLoadByAccount = 1,
}

/// <summary>
/// The device (IMEI) load of a game, numbered as LoginType.Normal.
/// </summary>
public enum GameLoadType
{
    GameLoadTypeIMEI = 0,
}
