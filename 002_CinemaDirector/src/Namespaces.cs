// Namespaces of the game that VMatchWithGameType imports; nothing here uses what they hold.
namespace AIPlayer
{
}

namespace Lobby
{
}
