/// <summary>
/// The game's network session; only its type is named here.
/// </summary>
public class GGNetwork
{
}
