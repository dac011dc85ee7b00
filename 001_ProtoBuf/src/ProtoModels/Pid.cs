/*
 * A single pid string; any other fields read are kept as extension data.
 */
using ProtoBuf;

namespace ProtoModels
{
	public class Pid : Extensible
	{
		public string pid;
	}
}
