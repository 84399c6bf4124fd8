/// <summary>
/// The client's scenes. SceneLoadingManager loads every scene but the lobby by its name in lower
/// case ("term", "resdown", "login", ...), so each name matches its scene file. Intro comes first:
/// it is the value the current-scene fields hold before the first load.
/// </summary>
public enum GameScene
{
    Intro,
    Term,
    Resdown,
    Login,
    Account,
    AccountCreate,
    AccountManagement,
    SelectCharacter,
    CreateCharacter,
    Loading,
    Lobby,
    InGame,
    Inventory,
    Shop,
    Skillupgrade,
    Quest,
    Synapse,
    SpecialMode,
    PvpLobby,
    Pvp,
    Recapture,
    ImageTraining,
    InfiltrateLobby,
    FriendDetailInfo,
}
