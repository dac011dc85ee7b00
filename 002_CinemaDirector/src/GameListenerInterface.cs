/// <summary>
/// Callbacks that receive a VMatch when a game starts, ends, or the player wants to exit.
/// </summary>
public interface GameListenerInterface
{
    void OnGameStarted(VMatch match);
    void OnGameDone(VMatch match);
    void PlayerWantsToExit(VMatch match);
}
