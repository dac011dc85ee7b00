/// <summary>
/// Three letter animation states; PLAYING is zero and so the default value.
/// </summary>
public enum LETTER_ANIMATION_STATE
{
    PLAYING,
    STOPPED,
    WAITING
}
