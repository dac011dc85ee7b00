/// <summary>
/// Three server kinds: MasterServer, GameServer and NameServer; MasterServer is the default.
/// </summary>
public enum ServerConnection {
    MasterServer,
    GameServer,
    NameServer
}
