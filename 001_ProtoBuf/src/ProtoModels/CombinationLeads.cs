/*
 * A competition's segmented and non-segmented leaderboards with its index and end timestamp;
 * unknown fields are kept as extension data.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
	public class CombinationLeads : Extensible
	{
		public int competitionIndex;
		public List<Lead.SegmentedLeaderboard> segmentedLeaderboards;
		public List<Lead.Leaderboard> nonSegmentedLeaderboards;
		public long compEndTimestamp;
	}
}
