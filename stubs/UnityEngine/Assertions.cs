// Stand-in for Unity's UnityEngine.Assertions: the game imports the namespace and calls nothing in
// it. A namespace reaches another assembly only through a type in it, hence the empty internal class.
namespace UnityEngine.Assertions
{
    internal static class NamespaceMarker
    {
    }
}
