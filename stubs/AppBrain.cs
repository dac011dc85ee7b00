// Stand-in for the AppBrain ad SDK: ads are not rebuilt; the game only imports its namespace. A
// namespace reaches another assembly only through a type in it, hence the empty internal class.
namespace AppBrain
{
    internal static class NamespaceMarker
    {
    }
}
