/// <summary>
/// Internal enum of four ways to enter a game, including join-or-create on demand.
/// </summary>
enum JoinType
{
    CreateGame,
    JoinGame,
    JoinRandomGame,
    JoinOrCreateOnDemand
}
