/// <summary>
/// Three room tiers, Open, Pro and Elite, valued zero to two.
/// </summary>
public enum MultiplayerRoomType
{
    Open,
    Pro,
    Elite
}
