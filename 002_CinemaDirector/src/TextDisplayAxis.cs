/// <summary>
/// Two text display axes; HORIZONTAL is zero and the default.
/// </summary>
public enum TextDisplayAxis
{
    HORIZONTAL,
    VERTICAL
}
