/// <summary>
/// The parts of the game data that can be downloaded apart (DownloadConfig.txt names them). The
/// option popup's download buttons are the values 0 to 10 in this order and find their labels by
/// the name in lower case. STAGESTART and STAGEEND are other names of STAGE2 and STAGE8, the ends
/// of the stage range; they come after them so that a value's name is the STAGE one.
/// </summary>
public enum DownloadContents
{
    TOTALDOWNLOAD,
    SOUNDDOWNLOAD,
    SIMULDOWNLOAD,
    PVPDOWNLOAD,
    STAGE2,
    STAGE3,
    STAGE4,
    STAGE5,
    STAGE6,
    STAGE7,
    STAGE8,
    LOBBY,
    First,
    STAGESTART = STAGE2,
    STAGEEND = STAGE8,
}
