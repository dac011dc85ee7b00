/// <summary>
/// Three value progression modes, Constant, Random and Eased; Constant is the default.
/// </summary>
public enum ValueProgression
{
    Constant,
    Random,
    Eased
}
