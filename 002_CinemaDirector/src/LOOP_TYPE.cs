/// <summary>
/// Two loop modes, LOOP being zero and default, and LOOP_REVERSE.
/// </summary>
public enum LOOP_TYPE
{
    LOOP,
    LOOP_REVERSE
}
