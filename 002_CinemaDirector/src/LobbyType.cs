/// <summary>
/// Byte-backed lobby kinds valued one and two, so default(LobbyType) matches no member.
/// </summary>
public enum LobbyType : byte
{
    Default = 0x1,
    SqlLobby = 0x2
}
