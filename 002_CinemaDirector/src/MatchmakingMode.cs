/// <summary>
/// Byte-backed matchmaking modes with fixed values zero to two; FillRoom is default.
/// </summary>
public enum MatchmakingMode : byte
{
    FillRoom = 0,
    SerialMatching = 1,
    RandomMatching = 2
}
