/*
 * A league's saved state: its members, the matches played, two timestamps and the league level.
 */
using System.Collections.Generic;

namespace ProtoModels
{
	public class LeagueDAO
	{
		public List<LeagueMemberDAO> participants;
		public int machesPlayed;
		public long nextMatchActiveTime;
		public long creationTime;
		public int leagueLevel;
	}
}
