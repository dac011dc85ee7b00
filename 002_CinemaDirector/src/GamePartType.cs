/// <summary>
/// Three game parts, Serve, Smash and ReturnBall, valued zero to two.
/// </summary>
public enum GamePartType {
    Serve, Smash, ReturnBall
}
