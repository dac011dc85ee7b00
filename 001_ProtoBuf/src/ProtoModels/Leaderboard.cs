using ProtoBuf;

namespace ProtoModels.Lead
{
	/// <summary>
	/// No field of these is named anywhere; what is read is kept as extension data.
	/// </summary>
	public class Leaderboard : Extensible
	{
		public class Ranking : Extensible
		{
		}

		public class Prize : Extensible
		{
		}
	}
}
